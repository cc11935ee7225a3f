using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Facade;
using Interfaz;

namespace CoreEvdalia
{
    /// <summary>
    /// Validación de los campos del archivo procesado con las reglas de la tabla Validaciones;
    /// cada valor que no cumple registra la glosa de la regla en Datos_Glosados.
    /// </summary>
    public static class FileValidate
    {
        private const string BaseDatos = "EVDALIA";

        #region Metodos

        /// <summary>
        /// Valida los campos de los registros de tipo conocido del archivo procesado
        /// (FileManager.ProcesaArchivo ya registró las glosas de estructura).
        /// </summary>
        /// <param name="nombreArchivo">Nombre del archivo sin extensión</param>
        /// <param name="mostrarMensaje">Mostrar al usuario el número de glosas encontradas</param>
        /// <returns>true si los campos no tienen glosas</returns>
        public static bool ValidaArchivo(string nombreArchivo, bool mostrarMensaje)
        {
            Singleton datos = Singleton.GetInstance();
            Archivos archivo = FileManager.ConsultaArchivo(nombreArchivo);
            List<string> condicion = new List<string> { "@arch_Id," + DbType.Int32 + "," + archivo.arch_Id };
            List<Campos> campos = datos.TraerDatos(condicion, new List<string>(), "PA_EVDALIA_ConsultaCampos", "Campos", BaseDatos).Cast<Campos>().ToList();
            List<Validaciones> validaciones = datos.TraerDatos(condicion, new List<string>(), "PA_EVDALIA_ConsultaValidaciones", "Validaciones", BaseDatos).Cast<Validaciones>().ToList();
            DataTable registros = datos.TraerDatos(new List<string>(), "PA_EVDALIA_ConsultaDatosProcesados", BaseDatos);

            int glosas = 0;
            foreach (DataRow registro in registros.Rows)
            {
                if (registro[1] == DBNull.Value)
                    continue;
                string tipo = Convert.ToString(registro[1]);
                string linea = Convert.ToString(registro[2]);
                foreach (Validaciones validacion in validaciones.Where(v => v.tps_rgstrs_Id == tipo))
                {
                    Campos campo = campos.First(c => c.tps_rgstrs_Id == tipo && c.cmps_Orden == validacion.cmps_Orden);
                    if (Cumple(validacion.vldcns_Funcion, ValorCampo(linea, campo), validacion.vldcns_Parametros))
                        continue;
                    datos.EjecutarProcedimiento(new List<string>
                        {
                            "@dts_Id," + DbType.Int64 + "," + Convert.ToString(registro[0], CultureInfo.InvariantCulture),
                            "@tps_rgstrs_Id," + DbType.String + "," + tipo,
                            "@cmps_Orden," + DbType.Int32 + "," + validacion.cmps_Orden,
                            "@gls_Codigo_Glosa," + DbType.String + "," + validacion.vldcns_Glosas
                        }, "PA_EVDALIA_InsertaGlosado", BaseDatos);
                    glosas++;
                }
            }

            if (mostrarMensaje)
                Fun.Mensaje(glosas == 0 ? Enums.TipoMensaje.Informacion : Enums.TipoMensaje.Advertencia,
                    string.Format(CultureInfo.CurrentCulture, "Validación de {0}: {1} glosas en los campos.", nombreArchivo, glosas));
            return glosas == 0;
        }

        /// <summary>
        /// Valor del campo sin espacios a los lados; vacío si la línea no lo alcanza.
        /// </summary>
        private static string ValorCampo(string linea, Campos campo)
        {
            int inicio = campo.cmps_Inicio - 1;
            if (inicio >= linea.Length)
                return string.Empty;
            return linea.Substring(inicio, Math.Min(campo.cmps_Fin - inicio, linea.Length - inicio)).Trim();
        }

        /// <summary>
        /// Aplica una función de validación. Salvo OBLIGATORIO, un valor vacío cumple.
        /// </summary>
        /// <param name="funcion">OBLIGATORIO, NUMERICO, FECHA (parámetro: formato) o LISTA (parámetro: valores separados por coma)</param>
        private static bool Cumple(string funcion, string valor, string parametros)
        {
            if (funcion == "OBLIGATORIO")
                return valor.Length > 0;
            if (valor.Length == 0)
                return true;
            switch (funcion)
            {
                case "NUMERICO":
                    return valor.All(c => c >= '0' && c <= '9');
                case "FECHA":
                    DateTime fecha;
                    return DateTime.TryParseExact(valor, parametros, CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha);
                case "LISTA":
                    return parametros.Split(',').Select(p => p.Trim()).Contains(valor);
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "Función de validación no soportada: {0}", funcion));
            }
        }

        #endregion
    }
}
