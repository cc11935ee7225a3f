using EVDALIA.WS.Persistencia.Repositorio.Base;
using System.Data.Objects;
using EVDALIA.WS.Persistencia.UnidadTrabajo;
using EVDALIA.WS.Infraestructura.Entidades;

namespace EVDALIA.WS.Persistencia.Repositorio
{
    //Ejemplo de como crear un repositorio generico para TODAS las entidades que tendra metodos CRUD basicas
    //Usado para generar codigo no repetido

    public class RepositorioGenerico<TEntity> : Repository<TEntity> where TEntity : class, IObjectWithChangeTracker
    {
        private ObjectContext _objContext;

        public RepositorioGenerico(IEvdaliaUnitOfWork unitOfWork) : base(unitOfWork)
        {
            // Construction throws InvalidCastException unless the unit of work is an
            // EVDALIAEntities instance, as in RepositorioEspecial.
            this._objContext = (EVDALIAEntities)unitOfWork;
        }
    }
}
