/*
 * Describes an age band, keyed by a string code, with minimum and maximum ages, a validity date
 * range and audit fields for the last update. It is a serializable entity on EntityBase whose
 * setters store a value and then raise a property change notification only when the value differs.
 * Changing the code is refused while the entity is tracked and not in the Added state. No rule
 * here links the ages or the dates to each other.
 */
using System;
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// Grupo de Edad de Personas.
    /// </summary>
    [Serializable]
    [DataContract (IsReference = false)]
    [DataObject]
    [CLSCompliant(true)]
    public class GRUPO_ETAREO : EntityBase
    {
        #region Field Members
        /// <summary>
        /// The string key. Changing it from null to a value, or between values, is subject to the
        /// tracking guard in its setter.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private string _tps_gnr_id;
        private int _edad_minima;
        private int _edad_maxima;
        /// <summary>
        /// These DateTime fields are not nullable, so they hold default(DateTime), which is
        /// MinValue, until they are assigned, and they serialize with that value.
        /// </summary>
        private DateTime _fecha_inicio;
        private DateTime _fecha_fin;
        private DateTime _fecha_actualizacion;
        private string _usuario_actualizacion;
        private string _programa_actualizacion;
        #endregion
        #region Public Properties
        
        [DataMember]
        public string codigo
        {
            get { return _codigo; }
            set 
			{ 
			    // Because strings compare by text, reassigning an equal code from another instance
			    // passes this check and never reaches the guard.
			    if ((_codigo != value)) 
			    {
				    // track this change if tracking and current state isn't add (i.e. currently loading data or creating a new one)
				    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
				    {
					    // Example: tracking is enabled, the state is Unchanged and codigo is "A".
					    // Setting it to "B" throws here and leaves "A" stored.
					    throw new InvalidOperationException("La propiedad 'codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				    }
				    _codigo = value;
                    this.OnPropertyChanged("codigo");
			    }
			}
        }
        
        [DataMember]
        public string descripcion
        {
            get { return _descripcion; }
            set 
			{ 
			    if (_descripcion != value) 
			    {
				    _descripcion = value;
                    this.OnPropertyChanged("descripcion");
			    }
			}
        }
        
        [DataMember]
        public string tps_gnr_id
        {
            get { return _tps_gnr_id; }
            set 
			{ 
			    if (_tps_gnr_id != value) 
			    {
				    _tps_gnr_id = value;
                    this.OnPropertyChanged("tps_gnr_id");
			    }
			}
        }
        
        /// <summary>
        /// Nothing checks that edad_minima stays at or below edad_maxima. Each age setter works
        /// alone, so a band of 60 to 18 is accepted.
        /// </summary>
        [DataMember]
        public int edad_minima
        {
            get { return _edad_minima; }
            set 
			{ 
			    if ((_edad_minima != value)) 
			    {
				    _edad_minima = value;
                    this.OnPropertyChanged("edad_minima");
			    }
			}
        }
        
        [DataMember]
        public int edad_maxima
        {
            get { return _edad_maxima; }
            set 
			{ 
			    if ((_edad_maxima != value)) 
			    {
				    _edad_maxima = value;
                    this.OnPropertyChanged("edad_maxima");
			    }
			}
        }
        
        [DataMember]
        public DateTime fecha_inicio
        {
            get { return _fecha_inicio; }
            set 
			{ 
			    // DateTime inequality compares ticks only and ignores Kind. Assigning the same
			    // instant with a different Kind raises no event and keeps the old Kind.
			    if (_fecha_inicio != value) 
			    {
				    _fecha_inicio = value;
                    this.OnPropertyChanged("fecha_inicio");
			    }
			}
        }
        
        [DataMember]
        public DateTime fecha_fin
        {
            get { return _fecha_fin; }
            set 
			{ 
			    if (_fecha_fin != value) 
			    {
				    _fecha_fin = value;
                    this.OnPropertyChanged("fecha_fin");
			    }
			}
        }
        
        [DataMember]
        public DateTime fecha_actualizacion
        {
            get { return _fecha_actualizacion; }
            set 
			{ 
			    if (_fecha_actualizacion != value) 
			    {
				    _fecha_actualizacion = value;
                    this.OnPropertyChanged("fecha_actualizacion");
			    }
			}
        }
        
        [DataMember]
        public string usuario_actualizacion
        {
            get { return _usuario_actualizacion; }
            set 
			{ 
			    // Audit values are stored exactly as assigned. Nothing here fills them in when
			    // another property changes.
			    if (_usuario_actualizacion != value) 
			    {
				    _usuario_actualizacion = value;
                    this.OnPropertyChanged("usuario_actualizacion");
			    }
			}
        }
        
        [DataMember]
        public string programa_actualizacion
        {
            get { return _programa_actualizacion; }
            set 
			{ 
			    if (_programa_actualizacion != value) 
			    {
				    _programa_actualizacion = value;
                    this.OnPropertyChanged("programa_actualizacion");
			    }
			}
        }
        #endregion
        #region Navigation Property Members
        /// <summary>
        /// The override is empty because the entity has no navigation properties.
        /// </summary>
        protected override void ClearNavigationProperties() {}
        #endregion
    }
}
