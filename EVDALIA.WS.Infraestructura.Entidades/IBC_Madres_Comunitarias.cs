#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EVDALIA.WS.Infraestructura.Entidades.Base;
	
	[Serializable, DataContract, DataObject, CLSCompliant(true)]
	public class IBC_Madres_Comunitarias : EntityBase
	{
	
		private string _periodoInicio;
		private string _periodoFin;
		private int _iBC;
		private int _cotizacion;
		private int _secuencialID;

		[DataMember]
		public string PeriodoInicio
		{
			get
			{
				return _periodoInicio; 
			}
			set
			{
				if (_periodoInicio != value)
				{
					_periodoInicio = value; 
					OnPropertyChanged("PeriodoInicio");
				}
			}
		}

		[DataMember]
		public string PeriodoFin
		{
			get
			{
				return _periodoFin; 
			}
			set
			{
				if (_periodoFin != value)
				{
					_periodoFin = value; 
					OnPropertyChanged("PeriodoFin");
				}
			}
		}

		[DataMember]
		public int IBC
		{
			get
			{
				return _iBC; 
			}
			set
			{
				if (_iBC != value)
				{
					_iBC = value; 
					OnPropertyChanged("IBC");
				}
			}
		}

		[DataMember]
		public int Cotizacion
		{
			get
			{
				return _cotizacion; 
			}
			set
			{
				if (_cotizacion != value)
				{
					_cotizacion = value; 
					OnPropertyChanged("Cotizacion");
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
