/*
 * Checks the change-tracking rules of the entities in memory and how the generic repository passes
 * them to an EF context. Once an entity is marked Unchanged, its key cannot change, and a change
 * to another property makes it Modified. A new entity stays Added whatever changes. Modify and
 * Remove must show up as Modified and Deleted in the context's ObjectStateManager.
 */
using System;
using System.Data;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.Persistencia.Repositorio;
using EVDALIA.WS.Persistencia.UnidadTrabajo;
using Xunit;

namespace Servicio.Tests
{
    /// <summary>
    /// Reglas de las entidades con registro de cambios y de su paso al contexto (sin base de datos).
    /// </summary>
    public class EntidadesTests
    {
        [Fact]
        public void CambiarLaClaveDeUnaEntidadSeguida_Lanza()
        {
            // MarkAsUnchanged returns the entity, so it can be chained onto the initializer.
            var info = new InfoAppEvdalia { IDInfoAppEvdalia = 1 }.MarkAsUnchanged();
            Assert.Throws<InvalidOperationException>(() => info.IDInfoAppEvdalia = 2);
            // Other properties may still change, and the first change makes the entity Modified.
            info.Version = "2.0";
            Assert.Equal(ObjectState.Modified, info.ChangeTracker.State);
        }

        [Fact]
        public void EntidadNueva_SigueAgregadaAlCambiarla()
        {
            var info = new InfoAppEvdalia { IDInfoAppEvdalia = 1, Version = "1.0" };
            // A new entity can change its key freely and stays Added.
            info.IDInfoAppEvdalia = 2;
            Assert.Equal(ObjectState.Added, info.ChangeTracker.State);
        }

        [Fact]
        public void RepositorioRegistraModificadaYEliminada_EnElContexto()
        {
            using (var contexto = new EVDALIAEntities())
            {
                var repositorio = new RepositorioGenerico<PARAMETROS>(contexto);
                var modificado = new PARAMETROS { PRM_PARAMETRO = "A", PRM_FECHA_INICIO = new DateTime(2020, 1, 1) }.MarkAsUnchanged();
                var eliminado = new PARAMETROS { PRM_PARAMETRO = "B", PRM_FECHA_INICIO = new DateTime(2020, 1, 1) }.MarkAsUnchanged();
                repositorio.Modify(modificado);
                repositorio.Remove(eliminado);
                // The states are read from the context itself, not from the entities' own
                // trackers.
                Assert.Equal(EntityState.Modified, contexto.ObjectStateManager.GetObjectStateEntry(modificado).State);
                Assert.Equal(EntityState.Deleted, contexto.ObjectStateManager.GetObjectStateEntry(eliminado).State);
            }
        }
    }
}
