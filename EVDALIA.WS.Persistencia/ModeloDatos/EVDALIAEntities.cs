/*
 * Entity Framework object context for the EVDALIA model. It connects through one of three
 * constructors, exposes one ObjectSet per entity set for querying, and offers one AddTo method per
 * set for inserting new entities. Each of the 40 set properties builds its ObjectSet on first read
 * and returns the cached instance after that, and each AddTo method passes the matching set name
 * to AddObject. All three constructors turn lazy loading off, so related data arrives only when a
 * query asks for it. Entities passed to the AddTo methods are written only when SaveChanges runs
 * on the same instance.
 */
using System.Data.Objects;
using System.Data.EntityClient;
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    /// <summary>
    /// Object context for the EVDALIAEntities container. It tracks every entity it loads or adds until
    /// SaveChanges, so one instance serves one unit of work on one thread. ObjectContext is not
    /// thread-safe, and the cached sets below are built without locking. Disposing it releases the
    /// connection it opened itself.
    /// </summary>
    public class EVDALIAEntities : ObjectContext
    {
        /// <summary>
        /// Each field stays null until its property is first read, then holds that ObjectSet for
        /// the rest of this context's life; nothing resets it.
        /// </summary>
        private ObjectSet<Archivos> _Archivos;
        private ObjectSet<ARP> _ARP;
        private ObjectSet<Aseguradoras> _Aseguradoras;
        private ObjectSet<Bancos> _Bancos;
        private ObjectSet<Campos> _Campos;
        private ObjectSet<Categorias> _Categorias;
        private ObjectSet<Clase_Aportante_Tipo_Cotizante> _Clase_Aportante_Tipo_Cotizante;
        private ObjectSet<CorreoNotificaEvdalia> _CorreoNotificaEvdalia;
        private ObjectSet<Datos_Calculados> _Datos_Calculados;
        private ObjectSet<Datos_Originales> _Datos_Originales;
        private ObjectSet<Departamentos> _Departamentos;
        private ObjectSet<Descuentos> _Descuentos;
        private ObjectSet<Edades_Tipo_Documento> _Edades_Tipo_Documento;
        private ObjectSet<Entidades> _Entidades;
        private ObjectSet<Glosas> _Glosas;
        private ObjectSet<GRUPO_ETAREO> _GRUPO_ETAREO;
        private ObjectSet<IBC_Diario> _IBC_Diario;
        private ObjectSet<IBC_Diario_25> _IBC_Diario_25;
        private ObjectSet<IBC_Diario_45> _IBC_Diario_45;
        private ObjectSet<IBC_Madres_Comunitarias> _IBC_Madres_Comunitarias;
        private ObjectSet<InfoAppEvdalia> _InfoAppEvdalia;
        private ObjectSet<Informacion_Archivo> _Informacion_Archivo;
        private ObjectSet<IPSHabilitadas> _IPSHabilitadas;
        private ObjectSet<LOG_AUDITORIA> _LOG_AUDITORIA;
        private ObjectSet<LogCorreoNotificaEvdalia> _LogCorreoNotificaEvdalia;
        private ObjectSet<EvdaliaSetup> _EvdaliaSetup;
        private ObjectSet<Municipios> _Municipios;
        private ObjectSet<Operadores> _Operadores;
        private ObjectSet<PARAMETROS> _PARAMETROS;
        private ObjectSet<Pensionados_Cotizaciones> _Pensionados_Cotizaciones;
        private ObjectSet<Porcentaje_Cotizaciones> _Porcentaje_Cotizaciones;
        private ObjectSet<Sincronizacion> _Sincronizacion;
        private ObjectSet<sysdiagrams> _sysdiagrams;
        private ObjectSet<Tarifa> _Tarifa;
        private ObjectSet<TECHOS_ESP> _TECHOS_ESP;
        private ObjectSet<Tipos_Registros> _Tipos_Registros;
        private ObjectSet<Topes_SMMLV> _Topes_SMMLV;
        private ObjectSet<Validaciones> _Validaciones;
        private ObjectSet<ValoresTarifa> _ValoresTarifa;
        /// <summary>
        /// The fields are independent of one another; their order has no effect, and a set that is
        /// never read costs only a null reference.
        /// </summary>
        private ObjectSet<ZONAS> _ZONAS;
    
        /// <summary>
        /// Reads the connection string named EVDALIAEntities from the application configuration; if
        /// that entry is missing, the base constructor throws. The second argument names the
        /// default container, so the set names passed to CreateObjectSet and AddObject need no
        /// container prefix.
        /// </summary>
        public EVDALIAEntities()
            : base("name=EVDALIAEntities", "EVDALIAEntities")
        {
            // With lazy loading off, reading a navigation property of an entity from this context
            // returns only what is already loaded; related data comes from Include on a query or
            // from LoadProperty. All three constructors apply the setting, so every instance
            // behaves the same.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// Accepts either a full entity connection string, with metadata, provider and provider
        /// connection string parts, or the name= form that looks up a configuration entry.
        /// </summary>
        public EVDALIAEntities(string connectionString)
            : base(connectionString, "EVDALIAEntities")
        {
            // A malformed connection string makes the base constructor throw an ArgumentException
            // before this line runs.
            this.ContextOptions.LazyLoadingEnabled = false;
        }
    
        /// <summary>
        /// Uses an existing EntityConnection, which must already carry the metadata for this model;
        /// the caller keeps ownership of it and disposes it itself.
        /// </summary>
        public EVDALIAEntities(EntityConnection connection)
            : base(connection, "EVDALIAEntities")
        {
            // A null connection makes the base constructor throw an ArgumentNullException.
            this.ContextOptions.LazyLoadingEnabled = false;
        }

        /// <summary>
        /// Every set property follows the same steps, traced here for Archivos. On the first read
        /// _Archivos is null, so CreateObjectSet builds the set for the entity set named Archivos;
        /// later reads skip the branch and return that same object.
        /// </summary>
        public ObjectSet<Archivos> Archivos
        {
            get
            {
                if ((_Archivos == null))
                {
                    // CreateObjectSet checks the name against the model metadata: an unknown set
                    // name, or one whose element type is not Archivos, throws on this first read
                    // rather than at construction.
                    _Archivos = base.CreateObjectSet<Archivos>("Archivos");
                }
                // Caching the set does not cache rows; each enumeration of a query built on it
                // runs SQL again.
                return _Archivos;
            }
        }

        public ObjectSet<ARP> ARP
        {
            get
            {
                if ((_ARP == null))
                {
                    // Queries on this set default to MergeOption.AppendOnly: a row whose Codigo is
                    // already tracked comes back as the tracked instance, not with fresh values
                    // from the database.
                    _ARP = base.CreateObjectSet<ARP>("ARP");
                }
                return _ARP;
            }
        }

        public ObjectSet<Aseguradoras> Aseguradoras
        {
            get
            {
                if ((_Aseguradoras == null))
                {
                    // Reading a set property opens no connection; the database is contacted only
                    // when a query on it is enumerated or executed.
                    _Aseguradoras = base.CreateObjectSet<Aseguradoras>("Aseguradoras");
                }
                return _Aseguradoras;
            }
        }

        public ObjectSet<Bancos> Bancos
        {
            get
            {
                if ((_Bancos == null))
                {
                    _Bancos = base.CreateObjectSet<Bancos>("Bancos");
                }
                return _Bancos;
            }
        }

        public ObjectSet<Campos> Campos
        {
            get
            {
                if ((_Campos == null))
                {
                    // LINQ queries composed on this set are translated to SQL as a whole; a method
                    // the provider cannot translate throws NotSupportedException at enumeration.
                    _Campos = base.CreateObjectSet<Campos>("Campos");
                }
                return _Campos;
            }
        }

        public ObjectSet<Categorias> Categorias
        {
            get
            {
                if ((_Categorias == null))
                {
                    _Categorias = base.CreateObjectSet<Categorias>("Categorias");
                }
                return _Categorias;
            }
        }

        public ObjectSet<Clase_Aportante_Tipo_Cotizante> Clase_Aportante_Tipo_Cotizante
        {
            get
            {
                if ((_Clase_Aportante_Tipo_Cotizante == null))
                {
                    // The string argument is the entity set name in the container, which equals
                    // the type name for every set in this class; if a set is renamed in the model,
                    // this literal must match the new name or the getter throws.
                    _Clase_Aportante_Tipo_Cotizante = base.CreateObjectSet<Clase_Aportante_Tipo_Cotizante>("Clase_Aportante_Tipo_Cotizante");
                }
                return _Clase_Aportante_Tipo_Cotizante;
            }
        }

        public ObjectSet<CorreoNotificaEvdalia> CorreoNotificaEvdalia
        {
            get
            {
                if ((_CorreoNotificaEvdalia == null))
                {
                    _CorreoNotificaEvdalia = base.CreateObjectSet<CorreoNotificaEvdalia>("CorreoNotificaEvdalia");
                }
                return _CorreoNotificaEvdalia;
            }
        }

        public ObjectSet<Datos_Calculados> Datos_Calculados
        {
            get
            {
                if ((_Datos_Calculados == null))
                {
                    // Settings changed on this cached set, such as its MergeOption, persist for
                    // every later read of Datos_Calculados on this context.
                    _Datos_Calculados = base.CreateObjectSet<Datos_Calculados>("Datos_Calculados");
                }
                return _Datos_Calculados;
            }
        }

        public ObjectSet<Datos_Originales> Datos_Originales
        {
            get
            {
                if ((_Datos_Originales == null))
                {
                    _Datos_Originales = base.CreateObjectSet<Datos_Originales>("Datos_Originales");
                }
                return _Datos_Originales;
            }
        }

        public ObjectSet<Departamentos> Departamentos
        {
            get
            {
                if ((_Departamentos == null))
                {
                    // Because the property returns the same ObjectSet on each read, two queries
                    // started from it share the context's identity map: the same Departamentos key
                    // yields the same object instance in both results.
                    _Departamentos = base.CreateObjectSet<Departamentos>("Departamentos");
                }
                return _Departamentos;
            }
        }

        public ObjectSet<Descuentos> Descuentos
        {
            get
            {
                if ((_Descuentos == null))
                {
                    _Descuentos = base.CreateObjectSet<Descuentos>("Descuentos");
                }
                return _Descuentos;
            }
        }

        public ObjectSet<Edades_Tipo_Documento> Edades_Tipo_Documento
        {
            get
            {
                if ((_Edades_Tipo_Documento == null))
                {
                    _Edades_Tipo_Documento = base.CreateObjectSet<Edades_Tipo_Documento>("Edades_Tipo_Documento");
                }
                return _Edades_Tipo_Documento;
            }
        }

        public ObjectSet<Entidades> Entidades
        {
            get
            {
                if ((_Entidades == null))
                {
                    _Entidades = base.CreateObjectSet<Entidades>("Entidades");
                }
                return _Entidades;
            }
        }

        public ObjectSet<Glosas> Glosas
        {
            get
            {
                if ((_Glosas == null))
                {
                    // Entities returned from this set belong to this context; passing one to an
                    // AddTo method of a different EVDALIAEntities throws unless it is detached
                    // first.
                    _Glosas = base.CreateObjectSet<Glosas>("Glosas");
                }
                return _Glosas;
            }
        }

        public ObjectSet<GRUPO_ETAREO> GRUPO_ETAREO
        {
            get
            {
                if ((_GRUPO_ETAREO == null))
                {
                    _GRUPO_ETAREO = base.CreateObjectSet<GRUPO_ETAREO>("GRUPO_ETAREO");
                }
                return _GRUPO_ETAREO;
            }
        }

        public ObjectSet<IBC_Diario> IBC_Diario
        {
            get
            {
                if ((_IBC_Diario == null))
                {
                    // Each set property is independent: reading IBC_Diario does not create the
                    // IBC_Diario_25 or IBC_Diario_45 sets.
                    _IBC_Diario = base.CreateObjectSet<IBC_Diario>("IBC_Diario");
                }
                return _IBC_Diario;
            }
        }

        public ObjectSet<IBC_Diario_25> IBC_Diario_25
        {
            get
            {
                if ((_IBC_Diario_25 == null))
                {
                    _IBC_Diario_25 = base.CreateObjectSet<IBC_Diario_25>("IBC_Diario_25");
                }
                return _IBC_Diario_25;
            }
        }

        public ObjectSet<IBC_Diario_45> IBC_Diario_45
        {
            get
            {
                if ((_IBC_Diario_45 == null))
                {
                    _IBC_Diario_45 = base.CreateObjectSet<IBC_Diario_45>("IBC_Diario_45");
                }
                return _IBC_Diario_45;
            }
        }

        public ObjectSet<IBC_Madres_Comunitarias> IBC_Madres_Comunitarias
        {
            get
            {
                if ((_IBC_Madres_Comunitarias == null))
                {
                    _IBC_Madres_Comunitarias = base.CreateObjectSet<IBC_Madres_Comunitarias>("IBC_Madres_Comunitarias");
                }
                return _IBC_Madres_Comunitarias;
            }
        }

        public ObjectSet<InfoAppEvdalia> InfoAppEvdalia
        {
            get
            {
                if ((_InfoAppEvdalia == null))
                {
                    // Deletion and attachment go through the set's DeleteObject, Attach and Detach
                    // methods, since this class only wraps AddObject.
                    _InfoAppEvdalia = base.CreateObjectSet<InfoAppEvdalia>("InfoAppEvdalia");
                }
                return _InfoAppEvdalia;
            }
        }

        public ObjectSet<Informacion_Archivo> Informacion_Archivo
        {
            get
            {
                if ((_Informacion_Archivo == null))
                {
                    _Informacion_Archivo = base.CreateObjectSet<Informacion_Archivo>("Informacion_Archivo");
                }
                return _Informacion_Archivo;
            }
        }

        public ObjectSet<IPSHabilitadas> IPSHabilitadas
        {
            get
            {
                if ((_IPSHabilitadas == null))
                {
                    _IPSHabilitadas = base.CreateObjectSet<IPSHabilitadas>("IPSHabilitadas");
                }
                return _IPSHabilitadas;
            }
        }

        public ObjectSet<LOG_AUDITORIA> LOG_AUDITORIA
        {
            get
            {
                if ((_LOG_AUDITORIA == null))
                {
                    _LOG_AUDITORIA = base.CreateObjectSet<LOG_AUDITORIA>("LOG_AUDITORIA");
                }
                return _LOG_AUDITORIA;
            }
        }

        public ObjectSet<LogCorreoNotificaEvdalia> LogCorreoNotificaEvdalia
        {
            get
            {
                if ((_LogCorreoNotificaEvdalia == null))
                {
                    _LogCorreoNotificaEvdalia = base.CreateObjectSet<LogCorreoNotificaEvdalia>("LogCorreoNotificaEvdalia");
                }
                return _LogCorreoNotificaEvdalia;
            }
        }

        public ObjectSet<EvdaliaSetup> EvdaliaSetup
        {
            get
            {
                if ((_EvdaliaSetup == null))
                {
                    _EvdaliaSetup = base.CreateObjectSet<EvdaliaSetup>("EvdaliaSetup");
                }
                return _EvdaliaSetup;
            }
        }

        public ObjectSet<Municipios> Municipios
        {
            get
            {
                if ((_Municipios == null))
                {
                    // Include returns a new query rather than changing the set, so eager loading
                    // chosen for one query does not affect later reads of Municipios.
                    _Municipios = base.CreateObjectSet<Municipios>("Municipios");
                }
                return _Municipios;
            }
        }

        public ObjectSet<Operadores> Operadores
        {
            get
            {
                if ((_Operadores == null))
                {
                    _Operadores = base.CreateObjectSet<Operadores>("Operadores");
                }
                return _Operadores;
            }
        }

        public ObjectSet<PARAMETROS> PARAMETROS
        {
            get
            {
                if ((_PARAMETROS == null))
                {
                    // Entities queried through PARAMETROS with tracking stay attached until they
                    // are detached or the context is disposed, so a long-lived context grows with
                    // every such read.
                    _PARAMETROS = base.CreateObjectSet<PARAMETROS>("PARAMETROS");
                }
                return _PARAMETROS;
            }
        }

        public ObjectSet<Pensionados_Cotizaciones> Pensionados_Cotizaciones
        {
            get
            {
                if ((_Pensionados_Cotizaciones == null))
                {
                    _Pensionados_Cotizaciones = base.CreateObjectSet<Pensionados_Cotizaciones>("Pensionados_Cotizaciones");
                }
                return _Pensionados_Cotizaciones;
            }
        }

        public ObjectSet<Porcentaje_Cotizaciones> Porcentaje_Cotizaciones
        {
            get
            {
                if ((_Porcentaje_Cotizaciones == null))
                {
                    _Porcentaje_Cotizaciones = base.CreateObjectSet<Porcentaje_Cotizaciones>("Porcentaje_Cotizaciones");
                }
                return _Porcentaje_Cotizaciones;
            }
        }

        public ObjectSet<Sincronizacion> Sincronizacion
        {
            get
            {
                if ((_Sincronizacion == null))
                {
                    _Sincronizacion = base.CreateObjectSet<Sincronizacion>("Sincronizacion");
                }
                return _Sincronizacion;
            }
        }

        public ObjectSet<sysdiagrams> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // sysdiagrams is mapped and exposed the same way as the other sets, so it can
                    // be queried and added to like them.
                    _sysdiagrams = base.CreateObjectSet<sysdiagrams>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        public ObjectSet<Tarifa> Tarifa
        {
            get
            {
                if ((_Tarifa == null))
                {
                    _Tarifa = base.CreateObjectSet<Tarifa>("Tarifa");
                }
                return _Tarifa;
            }
        }

        public ObjectSet<TECHOS_ESP> TECHOS_ESP
        {
            get
            {
                if ((_TECHOS_ESP == null))
                {
                    _TECHOS_ESP = base.CreateObjectSet<TECHOS_ESP>("TECHOS_ESP");
                }
                return _TECHOS_ESP;
            }
        }

        public ObjectSet<Tipos_Registros> Tipos_Registros
        {
            get
            {
                if ((_Tipos_Registros == null))
                {
                    _Tipos_Registros = base.CreateObjectSet<Tipos_Registros>("Tipos_Registros");
                }
                return _Tipos_Registros;
            }
        }

        public ObjectSet<Topes_SMMLV> Topes_SMMLV
        {
            get
            {
                if ((_Topes_SMMLV == null))
                {
                    _Topes_SMMLV = base.CreateObjectSet<Topes_SMMLV>("Topes_SMMLV");
                }
                return _Topes_SMMLV;
            }
        }

        public ObjectSet<Validaciones> Validaciones
        {
            get
            {
                if ((_Validaciones == null))
                {
                    _Validaciones = base.CreateObjectSet<Validaciones>("Validaciones");
                }
                // With MergeOption.NoTracking set on this cached set, later queries return
                // detached entities that SaveChanges ignores unless they are attached.
                return _Validaciones;
            }
        }

        public ObjectSet<ValoresTarifa> ValoresTarifa
        {
            get
            {
                if ((_ValoresTarifa == null))
                {
                    _ValoresTarifa = base.CreateObjectSet<ValoresTarifa>("ValoresTarifa");
                }
                return _ValoresTarifa;
            }
        }

        public ObjectSet<ZONAS> ZONAS
        {
            get
            {
                if ((_ZONAS == null))
                {
                    _ZONAS = base.CreateObjectSet<ZONAS>("ZONAS");
                }
                // After this context is disposed, the cached set is still referenced, but any
                // query through it throws ObjectDisposedException.
                return _ZONAS;
            }
        }

        /// <summary>
        /// Each AddTo method wraps AddObject for one set: the entity enters the Added state and is
        /// inserted by the next SaveChanges.
        /// </summary>
        public void AddToArchivos(Archivos archivos)
        {
            // AddObject throws ArgumentNullException for null and throws if the entity is already
            // attached to another context; it also adds detached entities reachable through the
            // entity's relationships.
            base.AddObject("Archivos", archivos);
        }

        public void AddToARP(ARP aRP)
        {
            // Duplicate keys are not caught here: two ARP objects with the same Codigo can both be
            // added, because Added entities get temporary keys, and the clash appears only when
            // SaveChanges sends the inserts.
            base.AddObject("ARP", aRP);
        }

        public void AddToAseguradoras(Aseguradoras aseguradoras)
        {
            base.AddObject("Aseguradoras", aseguradoras);
        }

        public void AddToBancos(Bancos bancos)
        {
            base.AddObject("Bancos", bancos);
        }

        public void AddToCampos(Campos campos)
        {
            base.AddObject("Campos", campos);
        }

        public void AddToCategorias(Categorias categorias)
        {
            base.AddObject("Categorias", categorias);
        }

        public void AddToClase_Aportante_Tipo_Cotizante(Clase_Aportante_Tipo_Cotizante clase_Aportante_Tipo_Cotizante)
        {
            base.AddObject("Clase_Aportante_Tipo_Cotizante", clase_Aportante_Tipo_Cotizante);
        }

        public void AddToCorreoNotificaEvdalia(CorreoNotificaEvdalia correoNotificaEvdalia)
        {
            base.AddObject("CorreoNotificaEvdalia", correoNotificaEvdalia);
        }

        public void AddToDatos_Calculados(Datos_Calculados datos_Calculados)
        {
            // SaveChanges orders inserts by the relationship dependencies in the model, so they
            // need not follow the order of the AddTo calls.
            base.AddObject("Datos_Calculados", datos_Calculados);
        }

        public void AddToDatos_Originales(Datos_Originales datos_Originales)
        {
            base.AddObject("Datos_Originales", datos_Originales);
        }

        public void AddToDepartamentos(Departamentos departamentos)
        {
            base.AddObject("Departamentos", departamentos);
        }

        public void AddToDescuentos(Descuentos descuentos)
        {
            base.AddObject("Descuentos", descuentos);
        }

        public void AddToEdades_Tipo_Documento(Edades_Tipo_Documento edades_Tipo_Documento)
        {
            base.AddObject("Edades_Tipo_Documento", edades_Tipo_Documento);
        }

        public void AddToEntidades(Entidades entidades)
        {
            // The typed parameter blocks a wrong entity type at compile time, which the untyped
            // AddObject cannot do; the set name and the entity's runtime type must agree or
            // AddObject throws.
            base.AddObject("Entidades", entidades);
        }

        public void AddToGlosas(Glosas glosas)
        {
            base.AddObject("Glosas", glosas);
        }

        public void AddToGRUPO_ETAREO(GRUPO_ETAREO gRUPO_ETAREO)
        {
            base.AddObject("GRUPO_ETAREO", gRUPO_ETAREO);
        }

        public void AddToIBC_Diario(IBC_Diario iBC_Diario)
        {
            // Property values may still change after this call and before SaveChanges; the insert
            // uses the values current at save time.
            base.AddObject("IBC_Diario", iBC_Diario);
        }

        public void AddToIBC_Diario_25(IBC_Diario_25 iBC_Diario_25)
        {
            base.AddObject("IBC_Diario_25", iBC_Diario_25);
        }

        public void AddToIBC_Diario_45(IBC_Diario_45 iBC_Diario_45)
        {
            base.AddObject("IBC_Diario_45", iBC_Diario_45);
        }

        public void AddToIBC_Madres_Comunitarias(IBC_Madres_Comunitarias iBC_Madres_Comunitarias)
        {
            base.AddObject("IBC_Madres_Comunitarias", iBC_Madres_Comunitarias);
        }

        public void AddToInfoAppEvdalia(InfoAppEvdalia infoAppEvdalia)
        {
            base.AddObject("InfoAppEvdalia", infoAppEvdalia);
        }

        public void AddToInformacion_Archivo(Informacion_Archivo informacion_Archivo)
        {
            base.AddObject("Informacion_Archivo", informacion_Archivo);
        }

        public void AddToIPSHabilitadas(IPSHabilitadas iPSHabilitadas)
        {
            base.AddObject("IPSHabilitadas", iPSHabilitadas);
        }

        public void AddToLOG_AUDITORIA(LOG_AUDITORIA lOG_AUDITORIA)
        {
            // If SaveChanges fails, an entity added here stays Added in this context, so a retry
            // on the same instance tries the insert again.
            base.AddObject("LOG_AUDITORIA", lOG_AUDITORIA);
        }

        public void AddToLogCorreoNotificaEvdalia(LogCorreoNotificaEvdalia logCorreoNotificaEvdalia)
        {
            base.AddObject("LogCorreoNotificaEvdalia", logCorreoNotificaEvdalia);
        }

        public void AddToEvdaliaSetup(EvdaliaSetup evdaliaSetup)
        {
            base.AddObject("EvdaliaSetup", evdaliaSetup);
        }

        public void AddToMunicipios(Municipios municipios)
        {
            base.AddObject("Municipios", municipios);
        }

        public void AddToOperadores(Operadores operadores)
        {
            base.AddObject("Operadores", operadores);
        }

        public void AddToPARAMETROS(PARAMETROS pARAMETROS)
        {
            base.AddObject("PARAMETROS", pARAMETROS);
        }

        public void AddToPensionados_Cotizaciones(Pensionados_Cotizaciones pensionados_Cotizaciones)
        {
            // Entities built by the generated Create factories, such as CreateArchivos, arrive
            // detached, which is the state AddObject requires.
            base.AddObject("Pensionados_Cotizaciones", pensionados_Cotizaciones);
        }

        public void AddToPorcentaje_Cotizaciones(Porcentaje_Cotizaciones porcentaje_Cotizaciones)
        {
            base.AddObject("Porcentaje_Cotizaciones", porcentaje_Cotizaciones);
        }

        public void AddToSincronizacion(Sincronizacion sincronizacion)
        {
            base.AddObject("Sincronizacion", sincronizacion);
        }

        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            // The parameter shares the name sysdiagrams with the type and the property; inside
            // this method the name refers to the parameter.
            base.AddObject("sysdiagrams", sysdiagrams);
        }

        public void AddToTarifa(Tarifa tarifa)
        {
            base.AddObject("Tarifa", tarifa);
        }

        public void AddToTECHOS_ESP(TECHOS_ESP tECHOS_ESP)
        {
            base.AddObject("TECHOS_ESP", tECHOS_ESP);
        }

        public void AddToTipos_Registros(Tipos_Registros tipos_Registros)
        {
            base.AddObject("Tipos_Registros", tipos_Registros);
        }

        public void AddToTopes_SMMLV(Topes_SMMLV topes_SMMLV)
        {
            base.AddObject("Topes_SMMLV", topes_SMMLV);
        }

        public void AddToValidaciones(Validaciones validaciones)
        {
            base.AddObject("Validaciones", validaciones);
        }

        public void AddToValoresTarifa(ValoresTarifa valoresTarifa)
        {
            base.AddObject("ValoresTarifa", valoresTarifa);
        }

        public void AddToZONAS(ZONAS zONAS)
        {
            // Until SaveChanges, an added ZONAS entity is visible through the ObjectStateManager
            // but not through queries on the ZONAS set, which read the database.
            base.AddObject("ZONAS", zONAS);
        }
    }
}
