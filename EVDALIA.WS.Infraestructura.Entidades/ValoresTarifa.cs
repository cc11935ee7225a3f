/*
 * Holds one row of the ValoresTarifa table as a serializable entity that raises OnPropertyChanged
 * on every real change. Codigo and Ano are both guarded as key properties, so with tracking
 * enabled neither can be changed unless the object is in the Added state. The six amounts are
 * nullable decimals that are stored exactly as given. No property is computed from another:
 * SubtotalPrimaContribucion and TotalPagar are set independently of Tasa, PrimaEmitida,
 * Contribucion and TasaRunt.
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
    /// Clase ValoresTarifa, configurada para la tabla de Datos ValoresTarifa.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class ValoresTarifa : EntityBase
    {
        #region Campos privados
		private String _codigo;
		/// <summary>
		/// Ano is a string, so the year is compared and stored as text, not as a number.
		/// </summary>
		private String _ano;
		private Nullable<decimal> _tasa;
		private Nullable<decimal> _primaEmitida;
		private Nullable<decimal> _contribucion;
		private Nullable<decimal> _subtotalPrimaContribucion;
		private Nullable<decimal> _tasaRunt;
		private Nullable<decimal> _totalPagar;

        #endregion
        
        #region Propiedades públicas
		/// <summary>
		/// Codigo
		/// </summary>
		[DataMemberAttribute()]
		public String Codigo
		{
			get { return _codigo; }
			set {
				// An equal value returns before the guard, so reassigning the same Codigo to a
				// tracked object is allowed.
				if (Codigo == value)
					return;
				// The guard depends on both ChangeTrackingEnabled and State, so with tracking off
				// the key can be changed freely in any state.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "Codigo" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_codigo = value;
				OnPropertyChanged("Codigo");
			}
		}		
		/// <summary>
		/// Ano
		/// </summary>
		[DataMemberAttribute()]
		public String Ano
		{
			get { return _ano; }
			set {
				if (Ano == value)
					return;
				// Same guard as Codigo, so changing either part of the key on a tracked object
				// outside the Added state throws before the field changes.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "Ano" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_ano = value;
				OnPropertyChanged("Ano");
			}
		}		
		/// <summary>
		/// Tasa
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> Tasa
		{
			get { return _tasa; }
			set {
				// Null equals null and 1.5m equals 1.50m, so either assignment leaves Tasa and its
				// notification untouched.
				if (Tasa == value)
					return;
				_tasa = value;
				OnPropertyChanged("Tasa");
			}
		}		
		/// <summary>
		/// PrimaEmitida
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> PrimaEmitida
		{
			get { return _primaEmitida; }
			set {
				if (PrimaEmitida == value)
					return;
				_primaEmitida = value;
				OnPropertyChanged("PrimaEmitida");
			}
		}		
		/// <summary>
		/// Contribucion
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> Contribucion
		{
			get { return _contribucion; }
			set {
				if (Contribucion == value)
					return;
				_contribucion = value;
				OnPropertyChanged("Contribucion");
			}
		}		
		/// <summary>
		/// SubtotalPrimaContribucion
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> SubtotalPrimaContribucion
		{
			get { return _subtotalPrimaContribucion; }
			set {
				if (SubtotalPrimaContribucion == value)
					return;
				// Stored as given; changing PrimaEmitida or Contribucion does not update this
				// subtotal.
				_subtotalPrimaContribucion = value;
				OnPropertyChanged("SubtotalPrimaContribucion");
			}
		}		
		/// <summary>
		/// TasaRunt
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> TasaRunt
		{
			get { return _tasaRunt; }
			set {
				if (TasaRunt == value)
					return;
				_tasaRunt = value;
				OnPropertyChanged("TasaRunt");
			}
		}		
		/// <summary>
		/// TotalPagar
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<decimal> TotalPagar
		{
			get { return _totalPagar; }
			set {
				if (TotalPagar == value)
					return;
				// TotalPagar is not recomputed when the other amounts change; any total has to be
				// assigned explicitly.
				_totalPagar = value;
				OnPropertyChanged("TotalPagar");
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
