/*
 * Holds one row of the TECHOS_ESP table as a serializable data-contract entity, keeping each value
 * in a private field that is exposed through a property carrying DataMember. Every setter compares
 * the incoming value with the current one and returns at once when they are equal, so
 * OnPropertyChanged from EntityBase is called only for a real change. IDTecho is guarded as a key:
 * while change tracking is enabled, it can be changed only when the tracker state is Added. The
 * other properties can be changed in any tracking state.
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
    /// Clase TECHOS_ESP, configurada para la tabla de Datos TECHOS_ESP.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class TECHOS_ESP : EntityBase
    {
        #region Campos privados
		/// <summary>
		/// These fields are private and are written only by the setters below, so within this class
		/// every stored change goes together with a notification.
		/// </summary>
		private Int32 _iDTecho;
		private String _codigo_Departamento;
		private String _codigo_Municipio;
		private DateTime _periodo;
		private Nullable<decimal> _valor;
		private Int32 _iDFuenteFinanciacion;

        #endregion
        
        #region Propiedades públicas
		/// <summary>
		/// IDTecho
		/// </summary>
		[DataMemberAttribute()]
		public Int32 IDTecho
		{
			get { return _iDTecho; }
			set {
				// The equality test comes before the key guard, so assigning the current IDTecho
				// again to a tracked object that is not Added returns quietly instead of throwing.
				if (IDTecho == value)
					return;
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "IDTecho" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_iDTecho = value;
				// The name is passed as a string literal, so renaming the property means updating
				// this literal to match.
				OnPropertyChanged("IDTecho");
			}
		}		
		/// <summary>
		/// Codigo_Departamento
		/// </summary>
		[DataMemberAttribute()]
		public String Codigo_Departamento
		{
			get { return _codigo_Departamento; }
			set {
				if (Codigo_Departamento == value)
					return;
				_codigo_Departamento = value;
				OnPropertyChanged("Codigo_Departamento");
			}
		}		
		/// <summary>
		/// Codigo_Municipio
		/// </summary>
		[DataMemberAttribute()]
		public String Codigo_Municipio
		{
			get { return _codigo_Municipio; }
			set {
				if (Codigo_Municipio == value)
					return;
				_codigo_Municipio = value;
				OnPropertyChanged("Codigo_Municipio");
			}
		}		
		/// <summary>
		/// Periodo
		/// </summary>
		[DataMemberAttribute()]
		public DateTime Periodo
		{
			get { return _periodo; }
			set {
				if (Periodo == value)
					return;
				_periodo = value;
				OnPropertyChanged("Periodo");
			}
		}		
		/// <summary>
		/// Valor
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> Valor
		{
			get { return _valor; }
			set {
				// Nullable decimal equality treats null == null as true and null == 0 as false, so
				// clearing an already null Valor raises nothing but moving from null to 0 does;
				// 1.0m == 1.00m is also true, so a change in scale alone is neither stored nor
				// notified.
				if (Valor == value)
					return;
				_valor = value;
				OnPropertyChanged("Valor");
			}
		}		
		/// <summary>
		/// IDFuenteFinanciacion
		/// </summary>
		[DataMemberAttribute()]
		public Int32 IDFuenteFinanciacion
		{
			get { return _iDFuenteFinanciacion; }
			set {
				if (IDFuenteFinanciacion == value)
					return;
				_iDFuenteFinanciacion = value;
				OnPropertyChanged("IDFuenteFinanciacion");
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
