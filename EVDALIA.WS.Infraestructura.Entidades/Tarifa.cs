/*
 * Holds one rate record as twelve text values on an EntityBase subclass: a code, two descriptions,
 * a class column, and Inicial/Final pairs for Pasajero, Cilindraje, Edad and Tonelada. The record
 * is marked for both data-contract and [Serializable] serialization. Every setter returns early
 * when the new value equals the old one; otherwise it stores the value and calls OnPropertyChanged
 * with the property's name. Codigo alone has a tracking guard: once ChangeTracker has tracking
 * enabled and its state is anything other than Added, any real change to Codigo throws.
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
    public class Tarifa : EntityBase
    {
        #region Declaracion de campos

        /// <summary>
        /// These fields carry no DataMember, so data-contract serialization reads and writes them
        /// only through the DataMember properties below. [Serializable] formatters copy the fields
        /// directly, bypassing the setters.
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private string _colClase;
        private string _descripcionClase;
        /// <summary>
        /// Every bound is stored as a string. This class never parses a bound or checks an Inicial
        /// value against its Final partner, so a pair such as "10" and "9" is kept exactly as
        /// given.
        /// </summary>
        private string _pasajeroInicial;
        private string _pasajeroFinal;
        private string _cilindrajeInicial;
        private string _cilindrajeFinal;
        private string _edadInicial;
        private string _edadFinal;
        private string _toneladaInicial;
        private string _toneladaFinal;
        #endregion

        #region Propiedades
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // String != compares contents, so assigning an equal string, or null over null, is
                // a no-op: the guard is not checked and no notification is made, even while
                // tracked.
                if (_codigo != value)
                {
                    // The guard runs only for a real change and before the write, so a rejected
                    // assignment leaves _codigo unchanged. Example: with tracking enabled and a
                    // state other than Added, changing "A" to "B" throws; the same change with
                    // tracking off, or while Added, succeeds.
                    if (this.ChangeTracker.ChangeTrackingEnabled && this.ChangeTracker.State != ObjectState.Added)
                            throw new InvalidOperationException("La propiedad 'Codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    
                    _codigo = value;
                    // The call comes after the store, so anything that reads Codigo from inside
                    // the notification sees the new value.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Non-key properties such as this one have no tracking guard and can change in any
                // state. Null and "" count as different values, so switching between them
                // notifies.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        [DataMember]
        public string ColClase
        {
            get { return _colClase; }
            set
            {
                if (_colClase != value)
                {
                    _colClase = value;
                    OnPropertyChanged("ColClase");
                }
            }
        }
        [DataMember]
        public string DescripcionClase
        {
            get { return _descripcionClase; }
            set
            {
                if (_descripcionClase != value)
                {
                    _descripcionClase = value;
                    OnPropertyChanged("DescripcionClase");
                }
            }
        }
        [DataMember]
        public string PasajeroInicial
        {
            get { return _pasajeroInicial; }
            set
            {
                if (_pasajeroInicial != value)
                {
                    _pasajeroInicial = value;
                    OnPropertyChanged("PasajeroInicial");
                }
            }
        }
        [DataMember]
        public string PasajeroFinal
        {
            get { return _pasajeroFinal; }
            set
            {
                if (_pasajeroFinal != value)
                {
                    _pasajeroFinal = value;
                    OnPropertyChanged("PasajeroFinal");
                }
            }
        }
        [DataMember]
        public string CilindrajeInicial
        {
            get { return _cilindrajeInicial; }
            set
            {
                if (_cilindrajeInicial != value)
                {
                    _cilindrajeInicial = value;
                    OnPropertyChanged("CilindrajeInicial");
                }
            }
        }
        [DataMember]
        public string CilindrajeFinal
        {
            get { return _cilindrajeFinal; }
            set
            {
                if (_cilindrajeFinal != value)
                {
                    _cilindrajeFinal = value;
                    OnPropertyChanged("CilindrajeFinal");
                }
            }
        }
        [DataMember]
        public string EdadInicial
        {
            get { return _edadInicial; }
            set
            {
                if (_edadInicial != value)
                {
                    _edadInicial = value;
                    OnPropertyChanged("EdadInicial");
                }
            }
        }
        [DataMember]
        public string EdadFinal
        {
            get { return _edadFinal; }
            set
            {
                if (_edadFinal != value)
                {
                    _edadFinal = value;
                    OnPropertyChanged("EdadFinal");
                }
            }
        }
        [DataMember]
        public string ToneladaInicial
        {
            get { return _toneladaInicial; }
            set
            {
                if (_toneladaInicial != value)
                {
                    _toneladaInicial = value;
                    OnPropertyChanged("ToneladaInicial");
                }
            }
        }
        [DataMember]
        public string ToneladaFinal
        {
            get { return _toneladaFinal; }
            set
            {
                if (_toneladaFinal != value)
                {
                    _toneladaFinal = value;
                    OnPropertyChanged("ToneladaFinal");
                }
            }
        }
        #endregion

        /// <summary>
        /// This override has an empty body, so a call does nothing here; the class declares no
        /// properties that refer to other entities.
        /// </summary>
        protected override void ClearNavigationProperties()
        { 
        }
    }
}
