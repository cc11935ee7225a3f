/*
 * Declares typed entry points to EVDALIAModel's entity sets: forty read-only IObjectSet
 * properties, each named after the entity type it returns. It declares no saving, rollback or
 * disposal members of its own. Commit, CommitAndRefreshChanges, RollbackChanges, RegisterChanges,
 * CreateSet and Dispose all come from the inherited interfaces.
 */
using System.Data.Objects;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.Persistencia.UnidadTrabajo.Base;

namespace EVDALIA.WS.Persistencia.UnidadTrabajo
{
    /// <summary>
    /// Typed unit of work for EVDALIAModel. Each property exposes one object set from the same
    /// context, so changes made through different sets are committed together.
    /// </summary>
    public interface IEvdaliaUnitOfWork : IQueryableUnitOfWork
    {
        IObjectSet<Archivos> Archivos { get; }

        IObjectSet<ARP> ARP { get; }

        IObjectSet<Aseguradoras> Aseguradoras { get; }

        IObjectSet<Bancos> Bancos { get; }

        IObjectSet<Campos> Campos { get; }

        IObjectSet<Categorias> Categorias { get; }

        IObjectSet<Clase_Aportante_Tipo_Cotizante> Clase_Aportante_Tipo_Cotizante { get; }

        IObjectSet<CorreoNotificaEvdalia> CorreoNotificaEvdalia { get; }

        IObjectSet<Datos_Calculados> Datos_Calculados { get; }

        IObjectSet<Datos_Originales> Datos_Originales { get; }

        IObjectSet<Departamentos> Departamentos { get; }

        IObjectSet<Descuentos> Descuentos { get; }

        IObjectSet<Edades_Tipo_Documento> Edades_Tipo_Documento { get; }

        IObjectSet<Entidades> Entidades { get; }

        IObjectSet<Glosas> Glosas { get; }

        IObjectSet<GRUPO_ETAREO> GRUPO_ETAREO { get; }

        IObjectSet<IBC_Diario> IBC_Diario { get; }

        IObjectSet<IBC_Diario_25> IBC_Diario_25 { get; }

        IObjectSet<IBC_Diario_45> IBC_Diario_45 { get; }

        IObjectSet<IBC_Madres_Comunitarias> IBC_Madres_Comunitarias { get; }

        IObjectSet<InfoAppEvdalia> InfoAppEvdalia { get; }

        IObjectSet<Informacion_Archivo> Informacion_Archivo { get; }

        IObjectSet<IPSHabilitadas> IPSHabilitadas { get; }

        IObjectSet<LOG_AUDITORIA> LOG_AUDITORIA { get; }

        IObjectSet<LogCorreoNotificaEvdalia> LogCorreoNotificaEvdalia { get; }

        IObjectSet<EvdaliaSetup> EvdaliaSetup { get; }

        IObjectSet<Municipios> Municipios { get; }

        IObjectSet<Operadores> Operadores { get; }

        IObjectSet<PARAMETROS> PARAMETROS { get; }

        IObjectSet<Pensionados_Cotizaciones> Pensionados_Cotizaciones { get; }

        IObjectSet<Porcentaje_Cotizaciones> Porcentaje_Cotizaciones { get; }

        IObjectSet<Sincronizacion> Sincronizacion { get; }

        IObjectSet<sysdiagrams> sysdiagrams { get; }

        IObjectSet<Tarifa> Tarifa { get; }

        IObjectSet<TECHOS_ESP> TECHOS_ESP { get; }

        IObjectSet<Tipos_Registros> Tipos_Registros { get; }

        IObjectSet<Topes_SMMLV> Topes_SMMLV { get; }

        IObjectSet<Validaciones> Validaciones { get; }

        /// <summary>
        /// Rows are identified by Codigo plus Ano. A query through this set that filters only on
        /// Codigo can return one row per Ano value.
        /// </summary>
        IObjectSet<ValoresTarifa> ValoresTarifa { get; }

        /// <summary>
        /// ZONAS rows are keyed by codigo and fecha_inicio. A query on codigo alone can return
        /// several periods, each with its own fecha_fin, so picking the current one also needs a
        /// date condition.
        /// </summary>
        IObjectSet<ZONAS> ZONAS { get; }
    }
}
