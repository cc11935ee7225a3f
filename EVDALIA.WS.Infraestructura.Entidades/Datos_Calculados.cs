/*
 * Holds one record of derived contribution figures as a serializable entity built on EntityBase.
 * It carries text columns copied from a source row, the days and amount as sent, the contribution
 * value and percentage, and the computed and rounded results. Every setter follows the same
 * pattern: compare with the stored field, store the new value, then call OnPropertyChanged with
 * the property name. Reg_Id is the key and is protected by the ChangeTracker guard. No figure is
 * calculated here; callers assign each value.
 */
using System;
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// With IsReference set to false, each instance is serialized by value, so one object reached
    /// twice in a graph is written twice. Only members marked DataMember become part of the
    /// contract.
    /// </summary>
    [Serializable]
    [DataContract (IsReference = false)]
    [DataObject]
    [CLSCompliant(true)]
    public class Datos_Calculados : EntityBase
    {
        #region Field Members
        /// <summary>
        /// Key of the record. It can only change while change tracking is off or the tracker state
        /// is Added.
        /// </summary>
        private long _reg_Id;
        private string _col9;
        private string _col12;
        private string _col17;
        private string _col18;
        private string _col19;
        private string _col22;
        private string _col34;
        private string _col36;
        private string _dias_Enviado;
        private decimal? _iBC_Enviado;
        private decimal? _valor_Cotizacion;
        private double? _porcentaje_Cotizacion;		//cotizacion
        private decimal? _iBC_Enviado_Redondeado;
        private int? _dias;
        private long? _calculado;
        private long? _redondeado;
        private int? _aplica;
        #endregion
        #region Public Properties
        
        [DataMember]
        public long Reg_Id
        {
            get { return _reg_Id; }
            set 
			{ 
			    // The equality check runs first, so assigning the current key to a tracked,
			    // unchanged entity neither throws nor raises a notification.
			    if ((_reg_Id != value)) 
			    {
				    // track this change if tracking and current state isn't add (i.e. currently loading data or creating a new one)
				    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
				    {
					    // Example: tracking is enabled, the state is Modified and Reg_Id is 5.
					    // Setting it to 6 throws here before the field is written, so the entity
					    // keeps 5 and no change event fires.
					    throw new InvalidOperationException("La propiedad 'Reg_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				    }
				    _reg_Id = value;
                    // The notification fires only after the field is stored, so handlers that read
                    // the property see the new value.
                    this.OnPropertyChanged("Reg_Id");
			    }
			}
        }
        
        [DataMember]
        public string Col9
        {
            get { return _col9; }
            set 
			{ 
			    // For strings, != compares the text ordinally, not the references. Equal text from
			    // another instance raises no event, while moving from null to an empty string
			    // counts as a change.
			    if (_col9 != value) 
			    {
				    _col9 = value;
                    this.OnPropertyChanged("Col9");
			    }
			}
        }
        
        [DataMember]
        public string Col12
        {
            get { return _col12; }
            set 
			{ 
			    if (_col12 != value) 
			    {
				    _col12 = value;
                    this.OnPropertyChanged("Col12");
			    }
			}
        }
        
        [DataMember]
        public string Col17
        {
            get { return _col17; }
            set 
			{ 
			    if (_col17 != value) 
			    {
				    _col17 = value;
                    this.OnPropertyChanged("Col17");
			    }
			}
        }
        /// <summary>
        /// Tipo Documento
        /// </summary>
        [DataMember]
        public string Col18
        {
            get { return _col18; }
            set 
			{ 
			    if (_col18 != value) 
			    {
				    _col18 = value;
                    this.OnPropertyChanged("Col18");
			    }
			}
        }
        /// <summary>
        /// Numero documento
        /// </summary>
        [DataMember]
        public string Col19
        {
            get { return _col19; }
            set 
			{ 
			    if (_col19 != value) 
			    {
				    _col19 = value;
                    this.OnPropertyChanged("Col19");
			    }
			}
        }
        /// <summary>
        /// Fecha Inicio (Periodo de cotización)
        /// </summary>
        [DataMember]
        public string Col22
        {
            get { return _col22; }
            set 
			{ 
			    if (_col22 != value) 
			    {
				    _col22 = value;
                    this.OnPropertyChanged("Col22");
			    }
			}
        }
        /// <summary>
        /// Fecha Pago
        /// </summary>
        [DataMember]
        public string Col34
        {
            get { return _col34; }
            set 
			{ 
			    if (_col34 != value) 
			    {
				    _col34 = value;
                    this.OnPropertyChanged("Col34");
			    }
			}
        }
        /// <summary>
        /// Código Sucursal
        /// </summary>
        [DataMember]
        public string Col36
        {
            get { return _col36; }
            set 
			{ 
			    if (_col36 != value) 
			    {
				    _col36 = value;
                    this.OnPropertyChanged("Col36");
			    }
			}
        }

        /// <summary>
        /// This is text while Dias is int?. Nothing here converts between the two or keeps them
        /// consistent.
        /// </summary>
        [DataMember]
        public string Dias_Enviado
        {
            get { return _dias_Enviado; }
            set
            {
                if (_dias_Enviado != value)
                {
                    _dias_Enviado = value;
                    this.OnPropertyChanged("Dias_Enviado");
                }
            }
        }
        [DataMember]
		public decimal? IBC_Enviado
        {
            get { return _iBC_Enviado; }
            set 
			{ 
			    // This is a lifted nullable comparison: null to null is no change, null to 0 is a
			    // change, and 10.0 to 10.00 is equal, so it raises no event and keeps the old
			    // scale.
			    if (_iBC_Enviado != value) 
			    {
				    _iBC_Enviado = value;
                    this.OnPropertyChanged("IBC_Enviado");
			    }
			}
        }
        
        [DataMember]
		public decimal? Valor_Cotizacion
        {
            get { return _valor_Cotizacion; }
            set 
			{ 
			    if (_valor_Cotizacion != value) 
			    {
				    _valor_Cotizacion = value;
                    this.OnPropertyChanged("Valor_Cotizacion");
			    }
			}
        }
        
        [DataMember]
		public double? Porcentaje_Cotizacion
        {
            get { return _porcentaje_Cotizacion; }
            set 
			{ 
			    // With double?, NaN never equals NaN. Assigning NaN when the field already holds
			    // NaN therefore passes this check and raises the event again every time.
			    if (_porcentaje_Cotizacion != value) 
			    {
				    _porcentaje_Cotizacion = value;
                    this.OnPropertyChanged("Porcentaje_Cotizacion");
			    }
			}
        }
        
        [DataMember]
		public decimal? IBC_Enviado_Redondeado
        {
            get { return _iBC_Enviado_Redondeado; }
            set 
			{ 
			    if (_iBC_Enviado_Redondeado != value) 
			    {
				    _iBC_Enviado_Redondeado = value;
                    this.OnPropertyChanged("IBC_Enviado_Redondeado");
			    }
			}
        }
        
        [DataMember]
        public int? Dias
        {
            get { return _dias; }
            set 
			{ 
			    if (_dias != value) 
			    {
				    _dias = value;
                    this.OnPropertyChanged("Dias");
			    }
			}
        }
        /// <summary>
        /// Valor Calculado
        /// </summary>
        [DataMember]
        public long? Calculado
        {
            get { return _calculado; }
            set 
			{ 
			    // The nullable long comparison treats null as different from 0, so clearing a
			    // computed value of 0 to null raises a notification.
			    if (_calculado != value) 
			    {
				    _calculado = value;
                    this.OnPropertyChanged("Calculado");
			    }
			}
        }
        /// <summary>
        /// Valor Redondeado a 1000
        /// </summary>
        [DataMember]
        public long? Redondeado
        {
            get { return _redondeado; }
            set 
			{ 
			    if (_redondeado != value) 
			    {
				    _redondeado = value;
                    this.OnPropertyChanged("Redondeado");
			    }
			}
        }
        /// <summary>
        /// El valor está calculado en base al IBC que está reportado versus el valor cotizado.
        /// 0 = el valor coincide, no es necesario recalcular.
        /// 1 = El valor es menor o mayor en base al IBC, el resultado cotizacion antigua
        /// </summary>
        [DataMember]
        public int? Aplica
        {
            get { return _aplica; }
            set 
			{ 
			    // Any int or null is accepted. Nothing in the setter restricts the value to the
			    // codes described above.
			    if (_aplica != value) 
			    {
				    _aplica = value;
                    this.OnPropertyChanged("Aplica");
			    }
			}
        }
        #endregion
        #region Navigation Property Members
        /// <summary>
        /// The override is empty because the entity has no navigation properties to clear.
        /// </summary>
        protected override void ClearNavigationProperties() {}
        #endregion
    }
}
