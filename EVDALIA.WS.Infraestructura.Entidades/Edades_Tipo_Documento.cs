/*
 * Represents a record keyed by a decimal SecuencialID that pairs arch_Id and tps_idn_id with an
 * edad_minima/edad_maxima range, plus the Usuario and Fecha_Actualizacion columns. Setters skip
 * values equal to the current one and otherwise store the new value and announce it through
 * OnPropertyChanged. Only the key setter checks ChangeTracker, and it throws
 * InvalidOperationException when tracking is on and the state is not Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Base;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [DataObject]
    [global::System.CLSCompliant(true)]
    public class Edades_Tipo_Documento: EntityBase
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Decimal equality ignores trailing zeros. With _secuencialID at 5.0m, assigning 5.00m
        /// counts as no change: there is no key check, no notification, and the stored value keeps
        /// its 5.0 scale.
        /// </summary>
        [DataMemberAttribute()]
        public decimal SecuencialID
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
                        {
                            throw new InvalidOperationException("La propiedad 'SecuencialID' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                        }
                    }
                    // The field is written only after the tracker check passes, so a rejected key
                    // change leaves the object unchanged and raises no notification.
                    _secuencialID = value;
                    OnPropertyChanged("SecuencialID");
                }
            }
        }
        private decimal _secuencialID;
    	
        /// <summary>
        /// Int16 property: values must fit in the range -32768 to 32767, so callers holding an int
        /// need an explicit cast.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 arch_Id
        {
            get
            {
                return _arch_Id;
            }
            set
            {
                if (_arch_Id != value)
                {
                    _arch_Id = value;
                    OnPropertyChanged("arch_Id");
                }
            }
        }
        private global::System.Int16 _arch_Id;
    	
        [DataMemberAttribute()]
        public string tps_idn_id
        {
            get
            {
                return _tps_idn_id;
            }
            set
            {
              if (_tps_idn_id != value)
              {
                    _tps_idn_id = value;
                    OnPropertyChanged("tps_idn_id");
                }
            }
        }
        private string _tps_idn_id;
    	
        /// <summary>
        /// Each bound is stored on its own and neither setter reads the other. For example,
        /// edad_minima 65 with edad_maxima 18 is accepted as given.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Int16 edad_minima
        {
            get
            {
                return _edad_minima;
            }
            set
            {
                if (_edad_minima != value)
                {
                    _edad_minima = value;
                    OnPropertyChanged("edad_minima");
                }
            }
        }
        private global::System.Int16 _edad_minima;
    	
        [DataMemberAttribute()]
        public global::System.Int16 edad_maxima
        {
            get
            {
                return _edad_maxima;
            }
            set
            {
                if (_edad_maxima != value)
                {
                    _edad_maxima = value;
                    OnPropertyChanged("edad_maxima");
                }
            }
        }
        private global::System.Int16 _edad_maxima;
    	
        [DataMemberAttribute()]
        public string Usuario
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
        private string _usuario;
    	
        [DataMemberAttribute()]
        public global::System.DateTime Fecha_Actualizacion
        {
            get
            {
                return _fecha_Actualizacion;
            }
            set
            {
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        private global::System.DateTime _fecha_Actualizacion;

        #endregion

    

        /// <summary>
        /// Empty because the class declares only scalar properties and so has no navigation
        /// references to reset.
        /// </summary>
        protected override void ClearNavigationProperties() {
        }
    }
}
