/*
 * Exposes each database table as a lazily created object set and acts as a unit of work for
 * entities that carry their own change trackers. All three constructors run Initialize, which
 * turns off proxies and lazy loading and hooks materialization, so every tracked entity read from
 * the store starts out marked unchanged and has its foreign key values recorded. Callers attach
 * edited entity graphs with RegisterChanges and then persist them with Commit or
 * CommitAndRefreshChanges. Both of these save first and then reset the tracker of every attached
 * tracked entity to unchanged. RollbackChanges reloads modified entities from the database, and
 * ExecuteQuery and ExecuteCommand send raw SQL straight to the store.
 */
namespace EVDALIA.WS.Persistencia.UnidadTrabajo {
    using System.Data;
    using System.Data.Objects;
    using System.Data.EntityClient;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using EVDALIA.WS.Infraestructura.Entidades;

    [System.Diagnostics.DebuggerNonUserCode]
    public partial class EVDALIAEntities : ObjectContext, IEvdaliaUnitOfWork
    {
        /// <summary>
        /// The "name=" form tells the EntityClient provider to look up a connection string entry of
        /// that name in the application configuration, instead of parsing this text as the
        /// connection string itself.
        /// </summary>
        public const string ConnectionString = "name=EVDALIAEntities";
        /// <summary>
        /// This must match the entity container name in the model. The base constructors use it to
        /// resolve the unqualified entity set names passed to CreateObjectSet, and the type-only
        /// CreateObjectSet calls in CreateSet and RegisterChanges search this container.
        /// </summary>
        public const string ContainerName = "EVDALIAEntities";
    
        #region Constructors
    
        /// <summary>
        /// Uses the configured named connection. Initialize runs after the base constructor, so the
        /// context options and the event hook are in place before any query can run.
        /// </summary>
        public EVDALIAEntities()
            : base(ConnectionString, ContainerName)
        {
            Initialize();
        }
    
        /// <summary>
        /// The argument may be either a "name=" reference or a full entity connection string.
        /// Either way it is combined with the same container name.
        /// </summary>
        public EVDALIAEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
            Initialize();
        }
    
        /// <summary>
        /// Wraps a connection the caller already built. Like the other constructors, it needs
        /// Initialize so that materialized entities get the same tracker handling.
        /// </summary>
        public EVDALIAEntities(EntityConnection connection)
            : base(connection, ContainerName)
        {
            Initialize();
        }
    
        /// <summary>
        /// Every constructor must call this. Without it, entities would be loaded as proxies with
        /// lazy loading on, and their trackers would not be reset on load.
        /// </summary>
        private void Initialize()
        {
            // With proxies off, queries return instances of the entity classes themselves rather
            // than generated subclasses.
            ContextOptions.ProxyCreationEnabled = false;
            // With lazy loading off, a navigation property stays empty unless its related data was
            // loaded explicitly in the query or attached later. Reading it does not go back to the
            // database.
            ContextOptions.LazyLoadingEnabled = false;
            // The handler fires once for each object the context creates from query results,
            // before the caller sees that object.
            this.ObjectMaterialized += HandleObjectMaterialized;
        }

        /// <summary>
        /// Makes each tracked entity coming from the store start in the unchanged state. Without
        /// this, setting its properties during materialization could leave its own tracker
        /// reporting changes that no caller made.
        /// </summary>
        private void HandleObjectMaterialized(object sender, ObjectMaterializedEventArgs e)
        {
            // Entities that do not implement the tracker interface fail this cast and pass through
            // with no handling at all.
            var entity = e.Entity as EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker;
            if (entity != null)
            {
                // The flag is saved because MarkAsUnchanged may change it. The finally block puts
                // it back to its value before the call, even if MarkAsUnchanged throws.
                var previousValue = entity.ChangeTracker.ChangeTrackingEnabled;
                try
                {
                    entity.MarkAsUnchanged();
                }
                finally
                {
                    entity.ChangeTracker.ChangeTrackingEnabled = previousValue;
                }

                // store FK relations
                this.StoreReferenceKeyValues(entity);
            }
        }

        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// Each table follows the same pattern: a private field caches the set, so repeated reads
        /// of the property return one ObjectSet instance per context. The string passed to
        /// CreateObjectSet must equal the entity set name in the container, or the first read of
        /// the property throws.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Archivos> _archivos;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Archivos> Archivos
        {
            // The null-coalescing assignment builds the set only on first access. This
            // check-then-assign is not synchronized, which matches an ObjectContext used from one
            // thread.
            get { return  _archivos  ?? (_archivos = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Archivos>("Archivos")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ARP> _aRP;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ARP> ARP
        {
            get { return  _aRP  ?? (_aRP = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ARP>("ARP")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Aseguradoras> _aseguradoras;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Aseguradoras> Aseguradoras
        {
            get { return  _aseguradoras  ?? (_aseguradoras = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Aseguradoras>("Aseguradoras")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Bancos> _bancos;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Bancos> Bancos
        {
            get { return  _bancos  ?? (_bancos = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Bancos>("Bancos")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Campos> _campos;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Campos> Campos
        {
            get { return  _campos  ?? (_campos = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Campos>("Campos")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Categorias> _categorias;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Categorias> Categorias
        {
            get { return  _categorias  ?? (_categorias = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Categorias>("Categorias")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Clase_Aportante_Tipo_Cotizante> _clase_Aportante_Tipo_Cotizante;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Clase_Aportante_Tipo_Cotizante> Clase_Aportante_Tipo_Cotizante
        {
            get { return  _clase_Aportante_Tipo_Cotizante  ?? (_clase_Aportante_Tipo_Cotizante = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Clase_Aportante_Tipo_Cotizante>("Clase_Aportante_Tipo_Cotizante")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.CorreoNotificaEvdalia> _correoNotificaEvdalia;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.CorreoNotificaEvdalia> CorreoNotificaEvdalia
        {
            get { return  _correoNotificaEvdalia  ?? (_correoNotificaEvdalia = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.CorreoNotificaEvdalia>("CorreoNotificaEvdalia")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Calculados> _datos_Calculados;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Calculados> Datos_Calculados
        {
            get { return  _datos_Calculados  ?? (_datos_Calculados = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Calculados>("Datos_Calculados")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Originales> _datos_Originales;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Originales> Datos_Originales
        {
            get { return  _datos_Originales  ?? (_datos_Originales = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Datos_Originales>("Datos_Originales")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Departamentos> _departamentos;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Departamentos> Departamentos
        {
            get { return  _departamentos  ?? (_departamentos = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Departamentos>("Departamentos")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Descuentos> _descuentos;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Descuentos> Descuentos
        {
            get { return  _descuentos  ?? (_descuentos = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Descuentos>("Descuentos")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Edades_Tipo_Documento> _edades_Tipo_Documento;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Edades_Tipo_Documento> Edades_Tipo_Documento
        {
            get { return  _edades_Tipo_Documento  ?? (_edades_Tipo_Documento = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Edades_Tipo_Documento>("Edades_Tipo_Documento")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Entidades> _entidades;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Entidades> Entidades
        {
            get { return  _entidades  ?? (_entidades = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Entidades>("Entidades")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Glosas> _glosas;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Glosas> Glosas
        {
            get { return  _glosas  ?? (_glosas = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Glosas>("Glosas")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.GRUPO_ETAREO> _gRUPO_ETAREO;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.GRUPO_ETAREO> GRUPO_ETAREO
        {
            get { return  _gRUPO_ETAREO  ?? (_gRUPO_ETAREO = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.GRUPO_ETAREO>("GRUPO_ETAREO")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario> _iBC_Diario;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario> IBC_Diario
        {
            get { return  _iBC_Diario  ?? (_iBC_Diario = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario>("IBC_Diario")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_25> _iBC_Diario_25;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_25> IBC_Diario_25
        {
            get { return  _iBC_Diario_25  ?? (_iBC_Diario_25 = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_25>("IBC_Diario_25")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_45> _iBC_Diario_45;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_45> IBC_Diario_45
        {
            get { return  _iBC_Diario_45  ?? (_iBC_Diario_45 = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Diario_45>("IBC_Diario_45")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Madres_Comunitarias> _iBC_Madres_Comunitarias;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Madres_Comunitarias> IBC_Madres_Comunitarias
        {
            get { return  _iBC_Madres_Comunitarias  ?? (_iBC_Madres_Comunitarias = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IBC_Madres_Comunitarias>("IBC_Madres_Comunitarias")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.InfoAppEvdalia> _infoAppEvdalia;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.InfoAppEvdalia> InfoAppEvdalia
        {
            get { return  _infoAppEvdalia  ?? (_infoAppEvdalia = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.InfoAppEvdalia>("InfoAppEvdalia")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Informacion_Archivo> _informacion_Archivo;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Informacion_Archivo> Informacion_Archivo
        {
            get { return  _informacion_Archivo  ?? (_informacion_Archivo = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Informacion_Archivo>("Informacion_Archivo")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IPSHabilitadas> _iPSHabilitadas;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IPSHabilitadas> IPSHabilitadas
        {
            get { return  _iPSHabilitadas  ?? (_iPSHabilitadas = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.IPSHabilitadas>("IPSHabilitadas")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LOG_AUDITORIA> _lOG_AUDITORIA;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LOG_AUDITORIA> LOG_AUDITORIA
        {
            get { return  _lOG_AUDITORIA  ?? (_lOG_AUDITORIA = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LOG_AUDITORIA>("LOG_AUDITORIA")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LogCorreoNotificaEvdalia> _logCorreoNotificaEvdalia;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LogCorreoNotificaEvdalia> LogCorreoNotificaEvdalia
        {
            get { return  _logCorreoNotificaEvdalia  ?? (_logCorreoNotificaEvdalia = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.LogCorreoNotificaEvdalia>("LogCorreoNotificaEvdalia")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.EvdaliaSetup> _evdaliaSetup;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.EvdaliaSetup> EvdaliaSetup
        {
            get { return  _evdaliaSetup  ?? (_evdaliaSetup = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.EvdaliaSetup>("EvdaliaSetup")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Municipios> _municipios;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Municipios> Municipios
        {
            get { return  _municipios  ?? (_municipios = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Municipios>("Municipios")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Operadores> _operadores;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Operadores> Operadores
        {
            get { return  _operadores  ?? (_operadores = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Operadores>("Operadores")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.PARAMETROS> _pARAMETROS;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.PARAMETROS> PARAMETROS
        {
            get { return  _pARAMETROS  ?? (_pARAMETROS = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.PARAMETROS>("PARAMETROS")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Pensionados_Cotizaciones> _pensionados_Cotizaciones;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Pensionados_Cotizaciones> Pensionados_Cotizaciones
        {
            get { return  _pensionados_Cotizaciones  ?? (_pensionados_Cotizaciones = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Pensionados_Cotizaciones>("Pensionados_Cotizaciones")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Porcentaje_Cotizaciones> _porcentaje_Cotizaciones;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Porcentaje_Cotizaciones> Porcentaje_Cotizaciones
        {
            get { return  _porcentaje_Cotizaciones  ?? (_porcentaje_Cotizaciones = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Porcentaje_Cotizaciones>("Porcentaje_Cotizaciones")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Sincronizacion> _sincronizacion;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Sincronizacion> Sincronizacion
        {
            get { return  _sincronizacion  ?? (_sincronizacion = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Sincronizacion>("Sincronizacion")); }
        }
        /// <summary>
        /// This set follows the same lazy pattern as the others. Its name is resolved against the
        /// same container, so it has to be mapped in the model like the business tables.
        /// </summary>
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.sysdiagrams> _sysdiagrams;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.sysdiagrams> sysdiagrams
        {
            get { return  _sysdiagrams  ?? (_sysdiagrams = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.sysdiagrams>("sysdiagrams")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tarifa> _tarifa;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tarifa> Tarifa
        {
            get { return  _tarifa  ?? (_tarifa = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tarifa>("Tarifa")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.TECHOS_ESP> _tECHOS_ESP;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.TECHOS_ESP> TECHOS_ESP
        {
            get { return  _tECHOS_ESP  ?? (_tECHOS_ESP = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.TECHOS_ESP>("TECHOS_ESP")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tipos_Registros> _tipos_Registros;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tipos_Registros> Tipos_Registros
        {
            get { return  _tipos_Registros  ?? (_tipos_Registros = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Tipos_Registros>("Tipos_Registros")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Topes_SMMLV> _topes_SMMLV;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Topes_SMMLV> Topes_SMMLV
        {
            get { return  _topes_SMMLV  ?? (_topes_SMMLV = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Topes_SMMLV>("Topes_SMMLV")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Validaciones> _validaciones;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Validaciones> Validaciones
        {
            get { return  _validaciones  ?? (_validaciones = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.Validaciones>("Validaciones")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ValoresTarifa> _valoresTarifa;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ValoresTarifa> ValoresTarifa
        {
            get { return  _valoresTarifa  ?? (_valoresTarifa = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ValoresTarifa>("ValoresTarifa")); }
        }
        private global::System.Data.Objects.ObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ZONAS> _zONAS;
        public global::System.Data.Objects.IObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ZONAS> ZONAS
        {
            get { return  _zONAS  ?? (_zONAS = CreateObjectSet<global::EVDALIA.WS.Infraestructura.Entidades.ZONAS>("ZONAS")); }
        }
        #endregion
        #region IUnitOfWork Methods
    
        /// <summary>
        /// CreateObjectSet without a set name resolves the set from the entity type alone. It fails
        /// if the type maps to no entity set, or to more than one, in the EVDALIAEntities container.
        /// </summary>
        public global::System.Data.Objects.IObjectSet<TEntity> CreateSet<TEntity>() where TEntity : class, global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker
        {
            // The result is not stored in a field the way the named properties are, so each call
            // asks the context for the set again.
            return CreateObjectSet<TEntity>();
        }

        /// <summary>
        /// The item's own change tracker, not the context, records whether its objects were added,
        /// modified or deleted. Applying the changes attaches the graph to this context with those
        /// states, so the next Commit or CommitAndRefreshChanges writes them out.
        /// </summary>
        public void RegisterChanges<TEntity>(TEntity item) where TEntity : class, global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker
        {
            // The set is resolved by type alone, so this fails in the same cases as CreateSet: the
            // type maps to no entity set, or to more than one.
            this.CreateObjectSet<TEntity>().ApplyChanges(item);
        }
    
        /// <summary>
        /// Saves pending changes, with one retry if an optimistic concurrency check fails. On
        /// success the attached tracked entities are left marked unchanged, so they can be edited
        /// and registered again.
        /// </summary>
        public void CommitAndRefreshChanges()
        {
            try
            {
                // If this throws anything other than OptimisticConcurrencyException, the exception
                // propagates and the trackers are left as they were.
                this.SaveChanges();
    
                // Mark everything as unchanged
                var steEntities = ObjectStateManager.GetObjectStateEntries(~System.Data.EntityState.Detached)
                                                     .Where(entry => entry.Entity != null && (entry.Entity is global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker))
                                                     .Select(entry => entry.Entity as global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker);
    
                // ToList runs the state-manager query once, before any tracker is touched. The
                // reset therefore does not enumerate state entries while it changes entity state.
                steEntities.ToList().ForEach(ste => ste.MarkAsUnchanged());
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Refresh ObjectContext and try again
                this.Refresh(RefreshMode.ClientWins, ex.StateEntries
                                                         .Select(se => se.Entity));
                // There is only one retry. If a new conflict arises between the refresh and this
                // save, the exception leaves the method.
                this.SaveChanges();
    
                // Mark everything as unchanged
                var steEntities = ObjectStateManager.GetObjectStateEntries(~System.Data.EntityState.Detached)
                                                    .Where(entry => entry.Entity != null && (entry.Entity is global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker))
                                                    .Select(entry => entry.Entity as global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker);
    
                // This repeats the reset done on the success path, so after a successful retry the
                // trackers end in the same state as after a first-try save.
                steEntities.ToList().ForEach(ste => ste.MarkAsUnchanged());
            }
        }
    
        /// <summary>
        /// Like CommitAndRefreshChanges but with no concurrency retry. A failed save propagates
        /// before any tracker is reset, so the entities keep their pending states.
        /// </summary>
        public void Commit()
        {
            this.SaveChanges();
    
            // Mark everything as unchanged
            var steEntities = ObjectStateManager.GetObjectStateEntries(~System.Data.EntityState.Detached)
                                                .Where(entry => entry.Entity != null && (entry.Entity is global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker))
                                                .Select(entry => entry.Entity as global::EVDALIA.WS.Infraestructura.Entidades.IObjectWithChangeTracker);
    
            // The snapshot is taken before resetting for the same reason as in
            // CommitAndRefreshChanges. The entries come from the whole context, not only from the
            // entities just saved.
            steEntities.ToList().ForEach(ste => ste.MarkAsUnchanged());
        }

        /// <summary>
        /// Discards edits to modified entities by reloading them from the database. Entities in the
        /// Added or Deleted state are not selected, so this method leaves them pending.
        /// </summary>
        public void RollbackChanges()
        {
            // Only Modified entries are taken. Relationship entries are filtered out because they
            // have no entity to refresh.
            var modifiedEntityEntries = ObjectStateManager.GetObjectStateEntries(System.Data.EntityState.Modified)
                .Where(ose => !ose.IsRelationship && ose.Entity != null)
                .Select(ose => ose.Entity);

            // StoreWins overwrites the current values with the stored ones, and the refreshed
            // entries become unchanged in the state manager.
            this.Refresh(RefreshMode.StoreWins, modifiedEntityEntries);
        }
        #endregion
        #region IQueryableUnitOfWork Methods
    
        /// <summary>
        /// The SQL goes to the store as written. Result columns are matched to TEntity properties
        /// by name, and the parameters can be DbParameter objects or plain values referenced
        /// through {0}, {1} placeholders. The rows are not attached to this context, and the
        /// returned sequence can be enumerated only once.
        /// </summary>
        public IEnumerable<TEntity> ExecuteQuery<TEntity>(string sqlQuery, params object[] parameters)
        {
            return this.ExecuteStoreQuery<TEntity>(sqlQuery, parameters);
        }
    
        /// <summary>
        /// Returns the affected-row count that the provider reports. The command bypasses the state
        /// manager, so entities already loaded here do not reflect the changes it makes.
        /// </summary>
        public int ExecuteCommand(string sqlCommand, params object[] parameters)
        {
            return this.ExecuteStoreCommand(sqlCommand, parameters);
        }
        #endregion
    }
}
