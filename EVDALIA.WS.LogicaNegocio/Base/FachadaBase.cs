/*
 * Holds one EVDALIAEntities context for derived facades, either created here or supplied by the
 * caller, and releases it through the standard dispose pattern. A supplied context is disposed
 * along with the facade. IsDisposed makes repeated Dispose calls do nothing.
 */
using System;
using EVDALIA.WS.Persistencia.UnidadTrabajo;

namespace EVDALIA.WS.LogicaNegocio.Base
{
    public class FachadaBase : IDisposable
    {
        #region Atributos

        private EVDALIAEntities entidades;
        #endregion

        #region Propiedades

        public Boolean IsDisposed { get; private set; }

        public EVDALIAEntities Entidades
        {
            get { return entidades; }
        }

        #endregion

        #region Constructores

        public FachadaBase()
        {
            entidades = new EVDALIAEntities();
        }

        /// <summary>
        /// Constructor de la clase que acepta las entidades a utilizar
        /// </summary>
        /// <param name="pEntidades">Entidades contextuales</param>
        public FachadaBase(EVDALIAEntities pEntidades)
        {
            // Rejecting null here means Entidades is never null once constructed.
            if (pEntidades != null)
                entidades = pEntidades;
            else
                throw new System.ArgumentNullException("pEntidades", "El valor del parámetro pEntidades en nulo");
        }
        #endregion
        #region Métodos

        public void Dispose()
        {
            Dispose(true);
            // The finalizer is skipped because the context has already been released.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(Boolean disposing)
        {
            if (IsDisposed == false)
            {
                // Only an explicit Dispose releases the context; the finalizer passes false and
                // leaves it alone.
                if (disposing)
                {
                    if (entidades != null)
                        entidades.Dispose();
                }
                IsDisposed = true;
            }
        }
        #endregion
        /// <summary>
        /// Runs only if Dispose was never called, and merely marks the instance disposed.
        /// </summary>
        ~FachadaBase()
        {
            Dispose(false);
        }
    }
}
