/*
 * Serializable data-contract entity describing one notification mail recipient (name, address,
 * NotificaActualizaApp, NotificaActualizaBD and Estado flags), keyed by IdCorreoNotifica. Each
 * setter compares the new value with the stored one and calls OnPropertyChanged with the
 * property's name only on a real change, so the base class hears about each edit once. Only the
 * key setter consults the ChangeTracker; the other properties can change in any state.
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
	public  class CorreoNotificaEvdalia : EntityBase
	{
		#region Private Fields
		private global::System.Int32 _idCorreoNotifica;
		private global::System.String _nombreDestinatario;
		private global::System.String _correoDestinatario;
		private global::System.Boolean _notificaActualizaApp;
		private global::System.Boolean _notificaActualizaBD;
		private global::System.Boolean _estado;
		#endregion
		#region Public Properties

		[DataMember()]
		public global::System.Int32 IdCorreoNotifica
		{
			get
			{
				return _idCorreoNotifica;
			}
			set
			{
				// Example: setting IdCorreoNotifica to 5 on a tracked entity whose id is 3 and
				// whose state is not Added throws, while setting it to 3 again passes silently
				// because this inequality guard is false.
				if (_idCorreoNotifica != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
						throw new InvalidOperationException("La propiedad 'IdCorreoNotifica' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					_idCorreoNotifica = value;
					OnPropertyChanged("IdCorreoNotifica");
				}
			}
		}
		[DataMember()]
		public global::System.String NombreDestinatario
		{
			get
			{
				return _nombreDestinatario;
			}
			set
			{
				if (_nombreDestinatario != value)
				{
					_nombreDestinatario = value;
	  				OnPropertyChanged("NombreDestinatario");
				}
			}
		}
		[DataMember()]
		public global::System.String CorreoDestinatario
		{
			get
			{
				return _correoDestinatario;
			}
			set
			{
				// String inequality compares by value, so assigning an equal but distinct string
				// instance raises no notification.
				if (_correoDestinatario != value)
				{
					_correoDestinatario = value;
	  				OnPropertyChanged("CorreoDestinatario");
				}
			}
		}
		[DataMember()]
		public global::System.Boolean NotificaActualizaApp
		{
			get
			{
				return _notificaActualizaApp;
			}
			set
			{
				if (_notificaActualizaApp != value)
				{
					_notificaActualizaApp = value;
	  				OnPropertyChanged("NotificaActualizaApp");
				}
			}
		}
		[DataMember()]
		public global::System.Boolean NotificaActualizaBD
		{
			get
			{
				return _notificaActualizaBD;
			}
			set
			{
				if (_notificaActualizaBD != value)
				{
					_notificaActualizaBD = value;
	  				OnPropertyChanged("NotificaActualizaBD");
				}
			}
		}
		[DataMember()]
		public global::System.Boolean Estado
		{
			get
			{
				return _estado;
			}
			set
			{
				// Same guard for booleans: toggling Estado notifies, and re-setting it to its
				// current value does not.
				if (_estado != value)
				{
					_estado = value;
	  				OnPropertyChanged("Estado");
				}
			}
		}
		#endregion
		/// <summary>
		/// Empty override, since no navigation properties are declared here.
		/// </summary>
		protected override void ClearNavigationProperties()
		{
		}
	}
}
