/*
 * Holds one record that ties a function name, its parameters and glosses to an arch_Id, a
 * tps_rgstrs_Id and a cmps_Orden, plus status and audit values and a SecuencialID. It is an
 * EntityBase subclass marked for data-contract and [Serializable] serialization. Every setter
 * skips equal values, and on a change it stores the value and calls OnPropertyChanged.
 * SecuencialID is the only guarded property: a real change to it throws while tracking is enabled
 * and the state is not Added.
 */
using System;
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable]
    [DataContract]
    [DataObject]
    [CLSCompliant(true)]
    public class Validaciones : EntityBase
    {
        #region Declaracion de campos

        /// <summary>
        /// arch_Id and tps_rgstrs_Id have the same names as the guarded pair in Tipos_Registros.
        /// Here they have no guard and can be reassigned in any tracking state.
        /// </summary>
        private int _arch_Id;
        private string _tps_rgstrs_Id;
        /// <summary>
        /// Ints are stored as given with no range check, so zero, negative or duplicate orders
        /// within the same arch_Id and tps_rgstrs_Id are all accepted here.
        /// </summary>
        private int _cmps_Orden;
        /// <summary>
        /// These strings are only stored and compared for change detection. This class never
        /// interprets the function name, its parameters or its glosses.
        /// </summary>
        private string _vldcns_Funcion;
        private string _vldcns_Parametros;
        private string _vldcns_Glosas;
        private int _estado;
        private string _usuario;
        private DateTime _fecha_Actualizacion;
        /// <summary>
        /// SecuencialID starts at 0 on a new instance. Setting it to 0 is skipped before the guard
        /// is reached, so even a tracked object does not throw.
        /// </summary>
        private int _secuencialID;
        #endregion

        #region Propiedades
        [DataMember]
        public int arch_Id
        {
            get { return _arch_Id; }
            set
            {
                if (_arch_Id != value)
                {
                    _arch_Id = value;
                    OnPropertyChanged("arch_Id");
                }
            }
        }
        [DataMember]
        public string tps_rgstrs_Id
        {
            get { return _tps_rgstrs_Id; }
            set
            {
                if (_tps_rgstrs_Id != value)
                {
                    _tps_rgstrs_Id = value;
                    OnPropertyChanged("tps_rgstrs_Id");
                }
            }
        }
        [DataMember]
        public int cmps_Orden
        {
            get { return _cmps_Orden; }
            set
            {
                if (_cmps_Orden != value)
                {
                    _cmps_Orden = value;
                    OnPropertyChanged("cmps_Orden");
                }
            }
        }
        [DataMember]
        public string vldcns_Funcion
        {
            get { return _vldcns_Funcion; }
            set
            {
                if (_vldcns_Funcion != value)
                {
                    _vldcns_Funcion = value;
                    OnPropertyChanged("vldcns_Funcion");
                }
            }
        }
        [DataMember]
        public string vldcns_Parametros
        {
            get { return _vldcns_Parametros; }
            set
            {
                if (_vldcns_Parametros != value)
                {
                    _vldcns_Parametros = value;
                    OnPropertyChanged("vldcns_Parametros");
                }
            }
        }
        [DataMember]
        public string vldcns_Glosas
        {
            get { return _vldcns_Glosas; }
            set
            {
                if (_vldcns_Glosas != value)
                {
                    _vldcns_Glosas = value;
                    OnPropertyChanged("vldcns_Glosas");
                }
            }
        }
        [DataMember]
        public int Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        [DataMember]
        public DateTime Fecha_Actualizacion
        {
            get { return _fecha_Actualizacion; }
            set
            {
                // DateTime != ignores Kind, so a value that differs only in Kind is treated as
                // unchanged and is not stored.
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        [DataMember]
        public int SecuencialID
        {
            get { return _secuencialID; }
            set
            {
                if (_secuencialID != value)
                {
                    // Example: tracking enabled, state not Added, SecuencialID 5 set to 6 throws
                    // and the field stays 5. Setting it to 5 again does not throw, because the
                    // equality check above returns first.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("La propiedad 'SecuencialID' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    
                    _secuencialID = value;
                    OnPropertyChanged("SecuencialID");
                }
            }
        }
        #endregion

        /// <summary>
        /// The empty override leaves nothing to clear, so calling it has no effect on this class.
        /// </summary>
        protected override void ClearNavigationProperties()
        {

        }
    }
}
