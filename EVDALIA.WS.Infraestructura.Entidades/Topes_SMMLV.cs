/*
 * Maps a row of the Topes_SMMLV table to a serializable entity with change notification.
 * PeriodoInicio and PeriodoFin are held as plain strings, Valor as a required Int64 and Redondeado
 * as an optional one. SecuencialID is the only property guarded as a key: while tracking is
 * enabled it can change only when the object is in the Added state. Each setter skips both storage
 * and notification when the value is unchanged.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Base;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// Clase Topes_SMMLV, configurada para la tabla de Datos Topes_SMMLV.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class Topes_SMMLV : EntityBase
    {
        #region Campos privados
		private String _periodoInicio;
		private String _periodoFin;
		private Int64 _valor;
		/// <summary>
		/// Nullable, so an absent rounded value stays null instead of defaulting to 0.
		/// </summary>
		private Nullable<Int64> _redondeado;
		private Int32 _secuencialID;

        #endregion
        
        #region Propiedades públicas
		/// <summary>
		/// PeriodoInicio
		/// </summary>
		[DataMemberAttribute()]
		public String PeriodoInicio
		{
			get { return _periodoInicio; }
			set {
				// String == compares the text ordinally, so a different string instance with the
				// same characters is no change, while "abc" and "ABC" count as different.
				if (PeriodoInicio == value)
					return;
				_periodoInicio = value;
				OnPropertyChanged("PeriodoInicio");
			}
		}		
		/// <summary>
		/// PeriodoFin
		/// </summary>
		[DataMemberAttribute()]
		public String PeriodoFin
		{
			get { return _periodoFin; }
			set {
				if (PeriodoFin == value)
					return;
				_periodoFin = value;
				OnPropertyChanged("PeriodoFin");
			}
		}		
		/// <summary>
		/// Valor
		/// </summary>
		[DataMemberAttribute()]
		public Int64 Valor
		{
			get { return _valor; }
			set {
				// Setting Valor to its current value, including the default 0 on a new object,
				// raises no notification.
				if (Valor == value)
					return;
				_valor = value;
				OnPropertyChanged("Valor");
			}
		}		
		/// <summary>
		/// Redondeado
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<Int64> Redondeado
		{
			get { return _redondeado; }
			set {
				if (Redondeado == value)
					return;
				_redondeado = value;
				OnPropertyChanged("Redondeado");
			}
		}		
		/// <summary>
		/// SecuencialID
		/// </summary>
		[DataMemberAttribute()]
		public Int32 SecuencialID
		{
			get { return _secuencialID; }
			set {
				if (SecuencialID == value)
					return;
				// The guard runs only after the equality check, so only a real key change on a
				// tracked object that is not Added throws InvalidOperationException.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "SecuencialID" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_secuencialID = value;
				OnPropertyChanged("SecuencialID");
			}
		}		
        #endregion
        
        #region Métodos privados

        /// <summary>
        /// Borra las propiedades de navegación
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
