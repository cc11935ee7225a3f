using System;
using EVDALIA.WS.Comun.Resources;

namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// Arma el mensaje de las excepciones de los servicios.
    /// </summary>
    public class Excepciones
    {
        #region Atributos

        /// <summary>
        /// Instancia única de <see cref="Excepciones"/>.
        /// </summary>
        static Excepciones _instancia;

        #endregion

        #region Propiedades

        /// <summary>
        /// Retorna la instancia de <see cref="Excepciones"/>.
        /// </summary>
        public static Excepciones Instance
        {
            get { return _instancia ?? (_instancia = new Excepciones()); }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Retorna el mensaje de la excepción con el método y el módulo donde ocurrió.
        /// </summary>
        /// <param name="exception">Excepción capturada.</param>
        /// <param name="metodo">Nombre del método.</param>
        /// <param name="modulo">Nombre del módulo.</param>
        /// <returns>Mensaje de la excepción.</returns>
        public string Excepcion(Exception exception, string metodo, string modulo)
        {
            string interna = exception.GetBaseException().Message;
            string mensaje = exception.Message.Contains(interna) ? exception.Message : exception.Message + " " + interna;
            return string.Format(ComunResource.MensajeExcepcion, mensaje, metodo, modulo);
        }

        #endregion
    }
}
