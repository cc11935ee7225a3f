using System;
using System.Transactions;

namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// <see cref="TransactionScope"/> de los servicios. Bajo Mono, al cerrar un ámbito cuyas conexiones de SqlClient ya se
    /// cerraron, el clon de la transacción que guarda SqlClient se desecha mientras la transacción sigue activa y Mono la
    /// revierte otra vez sobre la transacción delegada ya terminada (ObjectDisposedException de SqlDelegatedTransaction),
    /// después de que el servidor confirmó o revirtió. Ese error no es el resultado de la transacción y no se propaga.
    /// </summary>
    public sealed class AmbitoTransaccion : IDisposable
    {
        #region Atributos

        private readonly TransactionScope _ambito;

        #endregion

        #region Constructores

        public AmbitoTransaccion(TransactionScopeOption opcion, TransactionOptions opciones)
        {
            _ambito = new TransactionScope(opcion, opciones);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Indica que todas las operaciones del ámbito terminaron correctamente.
        /// </summary>
        public void Complete()
        {
            _ambito.Complete();
        }

        /// <summary>
        /// Cierra el ámbito: confirma si se llamó <see cref="Complete"/>, si no revierte.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _ambito.Dispose();
            }
            catch (Exception ex) when (ex.GetBaseException() is ObjectDisposedException)
            {
            }
        }

        #endregion
    }
}
