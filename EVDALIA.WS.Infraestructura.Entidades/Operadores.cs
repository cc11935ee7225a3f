/*
 * Defines a serializable, data-contract entity for an operator identified by a single string
 * Codigo, carrying a Descripcion and the user and timestamp of the last update. Each setter
 * assigns the value and calls the inherited OnPropertyChanged only when the value actually
 * differs. Codigo alone is guarded as a key: it cannot be changed while change tracking is enabled
 * unless the entity is in the Added state.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using EVDALIA.WS.Infraestructura.Entidades.Base;
namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades
    [Serializable()]
    [DataContract()]
    [System.ComponentModel.DataObjectAttribute()]
    [CLSCompliant(true)]
    public class Operadores : EntityBase
    {

    #region Primitive Properties
        [DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The equality check runs before the guard, so writing the current code back never
                // throws. Ordinary string equality is used, so a case change such as "ab" to "AB"
                // counts as a change and is rejected on a tracked, non-Added entity.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'Codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                // Non-key fields skip the ChangeTracker check and may change in any state.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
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
        public DateTime Fecha_Actualizacion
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
        private DateTime _fecha_Actualizacion;

    #endregion
    
        protected override void ClearNavigationProperties()
        {
        }
    }

    #endregion
}
