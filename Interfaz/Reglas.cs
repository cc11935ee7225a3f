using System;

namespace Interfaz
{
    // Reglas de validación de un tipo de archivo, tal como las devuelven los procedimientos
    // PA_EVDALIA_Consulta* (DataLinq llena las propiedades por orden de columna).

    #region Reglas

    /// <summary>
    /// Tipo de archivo (PA_EVDALIA_ConsultaArchivo).
    /// </summary>
    public class Archivos
    {
        public int arch_Id { get; set; }

        /// <summary>
        /// Nombre del tipo; los archivos cuyo nombre empieza por él son de este tipo.
        /// </summary>
        public string arch_Nombre { get; set; }

        /// <summary>
        /// Separador de campos de los archivos planos que se generan.
        /// </summary>
        public string arch_Separador { get; set; }
    }

    /// <summary>
    /// Tipo de registro: lo asignan y revisan los procedimientos (PA_EVDALIA_ProcesaArchivo).
    /// </summary>
    public class Tipos_Registros { }

    /// <summary>
    /// Campo de un tipo de registro (PA_EVDALIA_ConsultaCampos): posiciones 1..n, inicio y fin incluidos.
    /// </summary>
    public class Campos
    {
        public string tps_rgstrs_Id { get; set; }

        public int cmps_Orden { get; set; }

        public int cmps_Inicio { get; set; }

        public int cmps_Fin { get; set; }
    }

    /// <summary>
    /// Validación de un campo (PA_EVDALIA_ConsultaValidaciones).
    /// </summary>
    public class Validaciones
    {
        public string tps_rgstrs_Id { get; set; }

        public int cmps_Orden { get; set; }

        /// <summary>
        /// OBLIGATORIO, NUMERICO, FECHA (parámetro: formato) o LISTA (parámetro: valores separados por coma).
        /// </summary>
        public string vldcns_Funcion { get; set; }

        public string vldcns_Parametros { get; set; }

        /// <summary>
        /// Código de la glosa que se registra cuando el valor no cumple.
        /// </summary>
        public string vldcns_Glosas { get; set; }
    }

    /// <summary>
    /// Glosa: la describen las filas de la tabla Glosas, que solo leen los procedimientos.
    /// </summary>
    public class Glosas { }

    #endregion
}
