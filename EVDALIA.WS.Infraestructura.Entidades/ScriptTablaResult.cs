/*
 * Defines a complex, non-entity value holding one string, FieldValue, that notifies its owner
 * around each change instead of being tracked on its own. When the setter gets a new value, it
 * first raises ComplexPropertyChanging, then stores the value, then raises PropertyChanged, so
 * listeners can act before the old value is gone. The static RecordComplexOriginalValues lets a
 * parent's ObjectChangeTracker save FieldValue under a dotted property path.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Globalization;
namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades
    public class ScriptTablaResult : INotifyComplexPropertyChanging, INotifyPropertyChanged
    {
    #region Primitive Properties
    
        [DataMemberAttribute()]
        public string FieldValue
        {
            get
            {
                return _fieldValue;
            }
            set
            {
                if (_fieldValue != value)
                {
                    // Raised before the assignment so a handler can still read the old FieldValue.
                    OnComplexPropertyChanging();
                    _fieldValue = value;
                    OnPropertyChanged("FieldValue");
                }
            }
        }
        private string _fieldValue;

    #endregion
    
    
        private void OnComplexPropertyChanging()
        {
            if (_complexPropertyChanging != null)
            {
                _complexPropertyChanging(this, new EventArgs());
            }
        }
        
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the
        /// INotifyComplexPropertyChanging interface, while the private backing event keeps
        /// invocation inside this class.
        /// </summary>
        event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging 
        { 
            add
            {
                _complexPropertyChanging += value;
            }
            remove
            {
                _complexPropertyChanging -= value;
            }
        }
        private event EventHandler _complexPropertyChanging;
        
    
        private void OnPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        public static void RecordComplexOriginalValues(string parentPropertyName, ScriptTablaResult complexObject, ObjectChangeTracker changeTracker)
        {
            if (String.IsNullOrEmpty(parentPropertyName))
            {
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            }
            if (changeTracker == null)
            {
                throw new ArgumentNullException("changeTracker");
            }
            // The key is the parent property name plus ".FieldValue", formatted with the invariant
            // culture. For parent "Resultado" it records "Resultado.FieldValue", and a null
            // complexObject records null rather than throwing.
            changeTracker.RecordOriginalValue(String.Format(CultureInfo.InvariantCulture, "{0}.FieldValue", parentPropertyName), complexObject == null ? null : complexObject.FieldValue);
        }
    }

    #endregion
}
