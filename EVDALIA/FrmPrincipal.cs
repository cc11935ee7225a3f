using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using CoreEvdalia;
using Facade;
using Interfaz;

namespace EVDALIA
{
    /// <summary>
    /// Ventana principal: se elige el archivo de datos, se genera su PAK por el mismo camino de
    /// la instrucción -pak y se abre FrmCertificado para cifrarlo.
    /// </summary>
    public partial class FrmPrincipal : Form
    {
        #region Propiedades

        /// <summary>
        /// Nombre del archivo elegido con su extensión, por ejemplo "ARV01.txt".
        /// </summary>
        public static string NombreArchivo = string.Empty;

        /// <summary>
        /// Carpeta donde queda el PAK, terminada en "\".
        /// </summary>
        public static string rutaPak = string.Empty;

        #endregion

        public FrmPrincipal()
        {
            InitializeComponent();
        }

        #region Eventos

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            OpenFileDialog buscar = new OpenFileDialog();
            buscar.Filter = "Archivos de datos(*.txt;*.dat)|*.txt;*.dat|Todos los archivos|*.*";
            if (buscar.ShowDialog() == DialogResult.OK)
            {
                txtArchivo.Text = buscar.FileName;
                NombreArchivo = Path.GetFileName(buscar.FileName);
            }
        }

        /// <summary>
        /// Carga, procesa, valida y saca las estadísticas del archivo como -pak. Sin glosas genera el
        /// PAK en rutaPak y abre FrmCertificado; con glosas deja los archivos planos de errores.
        /// </summary>
        private void btnGenerar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                bool windowVersion = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["WindowVersion"]));
                string nombreSinExtension = NombreArchivo.Substring(0, NombreArchivo.LastIndexOf("."));
                rutaPak = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["ruta_archivos"].Replace('\\', Path.DirectorySeparatorChar));
                List<string> lstCondiciones = new List<string>();
                Informacion_ArchivoCollection estadisticas = new Informacion_ArchivoCollection();

                FileManager.BulkArchivo(txtArchivo.Text, NombreArchivo, "");
                FileManager.ProcesaArchivo(nombreSinExtension);
                FileValidate.ValidaArchivo(nombreSinExtension, false);
                lstCondiciones.Add("@arch_Nombre," + DbType.String + "," + nombreSinExtension);
                foreach (Informacion_Archivo estadistica in Singleton.GetInstance().TraerDatos(lstCondiciones, new List<string>(), "PA_EVDALIA_GeneraEstadisticas_Datos_Procesados", "Informacion_Archivo", "EVDALIA"))
                {
                    estadisticas.Add(estadistica);
                }
                if (!Directory.Exists(rutaPak)) Directory.CreateDirectory(rutaPak);
                Cursor = Cursors.Default;
                if (estadisticas[0].arch_Glosados == 0)
                {
                    FileManager.GeneraArchivoPlano(NombreArchivo, 3, rutaPak + nombreSinExtension);
                    FileManager.GenerarXML(rutaPak + nombreSinExtension, windowVersion);
                    FileManager.ComprimirCarpeta(rutaPak, nombreSinExtension);
                    MessageBox.Show("No se encontraron inconsistencias y genero el archivo PAK.", "PAK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    new FrmCertificado().ShowDialog(this);
                    // FrmCertificado se cierra con Dispose(); Mono deja entonces deshabilitada la ventana dueña.
                    Enabled = true;
                }
                else
                {
                    FileManager.GeneraArchivoPlano(NombreArchivo, 0, rutaPak);
                    FileManager.GeneraArchivoPlano(NombreArchivo, 1, rutaPak);
                    MessageBox.Show("Se encontraron inconsistencias.", "PAK", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Se genero un error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
