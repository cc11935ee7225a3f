/*
 * Serializable data-contract entity that pairs a tipo cotizante string with a clase aportante
 * string, keyed by the integer SecuencialID. Each setter compares against the stored value and
 * calls the EntityBase OnPropertyChanged with the property's name only when the value really
 * changes.
 */
using System;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Base;
namespace EVDALIA.WS.Infraestructura.Entidades
{
	[Serializable]
	[DataContract()]
	[System.ComponentModel.DataObject]
	[CLSCompliant (true)]
	public  class Clase_Aportante_Tipo_Cotizante : EntityBase
	{
		#region Private Fields
		private global::System.String _tipo_Cotizante;
		private global::System.String _clase_Aportante;
		private global::System.Int32 _secuencialID;
		#endregion
		#region Public Properties

		[DataMember()]
		public global::System.String Tipo_Cotizante
		{
			get
			{
				return _tipo_Cotizante;
			}
			set
			{
				// Comparing first means assigning the current value again raises no change
				// notification.
				if (_tipo_Cotizante != value)
				{
					_tipo_Cotizante = value;
	  				OnPropertyChanged("Tipo_Cotizante");
				}
			}
		}
		[DataMember()]
		public global::System.String Clase_Aportante
		{
			get
			{
				return _clase_Aportante;
			}
			set
			{
				if (_clase_Aportante != value)
				{
					_clase_Aportante = value;
	  				OnPropertyChanged("Clase_Aportante");
				}
			}
		}
		[DataMember()]
		public global::System.Int32 SecuencialID
		{
			get
			{
				return _secuencialID;
			}
			set
			{
				if (_secuencialID != value)
				{
					// SecuencialID is treated as the key: on a tracked entity that is not in Added
					// state, changing it throws, while re-assigning the same value never reaches
					// this check.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						throw new InvalidOperationException("La propiedad 'SecuencialID' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					_secuencialID = value;
					OnPropertyChanged("SecuencialID");
				}
			}
		}
		#endregion
		/// <summary>
		/// Empty override, since this class declares no navigation properties to clear.
		/// </summary>
		protected override void ClearNavigationProperties()
		{
		}
	}
}
