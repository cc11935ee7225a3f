#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using EVDALIA.WS.Infraestructura.Entidades.Base;
	
	[Serializable, DataContract, DataObject, CLSCompliant(true)]
	public class IBC_Diario_45 : EntityBase
	{
	
		private string _periodoInicio;
		private string _periodoFin;
		private long _salarioBase;
		private int _dias;
		private long _calculado;
		private long _redondeado;
		private long _cotizacion_1;
		private long _cotizacion_1_5;
		private long _cotizacion_4;
		private long _cotizacion_7;
		private long _cotizacion_7_375;
		private long _cotizacion_7_750;
		private long _cotizacion_8;
		private long _cotizacion_8_125;
		private long _cotizacion_8_5;
		private long _cotizacion_11;
		private long _cotizacion_11_375;
		private long _cotizacion_11_750;
		private long _cotizacion_12;
		private long _cotizacion_12_125;
		private long _cotizacion_12_5;
		private long? _cotizacion_0_375;
		private long? _cotizacion_0_750;
		private long? _cotizacion_1_125;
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
		public long SalarioBase
		{
			get
			{
				return _salarioBase; 
			}
			set
			{
				if (_salarioBase != value)
				{
					_salarioBase = value; 
					OnPropertyChanged("SalarioBase");
				}
			}
		}

		[DataMember]
		public int Dias
		{
			get
			{
				return _dias; 
			}
			set
			{
				if (_dias != value)
				{
					_dias = value; 
					OnPropertyChanged("Dias");
				}
			}
		}

		[DataMember]
		public long Calculado
		{
			get
			{
				return _calculado; 
			}
			set
			{
				if (_calculado != value)
				{
					_calculado = value; 
					OnPropertyChanged("Calculado");
				}
			}
		}

		[DataMember]
		public long Redondeado
		{
			get
			{
				return _redondeado; 
			}
			set
			{
				if (_redondeado != value)
				{
					_redondeado = value; 
					OnPropertyChanged("Redondeado");
				}
			}
		}

		[DataMember]
		public long Cotizacion_1
		{
			get
			{
				return _cotizacion_1; 
			}
			set
			{
				if (_cotizacion_1 != value)
				{
					_cotizacion_1 = value; 
					OnPropertyChanged("Cotizacion_1");
				}
			}
		}

		[DataMember]
		public long Cotizacion_1_5
		{
			get
			{
				return _cotizacion_1_5; 
			}
			set
			{
				if (_cotizacion_1_5 != value)
				{
					_cotizacion_1_5 = value; 
					OnPropertyChanged("Cotizacion_1_5");
				}
			}
		}

		[DataMember]
		public long Cotizacion_4
		{
			get
			{
				return _cotizacion_4; 
			}
			set
			{
				if (_cotizacion_4 != value)
				{
					_cotizacion_4 = value; 
					OnPropertyChanged("Cotizacion_4");
				}
			}
		}

		[DataMember]
		public long Cotizacion_7
		{
			get
			{
				return _cotizacion_7; 
			}
			set
			{
				if (_cotizacion_7 != value)
				{
					_cotizacion_7 = value; 
					OnPropertyChanged("Cotizacion_7");
				}
			}
		}

		[DataMember]
		public long Cotizacion_7_375
		{
			get
			{
				return _cotizacion_7_375; 
			}
			set
			{
				if (_cotizacion_7_375 != value)
				{
					_cotizacion_7_375 = value; 
					OnPropertyChanged("Cotizacion_7_375");
				}
			}
		}

		[DataMember]
		public long Cotizacion_7_750
		{
			get
			{
				return _cotizacion_7_750; 
			}
			set
			{
				if (_cotizacion_7_750 != value)
				{
					_cotizacion_7_750 = value; 
					OnPropertyChanged("Cotizacion_7_750");
				}
			}
		}

		[DataMember]
		public long Cotizacion_8
		{
			get
			{
				return _cotizacion_8; 
			}
			set
			{
				if (_cotizacion_8 != value)
				{
					_cotizacion_8 = value; 
					OnPropertyChanged("Cotizacion_8");
				}
			}
		}

		[DataMember]
		public long Cotizacion_8_125
		{
			get
			{
				return _cotizacion_8_125; 
			}
			set
			{
				if (_cotizacion_8_125 != value)
				{
					_cotizacion_8_125 = value; 
					OnPropertyChanged("Cotizacion_8_125");
				}
			}
		}

		[DataMember]
		public long Cotizacion_8_5
		{
			get
			{
				return _cotizacion_8_5; 
			}
			set
			{
				if (_cotizacion_8_5 != value)
				{
					_cotizacion_8_5 = value; 
					OnPropertyChanged("Cotizacion_8_5");
				}
			}
		}

		[DataMember]
		public long Cotizacion_11
		{
			get
			{
				return _cotizacion_11; 
			}
			set
			{
				if (_cotizacion_11 != value)
				{
					_cotizacion_11 = value; 
					OnPropertyChanged("Cotizacion_11");
				}
			}
		}

		[DataMember]
		public long Cotizacion_11_375
		{
			get
			{
				return _cotizacion_11_375; 
			}
			set
			{
				if (_cotizacion_11_375 != value)
				{
					_cotizacion_11_375 = value; 
					OnPropertyChanged("Cotizacion_11_375");
				}
			}
		}

		[DataMember]
		public long Cotizacion_11_750
		{
			get
			{
				return _cotizacion_11_750; 
			}
			set
			{
				if (_cotizacion_11_750 != value)
				{
					_cotizacion_11_750 = value; 
					OnPropertyChanged("Cotizacion_11_750");
				}
			}
		}

		[DataMember]
		public long Cotizacion_12
		{
			get
			{
				return _cotizacion_12; 
			}
			set
			{
				if (_cotizacion_12 != value)
				{
					_cotizacion_12 = value; 
					OnPropertyChanged("Cotizacion_12");
				}
			}
		}

		[DataMember]
		public long Cotizacion_12_125
		{
			get
			{
				return _cotizacion_12_125; 
			}
			set
			{
				if (_cotizacion_12_125 != value)
				{
					_cotizacion_12_125 = value; 
					OnPropertyChanged("Cotizacion_12_125");
				}
			}
		}

		[DataMember]
		public long Cotizacion_12_5
		{
			get
			{
				return _cotizacion_12_5; 
			}
			set
			{
				if (_cotizacion_12_5 != value)
				{
					_cotizacion_12_5 = value; 
					OnPropertyChanged("Cotizacion_12_5");
				}
			}
		}

		[DataMember]
		public long? Cotizacion_0_375
		{
			get
			{
				return _cotizacion_0_375; 
			}
			set
			{
				if (_cotizacion_0_375 != value)
				{
					_cotizacion_0_375 = value; 
					OnPropertyChanged("Cotizacion_0_375");
				}
			}
		}

		[DataMember]
		public long? Cotizacion_0_750
		{
			get
			{
				return _cotizacion_0_750; 
			}
			set
			{
				if (_cotizacion_0_750 != value)
				{
					_cotizacion_0_750 = value; 
					OnPropertyChanged("Cotizacion_0_750");
				}
			}
		}

		[DataMember]
		public long? Cotizacion_1_125
		{
			get
			{
				return _cotizacion_1_125; 
			}
			set
			{
				if (_cotizacion_1_125 != value)
				{
					_cotizacion_1_125 = value; 
					OnPropertyChanged("Cotizacion_1_125");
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
