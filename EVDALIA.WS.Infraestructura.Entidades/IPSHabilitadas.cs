/*
 * Holds one record keyed by the string Codigo, with a description, a user and an update time, all
 * marked as data-contract members for serialization. Each setter returns early when the new value
 * equals the stored one; otherwise it stores the value and calls the inherited OnPropertyChanged
 * with the property's name.
 */
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable()]
	[DataContractAttribute()]
	[DataObject]
	[CLSCompliant(true)]
	public class IPSHabilitadas : EntityBase
    {
		#region Primitive Properties
	
		[DataMemberAttribute()]
		public String Codigo
		{
			get
			{
				return _codigo;
			}
			set
			{
				// String != compares text by value, so assigning equal text to the key neither
				// runs the tracking check nor raises a notification.
				if (_codigo != value)
				{
					// The key may change only when change tracking is off or the record is in the
					// Added state; any other tracked state throws before the field is written, so
					// the old key stays.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("La propiedad 'Codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					}
					_codigo = value;
					OnPropertyChanged("Codigo");
				}
			}
		}
		private String _codigo;
	
		[DataMemberAttribute()]
		public String Descripcion
		{
			get
			{
				return _descripcion;
			}
			set
			{
				if (_descripcion != value)
				{
					_descripcion = value;
					OnPropertyChanged("Descripcion");
				}
			}
		}
		private String _descripcion;
	
		[DataMemberAttribute()]
		public String Usuario
		{
			get
			{
				return _usuario;
			}
			set
			{
				if (_usuario != value)
				{
					_usuario = value;
					OnPropertyChanged("Usuario");
				}
			}
		}
		private String _usuario;
	
		[DataMemberAttribute()]
		public DateTime Fecha_Actualizacion
		{
			get
			{
				return _fecha_Actualizacion;
			}
			set
			{
				// Until it is assigned, this field holds default(DateTime), DateTime.MinValue.
				if (_fecha_Actualizacion != value)
				{
					_fecha_Actualizacion = value;
					OnPropertyChanged("Fecha_Actualizacion");
				}
			}
		}
		private DateTime _fecha_Actualizacion;


		#endregion
		#region Navigation Properties
		#endregion

		/// <summary>
		/// There are no navigation properties, so there is nothing to clear.
		/// </summary>
		protected override void ClearNavigationProperties()
		{

		}
    }

}
