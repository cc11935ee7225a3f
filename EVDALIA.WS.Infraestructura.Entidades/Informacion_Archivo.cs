#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EVDALIA.WS.Infraestructura.Entidades.Base;
	
	[Serializable, DataContract, DataObject, CLSCompliant(true)]
	public class Informacion_Archivo : EntityBase
	{
	
		private string _arch_Tipo;
		private string _arch_Nombre;
		private string _arch_Ruta;
		private long? _arch_Columnas;
		private long? _arch_Registros;
		private long? _arch_Glosados;
		private long? _arch_Validos;
		private int _secuencialID;

		[DataMember]
		public string arch_Tipo
		{
			get
			{
				return _arch_Tipo; 
			}
			set
			{
				if (_arch_Tipo != value)
				{
					_arch_Tipo = value; 
					OnPropertyChanged("arch_Tipo");
				}
			}
		}

		[DataMember]
		public string arch_Nombre
		{
			get
			{
				return _arch_Nombre; 
			}
			set
			{
				if (_arch_Nombre != value)
				{
					_arch_Nombre = value; 
					OnPropertyChanged("arch_Nombre");
				}
			}
		}

		[DataMember]
		public string arch_Ruta
		{
			get
			{
				return _arch_Ruta; 
			}
			set
			{
				if (_arch_Ruta != value)
				{
					_arch_Ruta = value; 
					OnPropertyChanged("arch_Ruta");
				}
			}
		}

		[DataMember]
		public long? arch_Columnas
		{
			get
			{
				return _arch_Columnas; 
			}
			set
			{
				if (_arch_Columnas != value)
				{
					_arch_Columnas = value; 
					OnPropertyChanged("arch_Columnas");
				}
			}
		}

		[DataMember]
		public long? arch_Registros
		{
			get
			{
				return _arch_Registros; 
			}
			set
			{
				if (_arch_Registros != value)
				{
					_arch_Registros = value; 
					OnPropertyChanged("arch_Registros");
				}
			}
		}

		[DataMember]
		public long? arch_Glosados
		{
			get
			{
				return _arch_Glosados; 
			}
			set
			{
				if (_arch_Glosados != value)
				{
					_arch_Glosados = value; 
					OnPropertyChanged("arch_Glosados");
				}
			}
		}

		[DataMember]
		public long? arch_Validos
		{
			get
			{
				return _arch_Validos; 
			}
			set
			{
				if (_arch_Validos != value)
				{
					_arch_Validos = value; 
					OnPropertyChanged("arch_Validos");
				}
			}
		}

		[DataMember]
		public int SecuencialID
		{
			get
			{
				return _secuencialID; 
			}
			set
			{
				if (_secuencialID != value)
				{
					if (ChangeTracker.ChangeTrackingEnabled)
					{
						if (ChangeTracker.State != ObjectState.Added)
							throw new InvalidOperationException("La propiedad 'SecuencialID' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					}
				
					_secuencialID = value; 
					OnPropertyChanged("SecuencialID");
				}
			}
		}

		
		protected override void ClearNavigationProperties()
		{
		}
	}
}
#pragma warning restore 1591
