/*
 * Holds one record of file-related settings as ints, strings and a DateTime on an EntityBase
 * subclass, marked for data-contract and [Serializable] serialization. Each setter skips values
 * equal to the current one; on a change it stores the value and calls OnPropertyChanged with the
 * property's name. arch_Id and tps_rgstrs_Id both have a tracking guard: with tracking enabled and
 * any state but Added, a real change to either one throws before the field is written.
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
    public class Tipos_Registros : EntityBase
    {
        #region Declaracion de campos

        /// <summary>
        /// A new instance starts with 0 in the ints, null in the strings and DateTime.MinValue in
        /// the date. Assigning those same values is therefore a no-op with no notification.
        /// </summary>
        private int _arch_Id;
        private string _tps_rgstrs_Id;
        private int _tps_rgstrs_Comodin;
        private int _tps_rgstrs_Longitud;
        private int _tps_rgstrs_Campos;
        private int _estado;
        private string _usuario;
        private DateTime _fecha_Actualizacion;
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
                    // Each guarded property is checked on its own assignment. For example, if the
                    // object leaves the Added state after arch_Id is set, a later change to
                    // tps_rgstrs_Id throws, while arch_Id keeps its new value.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("La propiedad 'arch_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    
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
                // Strings compare by content, so re-assigning the same id while tracked does not
                // throw; only a different value reaches the guard.
                if (_tps_rgstrs_Id != value)
                {
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("La propiedad 'tps_rgstrs_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    
                    _tps_rgstrs_Id = value;
                    OnPropertyChanged("tps_rgstrs_Id");
                }
            }
        }
        [DataMember]
        public int tps_rgstrs_Comodin
        {
            get { return _tps_rgstrs_Comodin; }
            set
            {
                // This setter and the remaining ones have no guard and no range check, so negative
                // or zero values are stored and notified like any other value.
                if (_tps_rgstrs_Comodin != value)
                {
                    _tps_rgstrs_Comodin = value;
                    OnPropertyChanged("tps_rgstrs_Comodin");
                }
            }
        }
        [DataMember]
        public int tps_rgstrs_Longitud
        {
            get { return _tps_rgstrs_Longitud; }
            set
            {
                if (_tps_rgstrs_Longitud != value)
                {
                    _tps_rgstrs_Longitud = value;
                    OnPropertyChanged("tps_rgstrs_Longitud");
                }
            }
        }
        [DataMember]
        public int tps_rgstrs_Campos
        {
            get { return _tps_rgstrs_Campos; }
            set
            {
                if (_tps_rgstrs_Campos != value)
                {
                    _tps_rgstrs_Campos = value;
                    OnPropertyChanged("tps_rgstrs_Campos");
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
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind is skipped, so the stored Kind stays as it was.
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        #endregion

        /// <summary>
        /// The empty body makes this override a no-op; none of the properties here refers to
        /// another entity.
        /// </summary>
        protected override void ClearNavigationProperties()
        {

        }
    }
}
