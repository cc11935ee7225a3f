/*
 * Describes a record identified by the integer gls_Id. It carries a code, a description, arch_Id,
 * tps_rgstrs_Id, an ordering value cmps_Orden, an integer Estado and the Usuario and
 * Fecha_Actualizacion columns. Like its sibling entities it relies on EntityBase for ChangeTracker
 * and OnPropertyChanged. Each setter skips values equal to the current one, and only the gls_Id
 * setter refuses a change when tracking is enabled and the object's state is anything but Added.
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
    public class Glosas: EntityBase
    {
        #region Primitive Properties
    	
        /// <summary>
        /// gls_Codigo_Glosa is an ordinary column here. Its setter performs no key check, so it can
        /// be changed on a tracked object in any state.
        /// </summary>
        [DataMemberAttribute()]
        public string gls_Codigo_Glosa
        {
            get
            {
                return _gls_Codigo_Glosa;
            }
            set
            {
              if (_gls_Codigo_Glosa != value)
              {
                    _gls_Codigo_Glosa = value;
                    OnPropertyChanged("gls_Codigo_Glosa");
                }
            }
        }
        private string _gls_Codigo_Glosa;
    	
        /// <summary>
        /// Declared as int, unlike Edades_Tipo_Documento, which exposes arch_Id as Int16, so values
        /// beyond the Int16 range are accepted here.
        /// </summary>
        [DataMemberAttribute()]
        public int arch_Id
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
        private int _arch_Id;
    	
        [DataMemberAttribute()]
        public string tps_rgstrs_Id
        {
            get
            {
                return _tps_rgstrs_Id;
            }
            set
            {
              if (_tps_rgstrs_Id != value)
              {
                    _tps_rgstrs_Id = value;
                    OnPropertyChanged("tps_rgstrs_Id");
                }
            }
        }
        private string _tps_rgstrs_Id;
    	
        /// <summary>
        /// Plain integer with no range check, so zero and negative values are accepted. The setter
        /// only stores this one value and does not renumber other records.
        /// </summary>
        [DataMemberAttribute()]
        public int cmps_Orden
        {
            get
            {
                return _cmps_Orden;
            }
            set
            {
                if (_cmps_Orden != value)
                {
                    _cmps_Orden = value;
                    OnPropertyChanged("cmps_Orden");
                }
            }
        }
        private int _cmps_Orden;
    	
        [DataMemberAttribute()]
        public string gls_Descripcion
        {
            get
            {
                return _gls_Descripcion;
            }
            set
            {
              if (_gls_Descripcion != value)
              {
                    _gls_Descripcion = value;
                    OnPropertyChanged("gls_Descripcion");
                }
            }
        }
        private string _gls_Descripcion;
    	
        /// <summary>
        /// Estado is an unconstrained int; the setter attaches no meaning to particular values and
        /// accepts any of them.
        /// </summary>
        [DataMemberAttribute()]
        public int Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private int _estado;
    	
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
    	
        /// <summary>
        /// Key property, declared last but guarded like the other keys. With tracking enabled and
        /// State not Added, changing 7 to 8 throws InvalidOperationException. Assigning 7 again
        /// returns without any check because the equality test comes first.
        /// </summary>
        [DataMemberAttribute()]
        public int gls_Id
        {
            get
            {
                return _gls_Id;
            }
            set
            {
              if (_gls_Id != value)
              {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("La propiedad 'gls_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                        }
                    }
                    _gls_Id = value;
                    OnPropertyChanged("gls_Id");
                }
            }
        }
        private int _gls_Id;

        #endregion

    

        /// <summary>
        /// Empty because every property in this class is a scalar column, leaving no navigation
        /// references to clear.
        /// </summary>
        protected override void ClearNavigationProperties() {
        }
    }
}
