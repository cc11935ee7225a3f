#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EVDALIA.WS.Infraestructura.Entidades.Base;
	
	[Serializable, DataContract, DataObject, CLSCompliant(true)]
	public class InfoAppEvdalia : EntityBase
	{
	
		private string _app;
		private string _version;
		private string _fechaPublilcacion;
		private string _url;
		private string _archivo;
		private int _iDInfoAppEvdalia;

		[DataMember]
		public string App
		{
			get
			{
				return _app; 
			}
			set
			{
				if (_app != value)
				{
					_app = value; 
					OnPropertyChanged("App");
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
		public string FechaPublilcacion
		{
			get
			{
				return _fechaPublilcacion; 
			}
			set
			{
				if (_fechaPublilcacion != value)
				{
					_fechaPublilcacion = value; 
					OnPropertyChanged("FechaPublilcacion");
				}
			}
		}

		[DataMember]
		public string Url
		{
			get
			{
				return _url; 
			}
			set
			{
				if (_url != value)
				{
					_url = value; 
					OnPropertyChanged("Url");
				}
			}
		}

		[DataMember]
		public string Archivo
		{
			get
			{
				return _archivo; 
			}
			set
			{
				if (_archivo != value)
				{
					_archivo = value; 
					OnPropertyChanged("Archivo");
				}
			}
		}

		[DataMember]
		public int IDInfoAppEvdalia
		{
			get
			{
				return _iDInfoAppEvdalia; 
			}
			set
			{
				if (_iDInfoAppEvdalia != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("La propiedad 'IDInfoAppEvdalia' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					}
				
					_iDInfoAppEvdalia = value; 
					OnPropertyChanged("IDInfoAppEvdalia");
				}
			}
		}

		
		protected override void ClearNavigationProperties()
		{
		}
	}
}
#pragma warning restore 1591
