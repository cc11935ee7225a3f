/*
 * Holds one row of the same daily figures as IBC_Diario in this namespace, but most numeric
 * properties are plain long or int. Only Cotizacion_0_375, Cotizacion_0_750 and Cotizacion_1_125
 * stay Nullable<long>. Each setter writes its field and calls the inherited OnPropertyChanged with
 * its own name only when the value really changes. Because the non-nullable figures read as 0 when
 * unset, a caller cannot tell an unfilled figure from a real zero, except in those three.
 * SecuencialID alone checks the inherited ChangeTracker before it accepts a new key.
 */
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// Only the DataMember properties are carried by the DataContractSerializer. A non-nullable
    /// member missing from incoming data keeps its default of 0 instead of becoming null.
    /// </summary>
    [Serializable]
    [DataContract]
    [DataObject(true)]
    [CLSCompliant(true)]
    public class IBC_Diario_25 : EntityBase
    {

        #region Miembros de la clase

        /// <summary>
        /// Free-form text with no format, emptiness or ordering check, and null is accepted.
        /// </summary>
        private string _periodoInicio;

        private string _periodoFin;

        /// <summary>
        /// A plain long starts at 0 and cannot hold null, so a value from a nullable source has to
        /// be converted before it can be assigned.
        /// </summary>
        private long _salarioBase;

        /// <summary>
        /// Starts at 0. No range is enforced, so zero or negative day counts are stored as given.
        /// </summary>
        private int _dias;

        /// <summary>
        /// Stored as assigned; this class never derives Calculado or Redondeado from the base
        /// amount or the day count.
        /// </summary>
        private long _calculado;

        private long _redondeado;

        /// <summary>
        /// Each Cotizacion long is independent of the others and starts at 0, so an untouched one
        /// serializes as 0.
        /// </summary>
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

        /// <summary>
        /// These three stay Nullable&lt;long&gt;, so unlike the fields above they can be null, and
        /// their setters use the lifted null-aware comparison.
        /// </summary>
        private Nullable<long> _cotizacion_0_375;

        private Nullable<long> _cotizacion_0_750;

        private Nullable<long> _cotizacion_1_125;

        /// <summary>
        /// Key field; it holds 0 on a new instance until it is assigned.
        /// </summary>
        private int _secuencialID;

        #endregion Miembros de la clase

        #region Propiedades de la clase

        [DataMember]
        public string PeriodoInicio
        {
            get
            {
                return this._periodoInicio;
            }
            set
            {
                // Strings compare by content, so an equal string raises no notification, while
                // null to an empty string counts as a change.
                if ((this._periodoInicio != value))
                {
                    this._periodoInicio = value;
                    this.OnPropertyChanged("PeriodoInicio");
                }
            }
        }

        [DataMember]
        public string PeriodoFin
        {
            get
            {
                return this._periodoFin;
            }
            set
            {
                if ((this._periodoFin != value))
                {
                    this._periodoFin = value;
                    this.OnPropertyChanged("PeriodoFin");
                }
            }
        }

        [DataMember]
        public long SalarioBase
        {
            get
            {
                return this._salarioBase;
            }
            set
            {
                // Plain long comparison: setting 0 on a fresh instance raises nothing because the
                // field already holds 0, while 0 to 1200 raises one notification.
                if ((this._salarioBase != value))
                {
                    this._salarioBase = value;
                    this.OnPropertyChanged("SalarioBase");
                }
            }
        }

        [DataMember]
        public int Dias
        {
            get
            {
                return this._dias;
            }
            set
            {
                // Setting 30 and then 30 again notifies only once, on the first assignment.
                if ((this._dias != value))
                {
                    this._dias = value;
                    this.OnPropertyChanged("Dias");
                }
            }
        }

        [DataMember]
        public long Calculado
        {
            get
            {
                return this._calculado;
            }
            set
            {
                if ((this._calculado != value))
                {
                    this._calculado = value;
                    this.OnPropertyChanged("Calculado");
                }
            }
        }

        [DataMember]
        public long Redondeado
        {
            get
            {
                return this._redondeado;
            }
            set
            {
                if ((this._redondeado != value))
                {
                    this._redondeado = value;
                    this.OnPropertyChanged("Redondeado");
                }
            }
        }

        /// <summary>
        /// Every long Cotizacion property follows the same pattern: compare, then write the field
        /// and notify under the property's own name.
        /// </summary>
        [DataMember]
        public long Cotizacion_1
        {
            get
            {
                return this._cotizacion_1;
            }
            set
            {
                if ((this._cotizacion_1 != value))
                {
                    this._cotizacion_1 = value;
                    this.OnPropertyChanged("Cotizacion_1");
                }
            }
        }

        [DataMember]
        public long Cotizacion_1_5
        {
            get
            {
                return this._cotizacion_1_5;
            }
            set
            {
                if ((this._cotizacion_1_5 != value))
                {
                    this._cotizacion_1_5 = value;
                    this.OnPropertyChanged("Cotizacion_1_5");
                }
            }
        }

        [DataMember]
        public long Cotizacion_4
        {
            get
            {
                return this._cotizacion_4;
            }
            set
            {
                if ((this._cotizacion_4 != value))
                {
                    this._cotizacion_4 = value;
                    this.OnPropertyChanged("Cotizacion_4");
                }
            }
        }

        [DataMember]
        public long Cotizacion_7
        {
            get
            {
                return this._cotizacion_7;
            }
            set
            {
                if ((this._cotizacion_7 != value))
                {
                    this._cotizacion_7 = value;
                    this.OnPropertyChanged("Cotizacion_7");
                }
            }
        }

        [DataMember]
        public long Cotizacion_7_375
        {
            get
            {
                return this._cotizacion_7_375;
            }
            set
            {
                if ((this._cotizacion_7_375 != value))
                {
                    this._cotizacion_7_375 = value;
                    this.OnPropertyChanged("Cotizacion_7_375");
                }
            }
        }

        [DataMember]
        public long Cotizacion_7_750
        {
            get
            {
                return this._cotizacion_7_750;
            }
            set
            {
                if ((this._cotizacion_7_750 != value))
                {
                    this._cotizacion_7_750 = value;
                    this.OnPropertyChanged("Cotizacion_7_750");
                }
            }
        }

        [DataMember]
        public long Cotizacion_8
        {
            get
            {
                return this._cotizacion_8;
            }
            set
            {
                if ((this._cotizacion_8 != value))
                {
                    this._cotizacion_8 = value;
                    this.OnPropertyChanged("Cotizacion_8");
                }
            }
        }

        [DataMember]
        public long Cotizacion_8_125
        {
            get
            {
                return this._cotizacion_8_125;
            }
            set
            {
                if ((this._cotizacion_8_125 != value))
                {
                    this._cotizacion_8_125 = value;
                    this.OnPropertyChanged("Cotizacion_8_125");
                }
            }
        }

        [DataMember]
        public long Cotizacion_8_5
        {
            get
            {
                return this._cotizacion_8_5;
            }
            set
            {
                if ((this._cotizacion_8_5 != value))
                {
                    this._cotizacion_8_5 = value;
                    this.OnPropertyChanged("Cotizacion_8_5");
                }
            }
        }

        [DataMember]
        public long Cotizacion_11
        {
            get
            {
                return this._cotizacion_11;
            }
            set
            {
                if ((this._cotizacion_11 != value))
                {
                    this._cotizacion_11 = value;
                    this.OnPropertyChanged("Cotizacion_11");
                }
            }
        }

        [DataMember]
        public long Cotizacion_11_375
        {
            get
            {
                return this._cotizacion_11_375;
            }
            set
            {
                if ((this._cotizacion_11_375 != value))
                {
                    this._cotizacion_11_375 = value;
                    this.OnPropertyChanged("Cotizacion_11_375");
                }
            }
        }

        [DataMember]
        public long Cotizacion_11_750
        {
            get
            {
                return this._cotizacion_11_750;
            }
            set
            {
                if ((this._cotizacion_11_750 != value))
                {
                    this._cotizacion_11_750 = value;
                    this.OnPropertyChanged("Cotizacion_11_750");
                }
            }
        }

        [DataMember]
        public long Cotizacion_12
        {
            get
            {
                return this._cotizacion_12;
            }
            set
            {
                if ((this._cotizacion_12 != value))
                {
                    this._cotizacion_12 = value;
                    this.OnPropertyChanged("Cotizacion_12");
                }
            }
        }

        [DataMember]
        public long Cotizacion_12_125
        {
            get
            {
                return this._cotizacion_12_125;
            }
            set
            {
                if ((this._cotizacion_12_125 != value))
                {
                    this._cotizacion_12_125 = value;
                    this.OnPropertyChanged("Cotizacion_12_125");
                }
            }
        }

        [DataMember]
        public long Cotizacion_12_5
        {
            get
            {
                return this._cotizacion_12_5;
            }
            set
            {
                if ((this._cotizacion_12_5 != value))
                {
                    this._cotizacion_12_5 = value;
                    this.OnPropertyChanged("Cotizacion_12_5");
                }
            }
        }

        /// <summary>
        /// Lifted comparison on Nullable&lt;long&gt;: null to 0 and 0 to null each raise a
        /// notification, while null over null raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<long> Cotizacion_0_375
        {
            get
            {
                return this._cotizacion_0_375;
            }
            set
            {
                if ((this._cotizacion_0_375 != value))
                {
                    this._cotizacion_0_375 = value;
                    this.OnPropertyChanged("Cotizacion_0_375");
                }
            }
        }

        [DataMember]
        public Nullable<long> Cotizacion_0_750
        {
            get
            {
                return this._cotizacion_0_750;
            }
            set
            {
                if ((this._cotizacion_0_750 != value))
                {
                    this._cotizacion_0_750 = value;
                    this.OnPropertyChanged("Cotizacion_0_750");
                }
            }
        }

        [DataMember]
        public Nullable<long> Cotizacion_1_125
        {
            get
            {
                return this._cotizacion_1_125;
            }
            set
            {
                if ((this._cotizacion_1_125 != value))
                {
                    this._cotizacion_1_125 = value;
                    this.OnPropertyChanged("Cotizacion_1_125");
                }
            }
        }

        /// <summary>
        /// The exception text marks this as part of the key. Its setter is the only one that
        /// depends on the inherited ChangeTracker.
        /// </summary>
        [DataMember]
        public int SecuencialID
        {
            get
            {
                return this._secuencialID;
            }
            set
            {
                if ((this._secuencialID != value))
                {
                    // The guard runs only when the value differs, so reassigning the same key
                    // never throws. With tracking enabled, any state but Added rejects the change;
                    // with tracking off, or while Added, the key is free to change.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("La propiedad \'SecuencialID\' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    }
                    // The field is written after the guard, so a rejected change keeps the old key
                    // and sends no notification.
                    this._secuencialID = value;
                    this.OnPropertyChanged("SecuencialID");
                }
            }
        }

        #endregion Propiedades de la clase

        #region Métodos de la clase
        /// <summary>
        /// Required by the base class. This entity has no properties pointing to other entities, so
        /// there is nothing to clear and the body is empty.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion Métodos de la clase
    }
}
