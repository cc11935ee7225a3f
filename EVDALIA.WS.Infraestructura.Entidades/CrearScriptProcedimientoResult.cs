/*
 * A complex value holding ProcName, CreateScript, Create_Date and Modify_Date. It exposes change
 * events through explicitly implemented interfaces instead of carrying a tracker. When a property
 * receives a different value, the setter raises ComplexPropertyChanging before the assignment and
 * PropertyChanged after it. The static RecordComplexOriginalValues copies the four current values
 * into a given ObjectChangeTracker, under names prefixed by the owning property's name.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
	using System;
	using System.Runtime.Serialization;
	using System.ComponentModel;

	/// <summary>
	/// It does not derive from EntityBase, so it has no ChangeTracker of its own; original values
	/// reach a tracker only through RecordComplexOriginalValues.
	/// </summary>
	public class CrearScriptProcedimientoResult : INotifyComplexPropertyChanging, INotifyPropertyChanged
	{
        #region Propiedades

		private string _procName;
        [DataMemberAttribute()]
        public string ProcName
        {
            get
            {
                return _procName;
            }
			set
            {
                if (_procName != value)
                {
                    // The changing event fires while the old value is still in the field, so a
                    // handler reading ProcName at that moment sees the previous value.
                    // PropertyChanged follows the assignment.
                    OnComplexPropertyChanging();
					_procName = value;					OnPropertyChanged("ProcName");
                }
            }
        }

		private string _createScript;
        [DataMemberAttribute()]
        public string CreateScript
        {
            get
            {
                return _createScript;
            }
			set
            {
                if (_createScript != value)
                {
                    OnComplexPropertyChanging();
					_createScript = value;					OnPropertyChanged("CreateScript");
                }
            }
        }

		private System.DateTime _create_Date;
        [DataMemberAttribute()]
        public System.DateTime Create_Date
        {
            get
            {
                return _create_Date;
            }
			set
            {
                if (_create_Date != value)
                {
                    OnComplexPropertyChanging();
					_create_Date = value;					OnPropertyChanged("Create_Date");
                }
            }
        }

		private System.DateTime _modify_Date;
        [DataMemberAttribute()]
        public System.DateTime Modify_Date
        {
            get
            {
                return _modify_Date;
            }
			set
            {
                if (_modify_Date != value)
                {
                    OnComplexPropertyChanging();
					_modify_Date = value;					OnPropertyChanged("Modify_Date");
                }
            }
        }
        #endregion

    #region INotifyComplexPropertyChanging Members

    private void OnComplexPropertyChanging()
    {
        // With no subscribers the backing event is null and nothing is raised; handlers receive a
        // fresh EventArgs that carries no data.
        if (_complexPropertyChanging != null)
        {
            _complexPropertyChanging(this, new EventArgs());
        }
    }

    /// <summary>
    /// Because of the explicit implementation, handlers attach only through a reference typed as
    /// the interface, which forwards to the private backing event.
    /// </summary>
    event EventHandler INotifyComplexPropertyChanging.ComplexPropertyChanging
    {
        add { _complexPropertyChanging += value; }
        remove { _complexPropertyChanging -= value; }
    }

    private event EventHandler _complexPropertyChanging;

    #endregion
    #region INotifyPropertyChanged Members

    private void OnPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Este evento es desencadenado cuando se cambia el valor de una propiedad primitiva
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }

    private event PropertyChangedEventHandler _propertyChanged;

    #endregion

        /// <summary>
        /// parentPropertyName must be non-empty and changeTracker non-null, or ArgumentException or
        /// ArgumentNullException is thrown. A null complexObject is allowed and records null under
        /// all four names. With parentPropertyName "Resultado", the keys are "Resultado.ProcName",
        /// "Resultado.CreateScript", "Resultado.Create_Date" and "Resultado.Modify_Date".
        /// </summary>
        public static void RecordComplexOriginalValues(String parentPropertyName, CrearScriptProcedimientoResult complexObject, ObjectChangeTracker changeTracker)
        {
            if (String.IsNullOrEmpty(parentPropertyName))
                throw new ArgumentException("String parameter cannot be null or empty.", "parentPropertyName");
            if (changeTracker == null)
                throw new ArgumentNullException("changeTracker");

			changeTracker.RecordOriginalValue(parentPropertyName + ".ProcName", (complexObject == null ? null : complexObject.ProcName));
			changeTracker.RecordOriginalValue(parentPropertyName + ".CreateScript", (complexObject == null ? null : complexObject.CreateScript));
			// The cast to object lets the conditional combine null with a DateTime by boxing the
			// date; without it the expression would not compile.
			changeTracker.RecordOriginalValue(parentPropertyName + ".Create_Date", (complexObject == null ? null : (object)complexObject.Create_Date));
			changeTracker.RecordOriginalValue(parentPropertyName + ".Modify_Date", (complexObject == null ? null : (object)complexObject.Modify_Date));
        }
    }
}
