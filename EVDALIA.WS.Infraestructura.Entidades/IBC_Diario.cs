/*
 * Holds one row of daily figures as a serializable entity that reports its own changes: two period
 * strings, a base amount, a day count, computed and rounded amounts, eighteen Cotizacion values
 * and an integer key. Each property returns its private field. Its setter writes the field and
 * calls the inherited OnPropertyChanged with the property's own name, but only when the new value
 * differs from the stored one. Nothing here computes or validates a value, so callers fill each
 * property directly. SecuencialID also consults the inherited ChangeTracker and refuses a new key
 * once the entity is tracked and not in the Added state.
 */
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// Serializable lets field-based formatters copy the private fields. DataContract limits the
    /// DataContractSerializer to the members marked DataMember, which here are the public
    /// properties only. DataObject(true) exposes the type to design-time data source binding.
    /// </summary>
    [Serializable]
    [DataContract]
    [DataObject(true)]
    [CLSCompliant(true)]
    public class IBC_Diario : EntityBase
    {

        #region Miembros de la clase

        /// <summary>
        /// Free-form text: no format, emptiness or start-before-end ordering is checked, and null
        /// is accepted.
        /// </summary>
        private string _periodoInicio;

        private string _periodoFin;

        /// <summary>
        /// Every numeric field here is Nullable, so an unset figure stays null rather than 0, and
        /// null serializes as something distinct from zero.
        /// </summary>
        private Nullable<long> _salarioBase;

        private Nullable<int> _dias;

        /// <summary>
        /// Calculado and Redondeado are stored exactly as assigned; nothing in this class derives
        /// either one from SalarioBase, Dias or each other.
        /// </summary>
        private Nullable<long> _calculado;

        private Nullable<long> _redondeado;

        /// <summary>
        /// The Cotizacion fields are independent of one another and of the base amount, so a caller
        /// must set each one it needs.
        /// </summary>
        private Nullable<long> _cotizacion_1;

        private Nullable<long> _cotizacion_1_5;

        private Nullable<long> _cotizacion_4;

        private Nullable<long> _cotizacion_7;

        private Nullable<long> _cotizacion_7_375;

        private Nullable<long> _cotizacion_7_750;

        private Nullable<long> _cotizacion_8;

        private Nullable<long> _cotizacion_8_125;

        private Nullable<long> _cotizacion_8_5;

        private Nullable<long> _cotizacion_11;

        private Nullable<long> _cotizacion_11_375;

        private Nullable<long> _cotizacion_11_750;

        private Nullable<long> _cotizacion_12;

        private Nullable<long> _cotizacion_12_125;

        private Nullable<long> _cotizacion_12_5;

        private Nullable<long> _cotizacion_0_375;

        private Nullable<long> _cotizacion_0_750;

        private Nullable<long> _cotizacion_1_125;

        /// <summary>
        /// Key field; it is non-nullable, so a new instance holds 0 until a key is assigned.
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
                // The string != operator compares content, so assigning an equal string, even a
                // different instance, raises no notification, while going from null to an empty
                // string does count as a change.
                if ((this._periodoInicio != value))
                {
                    this._periodoInicio = value;
                    // The literal must match the property name, since it is the only link between
                    // this notification and the property it reports.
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

        /// <summary>
        /// No sign or range check is made, so a negative amount is stored as given.
        /// </summary>
        [DataMember]
        public Nullable<long> SalarioBase
        {
            get
            {
                return this._salarioBase;
            }
            set
            {
                // On Nullable<long> the lifted != treats two nulls as equal and null as unequal to
                // any number. Setting null over null raises nothing, null to 0 raises a
                // notification, and 5000 over 5000 raises nothing.
                if ((this._salarioBase != value))
                {
                    this._salarioBase = value;
                    this.OnPropertyChanged("SalarioBase");
                }
            }
        }

        [DataMember]
        public Nullable<int> Dias
        {
            get
            {
                return this._dias;
            }
            set
            {
                // The same lifted comparison applies on Nullable<int>. No range is enforced, so a
                // 0 or negative day count is stored as given.
                if ((this._dias != value))
                {
                    this._dias = value;
                    this.OnPropertyChanged("Dias");
                }
            }
        }

        [DataMember]
        public Nullable<long> Calculado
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
        public Nullable<long> Redondeado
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
        /// Every Cotizacion property repeats the SalarioBase pattern: a null-aware comparison, then
        /// the field write and a notification under the property's own name.
        /// </summary>
        [DataMember]
        public Nullable<long> Cotizacion_1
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
        public Nullable<long> Cotizacion_1_5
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
        public Nullable<long> Cotizacion_4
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
        public Nullable<long> Cotizacion_7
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
        public Nullable<long> Cotizacion_7_375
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
        public Nullable<long> Cotizacion_7_750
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
        public Nullable<long> Cotizacion_8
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
        public Nullable<long> Cotizacion_8_125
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
        public Nullable<long> Cotizacion_8_5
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
        public Nullable<long> Cotizacion_11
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
        public Nullable<long> Cotizacion_11_375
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
        public Nullable<long> Cotizacion_11_750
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
        public Nullable<long> Cotizacion_12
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
        public Nullable<long> Cotizacion_12_125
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
        public Nullable<long> Cotizacion_12_5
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
        /// The exception text marks this as part of the object's key. Unlike the other properties,
        /// its setter depends on the state of the inherited ChangeTracker.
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
                    // The guard runs only when the value differs, so reassigning the current key
                    // never throws. With tracking enabled, any state other than Added makes the
                    // key read-only. With tracking off, or while Added, the key can be set freely.
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("La propiedad \'SecuencialID\' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    }
                    // The field is written only after the guard, so a rejected change keeps the
                    // old key and raises no notification.
                    this._secuencialID = value;
                    this.OnPropertyChanged("SecuencialID");
                }
            }
        }

        #endregion Propiedades de la clase

        #region Métodos de la clase
        /// <summary>
        /// Required by the base class. This class has no properties that refer to other entities,
        /// so there is nothing to clear and the override is empty.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion Métodos de la clase
    }
}
