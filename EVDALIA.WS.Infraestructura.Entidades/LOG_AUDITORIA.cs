/*
 * Holds one audit entry: the table, the record id and the operation, the changed fields, the
 * program, the user and an optional modification time, keyed by the integer Id_Log_auditoria. Each
 * setter returns early when the value is unchanged; otherwise it stores the value and calls the
 * inherited OnPropertyChanged with the property's name. The key setter also checks the inherited
 * ChangeTracker first.
 */
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable()]
	[DataContractAttribute()]
	[DataObject]
	[CLSCompliant(true)]
	public class LOG_AUDITORIA : EntityBase
    {
		#region Primitive Properties
	
		[DataMemberAttribute()]
		public Int32 Id_Log_auditoria
		{
			get
			{
				return _id_Log_auditoria;
			}
			set
			{
				if (_id_Log_auditoria != value)
				{
					// A change of id is allowed only with tracking disabled or in the Added state;
					// for example, a tracked entry in any other state that is set from 5 to 6
					// throws, and 5 is kept.
					if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
					{
						throw new InvalidOperationException("La propiedad 'Id_Log_auditoria' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
					}
					_id_Log_auditoria = value;
					OnPropertyChanged("Id_Log_auditoria");
				}
			}
		}
		/// <summary>
		/// An entry that has not been assigned an id has the default value 0.
		/// </summary>
		private Int32 _id_Log_auditoria;
	
		[DataMemberAttribute()]
		public String Tabla
		{
			get
			{
				return _tabla;
			}
			set
			{
				if (_tabla != value)
				{
					_tabla = value;
					OnPropertyChanged("Tabla");
				}
			}
		}
		private String _tabla;
	
		[DataMemberAttribute()]
		public String Id_registro
		{
			get
			{
				return _id_registro;
			}
			set
			{
				if (_id_registro != value)
				{
					_id_registro = value;
					OnPropertyChanged("Id_registro");
				}
			}
		}
		private String _id_registro;
	
		[DataMemberAttribute()]
		public String operacion
		{
			get
			{
				return _operacion;
			}
			set
			{
				if (_operacion != value)
				{
					_operacion = value;
					OnPropertyChanged("operacion");
				}
			}
		}
		private String _operacion;
	
		[DataMemberAttribute()]
		public String Campos_Actualizados
		{
			get
			{
				return _campos_Actualizados;
			}
			set
			{
				if (_campos_Actualizados != value)
				{
					_campos_Actualizados = value;
					OnPropertyChanged("Campos_Actualizados");
				}
			}
		}
		private String _campos_Actualizados;
	
		[DataMemberAttribute()]
		public String Programa
		{
			get
			{
				return _programa;
			}
			set
			{
				if (_programa != value)
				{
					_programa = value;
					OnPropertyChanged("Programa");
				}
			}
		}
		private String _programa;
	
		[DataMemberAttribute()]
		public String Usuario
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
		private String _usuario;
	
		[DataMemberAttribute()]
		public Nullable<DateTime> Fecha_Modificacion
		{
			get
			{
				return _fecha_Modificacion;
			}
			set
			{
				// Lifted comparison on Nullable<DateTime>: null against null counts as equal and
				// is skipped, while null against a date counts as different, so clearing a set
				// date still notifies.
				if (_fecha_Modificacion != value)
				{
					_fecha_Modificacion = value;
					OnPropertyChanged("Fecha_Modificacion");
				}
			}
		}
		private Nullable<DateTime> _fecha_Modificacion;


		#endregion
		#region Navigation Properties
		#endregion

		/// <summary>
		/// With no navigation properties, the override does nothing.
		/// </summary>
		protected override void ClearNavigationProperties()
		{

		}
    }

}
