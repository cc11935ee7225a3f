#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EVDALIA.WS.Infraestructura.Entidades.Base;
	
	[Serializable, DataContract, DataObject, CLSCompliant(true)]
	public class LogCorreoNotificaEvdalia : EntityBase
	{
	
		private int _idLogEnvioCorreo;
		private int _idCorreoNotifica;
		private byte _tipoActualizacion;
		private string _version;
		private byte _estadoEnvio;
		private string _mensajeErrorEnvio;
		private DateTime _fechaEnvio;

		[DataMember]
		public int IdLogEnvioCorreo
		{
			get
			{
				return _idLogEnvioCorreo; 
			}
			set
			{
				if (_idLogEnvioCorreo != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("La propiedad 'IdLogEnvioCorreo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					}
				
					_idLogEnvioCorreo = value; 
					OnPropertyChanged("IdLogEnvioCorreo");
				}
			}
		}

		[DataMember]
		public int IdCorreoNotifica
		{
			get
			{
				return _idCorreoNotifica; 
			}
			set
			{
				if (_idCorreoNotifica != value)
				{
					_idCorreoNotifica = value; 
					OnPropertyChanged("IdCorreoNotifica");
				}
			}
		}

		[DataMember]
		public byte TipoActualizacion
		{
			get
			{
				return _tipoActualizacion; 
			}
			set
			{
				if (_tipoActualizacion != value)
				{
					_tipoActualizacion = value; 
					OnPropertyChanged("TipoActualizacion");
				}
			}
		}

		[DataMember]
		public string Version
		{
			get
			{
				return _version; 
			}
			set
			{
				if (_version != value)
				{
					_version = value; 
					OnPropertyChanged("Version");
				}
			}
		}

		[DataMember]
		public byte EstadoEnvio
		{
			get
			{
				return _estadoEnvio; 
			}
			set
			{
				if (_estadoEnvio != value)
				{
					_estadoEnvio = value; 
					OnPropertyChanged("EstadoEnvio");
				}
			}
		}

		[DataMember]
		public string MensajeErrorEnvio
		{
			get
			{
				return _mensajeErrorEnvio; 
			}
			set
			{
				if (_mensajeErrorEnvio != value)
				{
					_mensajeErrorEnvio = value; 
					OnPropertyChanged("MensajeErrorEnvio");
				}
			}
		}

		[DataMember]
		public DateTime FechaEnvio
		{
			get
			{
				return _fechaEnvio; 
			}
			set
			{
				if (_fechaEnvio != value)
				{
					_fechaEnvio = value; 
					OnPropertyChanged("FechaEnvio");
				}
			}
		}

		
		protected override void ClearNavigationProperties()
		{
		}
	}
}
#pragma warning restore 1591
