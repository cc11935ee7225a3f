/*
 * Represents one row of the ZONAS table as a serializable entity with change notification through
 * EntityBase. Both codigo and fecha_inicio are guarded as key properties, so with tracking enabled
 * either can change only while the object is Added. fecha_fin, nombre and the three update-audit
 * properties can change at any time. Nothing here fills fecha_actualizacion, usuario_actualizacion
 * or programa_actualizacion automatically, and nothing checks how fecha_inicio and fecha_fin
 * relate.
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
    /// Clase ZONAS, configurada para la tabla de Datos ZONAS.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class ZONAS : EntityBase
    {
        #region Campos privados
		private String _codigo;
		private String _nombre;
		/// <summary>
		/// DateTime is not nullable, so an unset date holds DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _fecha_inicio;
		private DateTime _fecha_fin;
		private DateTime _fecha_actualizacion;
		private String _usuario_actualizacion;
		private String _programa_actualizacion;

        #endregion
        
        #region Propiedades públicas
		/// <summary>
		/// codigo
		/// </summary>
		[DataMemberAttribute()]
		public String codigo
		{
			get { return _codigo; }
			set {
				// Equality is checked first, so reassigning the same codigo on a tracked object
				// neither throws nor notifies.
				if (codigo == value)
					return;
				// The message names the property with the same literal as the notification, so
				// renaming it means updating both strings.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "codigo" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_codigo = value;
				OnPropertyChanged("codigo");
			}
		}		
		/// <summary>
		/// nombre
		/// </summary>
		[DataMemberAttribute()]
		public String nombre
		{
			get { return _nombre; }
			set {
				if (nombre == value)
					return;
				_nombre = value;
				OnPropertyChanged("nombre");
			}
		}		
		/// <summary>
		/// fecha_inicio
		/// </summary>
		[DataMemberAttribute()]
		public DateTime fecha_inicio
		{
			get { return _fecha_inicio; }
			set {
				// DateTime == compares only ticks and ignores Kind, so a Utc value and a Local
				// value with the same ticks count as equal; such an assignment keeps the old Kind
				// and cannot trip the key guard.
				if (fecha_inicio == value)
					return;
				// As with codigo, a real change to fecha_inicio on a tracked object that is not
				// Added throws before the field is written.
				if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    throw new InvalidOperationException("La propiedad '" + "fecha_inicio" + "' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				_fecha_inicio = value;
				OnPropertyChanged("fecha_inicio");
			}
		}		
		/// <summary>
		/// fecha_fin
		/// </summary>
		[DataMemberAttribute()]
		public DateTime fecha_fin
		{
			get { return _fecha_fin; }
			set {
				// No comparison with fecha_inicio is made, so a fecha_fin earlier than
				// fecha_inicio is stored without complaint.
				if (fecha_fin == value)
					return;
				_fecha_fin = value;
				OnPropertyChanged("fecha_fin");
			}
		}		
		/// <summary>
		/// fecha_actualizacion
		/// </summary>
		[DataMemberAttribute()]
		public DateTime fecha_actualizacion
		{
			get { return _fecha_actualizacion; }
			set {
				// This audit date changes only when a caller sets it; editing other properties
				// does not touch it.
				if (fecha_actualizacion == value)
					return;
				_fecha_actualizacion = value;
				OnPropertyChanged("fecha_actualizacion");
			}
		}		
		/// <summary>
		/// usuario_actualizacion
		/// </summary>
		[DataMemberAttribute()]
		public String usuario_actualizacion
		{
			get { return _usuario_actualizacion; }
			set {
				if (usuario_actualizacion == value)
					return;
				_usuario_actualizacion = value;
				OnPropertyChanged("usuario_actualizacion");
			}
		}		
		/// <summary>
		/// programa_actualizacion
		/// </summary>
		[DataMemberAttribute()]
		public String programa_actualizacion
		{
			get { return _programa_actualizacion; }
			set {
				if (programa_actualizacion == value)
					return;
				_programa_actualizacion = value;
				OnPropertyChanged("programa_actualizacion");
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
