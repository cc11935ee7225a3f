/*
 * Maps a row of the sysdiagrams table to a serializable entity with change notification.
 * diagram_id is the only property guarded as a key, so with tracking enabled it can change only
 * when the object is Added. The diagram content is held in definition as a byte array, and version
 * is optional. Each setter returns without storing or notifying when the value is unchanged.
 */
#region

using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Base;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades
{
    /// <summary>
    /// Clase sysdiagrams, configurada para la tabla de Datos sysdiagrams.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class sysdiagrams : EntityBase
    {
        #region Campos privados
		private String _name;
		private Int32 _principal_id;
		private Int32 _diagram_id;
		/// <summary>
		/// Nullable, so a row without a version keeps null instead of 0.
		/// </summary>
		private Nullable<Int32> _version;
		private byte[] _definition;

        #endregion
        
        #region Propiedades públicas
		/// <summary>
		/// name
		/// </summary>
		[DataMemberAttribute()]
		public String name
		{
			get { return _name; }
			set {
				if (name == value)
					return;
				_name = value;
				OnPropertyChanged("name");
			}
		}		
		/// <summary>
		/// principal_id
		/// </summary>
		[DataMemberAttribute()]
		public Int32 principal_id
		{
			get { return _principal_id; }
			set {
				if (principal_id == value)
					return;
				_principal_id = value;
				OnPropertyChanged("principal_id");
			}
		}		
		/// <summary>
		/// diagram_id
		/// </summary>
		[DataMemberAttribute()]
		public Int32 diagram_id
		{
			get { return _diagram_id; }
			set {
				if (diagram_id == value)
					return;
				// The guard follows the equality check, so only a real key change on a tracked
				// object that is not Added throws.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "diagram_id" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_diagram_id = value;
				OnPropertyChanged("diagram_id");
			}
		}		
		/// <summary>
		/// version
		/// </summary>
		[DataMemberAttribute()]
		public Nullable<Int32> version
		{
			get { return _version; }
			set {
				if (version == value)
					return;
				_version = value;
				OnPropertyChanged("version");
			}
		}		
		/// <summary>
		/// definition
		/// </summary>
		[DataMemberAttribute()]
		public byte[] definition
		{
			get { return _definition; }
			set {
				// For arrays, == compares references: a new array with identical bytes counts as a
				// change and raises a notification, while editing the current array in place
				// raises none because the reference stays the same.
				if (definition == value)
					return;
				// The array reference itself is stored, so later edits the caller makes to that
				// array show through definition.
				_definition = value;
				OnPropertyChanged("definition");
			}
		}		
        #endregion
        
        #region Métodos privados

        /// <summary>
        /// Borra las propiedades de navegación
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
