/*
 * Runs a form that copies a database from a source server to a destination server. On load it
 * fills both connection panels from saved configuration files, decrypting each value. The test
 * buttons save the typed settings, build a connection string and try it. The sync button checks
 * the fields and starts a BackgroundWorker. The worker clears the destination's procedures and
 * tables, provisions a scope named by the version when the source lacks it, syncs objects and
 * data, replays the source's stored procedures and re-indexes every table. The static Fun class
 * carries the state the steps share: connection strings, collected validation errors and the
 * success flag. Every step reports into the log grid through AgregarLogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreEvdalia;
using CoreEvdalia.Resources;
using SOLRITIX.Utilities;

namespace EVDALIA.Forms
{
    public partial class FrmSincronizacion : Form
    {
        /// <summary>
        /// Backing store for grdLogs, with one row per message: the time as text and the message.
        /// It is created in Load, so AgregarLogs must not run before that.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Path of the stored-procedure script that Sincronizacion generates. It stays empty until
        /// a run reaches that step, and btnSalir_Click deletes the file when leaving.
        /// </summary>
        private string _rutaSp = string.Empty;

        public FrmSincronizacion()
        {
            InitializeComponent();
            // Cleared so a completed run reports failure unless backgroundWorker_DoWork sets it
            // after Sincronizacion returns without throwing.
            Fun.EstadoSync = false;
            // The boxes start unchecked, so setting them to true raises CheckedChanged. That
            // disables the user and password boxes, giving integrated security by default.
            chkCliente.Checked = true;
            chkServer.Checked = true;
        }

        private void CrearDataTable()
        {
            _dataTable = new DataTable();
            _dataTable.Columns.Add("Hora", typeof(string));
            _dataTable.Columns.Add("Logs", typeof(string));
        }

        private void FrmSincronizacion_Load(object sender, EventArgs e)
        {
            txtOrigenServer.Focus();
            // Must run before AgregarLogs, which adds rows to _dataTable.
            CrearDataTable();
            AgregarLogs("Inicio proceso");
            grdLogs.ClearSelection();
            // Either call returns early when its file is absent, so a first run opens with empty
            // connection fields.
            ValidarArchivoXmlServer();
            ValidarArchivoXmlCliente();
            // The version is fixed by a resource and locked. It serves as the sync scope name and
            // is the only field checked by ValidarCamposObligatoriosParametros.
            txtVersion.Text = EvdaliaResource.VersionBaseDatos;
            txtVersion.Enabled = false;
        }

        private void ValidarArchivoXmlServer()
        {
            if (!File.Exists(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigServer))) return;
            // The part of the configuration file name before its first dot is passed to
            // Configuration as its second argument.
            var arregle = EvdaliaResource.NombreConfigServer.Split('.');
            var configXmlServer = new Configuration(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigServer), arregle[0]);
            configXmlServer.LeerConfiguracion();
            // Each saved value goes through Descifrar before it reaches the text box.
            txtOrigenServer.Text = new Criptografia().Descifrar(configXmlServer.Servidor);
            txtOrigenBaseDeDatos.Text = new Criptografia().Descifrar(configXmlServer.BaseDatos);
            txtOrigenUsuario.Text = new Criptografia().Descifrar(configXmlServer.Usuario);
            txtOrigenContrasena.Text = new Criptografia().Descifrar(configXmlServer.Contraseña);
        }

        private void ValidarArchivoXmlCliente()
        {
            if (!File.Exists(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigCliente))) return;
            var arregle = EvdaliaResource.NombreConfigCliente.Split('.');
            var configXmlCliente = new Configuration(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigCliente), arregle[0]);
            configXmlCliente.LeerConfiguracion();
            txtDestinoCliente.Text = new Criptografia().Descifrar(configXmlCliente.Servidor);
            txtDestinoBaseDeDatos.Text = new Criptografia().Descifrar(configXmlCliente.BaseDatos);
            txtDestinoUsuario.Text = new Criptografia().Descifrar(configXmlCliente.Usuario);
            txtDestinoContrasena.Text = new Criptografia().Descifrar(configXmlCliente.Contraseña);
        }

        /// <summary>
        /// Saves the typed settings before testing, then builds the connection string that
        /// Sincronizacion later uses; btnSincronizar_Click builds it again from the same fields.
        /// </summary>
        private void btnServerTest_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh list for each click, so errors from an earlier click are not shown
                // again.
                Fun.ListaErrores = new List<string>();
                ValidarCamposObligatoriosServer();

                if (Fun.ListaErrores.Any())
                {
                    MostrarMensaje(Fun.ListaErrores);
                    return;
                }

                var arregle = EvdaliaResource.NombreConfigServer.Split('.');
                var configXml = new Configuration(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigServer), arregle[0])
                {
                    Servidor = txtOrigenServer.Text,
                    BaseDatos = txtOrigenBaseDeDatos.Text,
                    Usuario = txtOrigenUsuario.Text,
                    Contraseña = txtOrigenContrasena.Text
                };
                // The settings are written before the connection is tried, so values that fail the
                // test are still saved.
                configXml.GrabarConfiguracion();

                Fun.BaseDeDatosServer = txtOrigenBaseDeDatos.Text;
                // With the Windows authentication box checked, the user and password boxes are
                // ignored, matching ValidarCamposObligatoriosServer, which then skips them.
                Fun.ConexionStringServer = chkServer.Checked ? FunctionsSql.ReturnConnectionStringIntegratedSecurity(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text) : FunctionsSql.ReturnConnectionString(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text, txtOrigenUsuario.Text, txtOrigenContrasena.Text);
                var conectado = FunctionsSql.TestConexionSql(Fun.ConexionStringServer);
                AgregarLogs(conectado ? string.Format(EvdaliaResource.ConexionServer, txtOrigenServer.Text) : string.Format(EvdaliaResource.ErrorConexionServer, txtOrigenServer.Text));
                // The group is locked only when the test passed, so a failed test leaves the fields
                // open for correction.
                grpServer.Enabled = !conectado;
            }
            catch
            {
                // Any exception while saving or testing ends here. grpServer keeps its enabled
                // state, so the fields stay editable.
                AgregarLogs(string.Format(EvdaliaResource.ErrorConexionServer, txtOrigenServer.Text));
            }
        }

        private void ValidarCamposObligatoriosServer()
        {
            Fun.ValidarCamposObligatorios(ref error, txtOrigenServer, "Origen Server");
            Fun.ValidarCamposObligatorios(ref error, txtOrigenBaseDeDatos, "Base De Datos Server");
            // User and password are required only without integrated security, since they are not
            // used otherwise.
            if (!chkServer.Checked)
            {
                Fun.ValidarCamposObligatorios(ref error, txtOrigenUsuario, "Usuario Server");
                Fun.ValidarCamposObligatorios(ref error, txtOrigenContrasena, "Contraseña Server");
            }
        }

        private void ValidarCamposObligatoriosCliente()
        {
            Fun.ValidarCamposObligatorios(ref error, txtDestinoCliente, "Destino Cliente");
            Fun.ValidarCamposObligatorios(ref error, txtDestinoBaseDeDatos, "Base De Datos Cliente");
            if (!chkCliente.Checked)
            {
                Fun.ValidarCamposObligatorios(ref error, txtDestinoUsuario, "Usuario Cliente");
                Fun.ValidarCamposObligatorios(ref error, txtDestinoContrasena, "Contraseña Cliente");
            }
        }

        private void MostrarMensaje(List<string> listMsg)
        {
            // Does nothing on an empty list. Otherwise each message becomes its own log row.
            if (!listMsg.Any()) return;
            listMsg.ForEach(AgregarLogs);
        }

        private void ValidarCamposObligatoriosParametros()
        {
            Fun.ValidarCamposObligatorios(ref error, txtVersion, "Version");
            FunctionsSql.ReturnInfoConnectionString("");
        }

        /// <summary>
        /// Mirrors btnServerTest_Click for the destination.
        /// </summary>
        private void btnDestinoTest_Click(object sender, EventArgs e)
        {
            try
            {
                Fun.ListaErrores = new List<string>();
                ValidarCamposObligatoriosCliente();

                if (Fun.ListaErrores.Any())
                {
                    MostrarMensaje(Fun.ListaErrores);
                    return;
                }
                var arregle = EvdaliaResource.NombreConfigCliente.Split('.');
                var configXml = new Configuration(string.Format(EvdaliaResource.RutaArchivoXml, Application.StartupPath, EvdaliaResource.NombreConfigCliente), arregle[0])
                {
                    Servidor = txtDestinoCliente.Text,
                    BaseDatos = txtDestinoBaseDeDatos.Text,
                    Usuario = txtDestinoUsuario.Text,
                    Contraseña = txtDestinoContrasena.Text
                };
                configXml.GrabarConfiguracion();
                Fun.BaseDeDatosCliente = txtDestinoBaseDeDatos.Text;
                Fun.ConexionStringCliente = chkCliente.Checked ? FunctionsSql.ReturnConnectionStringIntegratedSecurity(txtDestinoCliente.Text, txtDestinoBaseDeDatos.Text) : FunctionsSql.ReturnConnectionString(txtDestinoCliente.Text, txtDestinoBaseDeDatos.Text, txtDestinoUsuario.Text, txtDestinoContrasena.Text);
                var conectado = FunctionsSql.TestConexionSql(Fun.ConexionStringCliente);
                AgregarLogs(conectado ? string.Format(EvdaliaResource.ConexionServer, txtDestinoCliente.Text) : string.Format(EvdaliaResource.ErrorConexionServer, txtDestinoCliente.Text));
                // As on the source side, a successful test locks the destination fields and a
                // failed one leaves them open.
                grpCliente.Enabled = !conectado;
            }
            catch
            {
                // Logs with the same ErrorConexionServer resource as the source side, with the
                // destination server name filled in.
                AgregarLogs(string.Format(EvdaliaResource.ErrorConexionServer, txtDestinoCliente.Text));
            }
        }

        /// <summary>
        /// Checks the fields of both sides and the version, and starts the worker only when no
        /// error was collected, with the connection strings built from the fields (as the test
        /// buttons build them). The button is disabled here and stays disabled after the run ends.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // All three validators add to the one list, so the user sees every missing field at
            // once and the worker does not start.
            Fun.ListaErrores = new List<string>();
            ValidarCamposObligatoriosServer();
            ValidarCamposObligatoriosCliente();
            ValidarCamposObligatoriosParametros();

            if (Fun.ListaErrores.Any())
            {
                MostrarMensaje(Fun.ListaErrores);
                return;
            }
            Fun.ConexionStringServer = chkServer.Checked ? FunctionsSql.ReturnConnectionStringIntegratedSecurity(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text) : FunctionsSql.ReturnConnectionString(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text, txtOrigenUsuario.Text, txtOrigenContrasena.Text);
            Fun.ConexionStringCliente = chkCliente.Checked ? FunctionsSql.ReturnConnectionStringIntegratedSecurity(txtDestinoCliente.Text, txtDestinoBaseDeDatos.Text) : FunctionsSql.ReturnConnectionString(txtDestinoCliente.Text, txtDestinoBaseDeDatos.Text, txtDestinoUsuario.Text, txtDestinoContrasena.Text);
            Cursor = Cursors.WaitCursor;
            btnSincronizar.Enabled = false;
            // From here on the steps run on the worker thread. Cursor and button state return only
            // through the RunWorkerCompleted handler.
            backgroundWorker.RunWorkerAsync();
        }

        private bool ConsultarScopeName(string scopeName)
        {
            try
            {
                // True when the scope query against the source returns at least one row.
                return FunctionsSql.ReturnQueryDataTable(Fun.ConexionStringServer, string.Format(SqlResource.ConsultarScopeName, scopeName)).AsEnumerable().Any();
            }
            catch (Exception)
            {
                // A failed query counts as no scope, so Sincronizacion then provisions the scope
                // on the source.
                return false;
            }
        }

        private void Sincronizacion()
        {
            // Each ReportProgress passes a TipoMensaje value as the progress number.
            // backgroundWorker_ProgressChanged turns it into a log message on the window's thread.
            backgroundWorker.ReportProgress((int)TipoMensaje.Inicial);
            //Nombre del Scope
            var scope = txtVersion.Text.Trim();

            // The destination table list is taken before anything is deleted. It is the list of
            // tables dropped further down.
            backgroundWorker.ReportProgress((int)TipoMensaje.ObtenerTodasTablasExistente);
            //consultar las tablas existentes cliente
            var tablasExistentesCliente = FunctionsSql.GetAllTheDataBaseTables(Fun.ConexionStringCliente);

            // Drops leftovers from an earlier run on the source before a new scope is set up
            // there.
            backgroundWorker.ReportProgress((int)TipoMensaje.EliminarTablasTracking);
            //Eliminar tabla en origen cuando tablas _tracking y _triggerUpdate
            EliminarTablaTriggerSp(Fun.ConexionStringServer);

            //Consultar los procedimientos del destino 
            var spCliente = FunctionsSql.GetAllStoredProcedures(Fun.ConexionStringCliente);

            //Eliminando Procedimientos almacenados del Cliente
            backgroundWorker.ReportProgress((int)TipoMensaje.ObtenerSpCliente);
            // Every stored procedure on the destination is dropped by the name in the first column
            // of its row.
            if (spCliente.AsEnumerable().Any())
            {
                spCliente.AsEnumerable().ToList().ForEach(x => FunctionsSql.DeleteStoredProcedure(Fun.ConexionStringCliente, x.ItemArray[0].ToString()));
            }

            //Eliminando Tablas del Cliente
            backgroundWorker.ReportProgress((int)TipoMensaje.EliminarSP);
            // Drops each table from the list read at the start, leaving the destination empty for
            // the copy.
            if (tablasExistentesCliente.AsEnumerable().Any()) tablasExistentesCliente.AsEnumerable().ToList().ForEach(x => FunctionsSql.DeleteTable(Fun.ConexionStringCliente, x.ItemArray[0].ToString()));
            //Validando si existe el scope existe en Server para no ser creado
            backgroundWorker.ReportProgress((int)TipoMensaje.EliminarTablas);
            // Provisions the source only when the scope is not there yet, so repeated runs reuse
            // an existing scope.
            if (!ConsultarScopeName(scope)) SynchronizationDataBaseSql.Server(Fun.ConexionStringServer, scope);
            backgroundWorker.ReportProgress((int)TipoMensaje.CrearTablasServer);
            backgroundWorker.ReportProgress((int)TipoMensaje.InicioSincronizacion);
            //Sincronizando Objetos del origen al Destino
            SynchronizationDataBaseSql.Client(Fun.ConexionStringServer, Fun.ConexionStringCliente, scope);

            // Filled from the designer with the prefix PA_. A non-empty value selects the
            // typed-procedure script. Clearing it scripts all procedures of the source into the
            // application folder.
            backgroundWorker.ReportProgress((int)TipoMensaje.SincronizacionOk);
            //Creando sql para sincronizar los procedimientos del origen al destino
            _rutaSp = !string.IsNullOrEmpty(txtStoredProcedure.Text)
                ? FunctionsSql.ReturnTypeStoredProcedureDataBase(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text, Application.StartupPath + "\\",
                    txtStoredProcedure.Text)
                : FunctionsSql.ReturnAllStoredProcedureDataBase(txtOrigenServer.Text, txtOrigenBaseDeDatos.Text, Application.StartupPath + "\\");

            backgroundWorker.ReportProgress((int)TipoMensaje.ObtenerSpExistenteOrg);
            //Ejecutar sql de stored procedure en el destino
            Fun.EjecutarScriptSql(Fun.ConexionStringCliente, _rutaSp);

            backgroundWorker.ReportProgress((int)TipoMensaje.CrearSpTextDestino);
            backgroundWorker.ReportProgress((int)TipoMensaje.SincronizaOrgaDes);
            // The returned command results are logged one per row, code then description.
            // AgregarLogs passes each call over to the window's thread.
            var listComand = SynchronizationDataBaseSql.ExecuteSync(Fun.ConexionStringServer, Fun.ConexionStringCliente, scope);
            backgroundWorker.ReportProgress((int)TipoMensaje.SincrinizaOrgaDesOk);
            listComand.ForEach(reg => AgregarLogs(string.Format("{0}{1}", reg.Code, reg.Description)));
            //Eliminando tablas  *_tracking y *_triggerUpdate y procedimientos almacenados
            backgroundWorker.ReportProgress((int)TipoMensaje.IngresaDetalleSync);

            backgroundWorker.ReportProgress((int)TipoMensaje.PreparaNvaBd);
            // After the data is copied, the sync tables, triggers and scope tables are removed
            // from both sides, the destination first.
            EliminarTablaTriggerSp(Fun.ConexionStringCliente);
            EliminarTablaTriggerSp(Fun.ConexionStringServer);


            //Recorriendo las tablas creada para ejecutar re-index
            tablasExistentesCliente = FunctionsSql.GetAllTheDataBaseTables(Fun.ConexionStringCliente);
            tablasExistentesCliente.AsEnumerable().ToList().ForEach(tab =>
            {
                var dboTable = tab.ItemArray[0].ToString().Split('.');
                // This assumes the table part starts with a bracket. For dbo.[Clientes] the second
                // part is [Clientes]. IndexOf of [ is 0, so the start is 1. IndexOf of ] is 9, so
                // the length is 8, which yields Clientes.
                var table = dboTable[1].Substring(dboTable[1].IndexOf("[", StringComparison.Ordinal) + 1,
                    dboTable[1].IndexOf("]", StringComparison.Ordinal) - 1);
                FunctionsSql.ExecuteQuery(Fun.ConexionStringCliente, string.Format(SqlResource.ReIndexAllTable, table));
            });

            backgroundWorker.ReportProgress((int)TipoMensaje.FinalizaSincronizacion);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            //Borrado el archivo generado temporal de sincronizacion de SP
            if (!string.IsNullOrEmpty(_rutaSp) && File.Exists(_rutaSp)) File.Delete(_rutaSp);
            Close();
        }

        /// <summary>
        /// The table is bound to the grid again after each row, and the selection is cleared so no
        /// row stays highlighted. A call from the worker thread is passed to the window's thread.
        /// </summary>
        private void AgregarLogs(string logs)
        {
            if (InvokeRequired)
            {
                // Invoke waits until the window's thread has added the row, so log rows from the
                // worker keep their order.
                Invoke(new Action<string>(AgregarLogs), logs);
                return;
            }
            var dr = _dataTable.NewRow();
            // Only the time of day is kept, in the long time format of the current culture.
            dr[0] = DateTime.Now.ToLongTimeString();
            dr[1] = logs;
            _dataTable.Rows.Add(dr);
            grdLogs.DataSource = _dataTable;
            grdLogs.ClearSelection();
        }

        /// <summary>
        /// Shared by every text box, check box and button on the form, so Enter moves to the next
        /// control in tab order.
        /// </summary>
        private void txtOrigenServer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// The cast holds because the designer attaches Enter and Leave only to text boxes.
        /// </summary>
        private void txtOrigenServer_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.GreenYellow;
            ((TextBox)sender).ForeColor = Color.Blue;
        }

        private void txtOrigenServer_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).BackColor = Color.White;
            ((TextBox)sender).ForeColor = Color.Black;
        }

        private void chkServer_CheckedChanged(object sender, EventArgs e)
        {
            txtOrigenUsuario.Enabled = !chkServer.Checked;
            txtOrigenContrasena.Enabled = !chkServer.Checked;
        }

        private void chkCliente_CheckedChanged(object sender, EventArgs e)
        {
            txtDestinoUsuario.Enabled = !chkCliente.Checked;
            txtDestinoContrasena.Enabled = !chkCliente.Checked;
        }

        /// <summary>
        /// Runs on the window's thread after DoWork returns, whether the run succeeded or failed.
        /// Fun.EstadoSync picks which message box is shown.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            backgroundWorker.CancelAsync();
            Cursor = Cursors.Default;
            if (Fun.EstadoSync)
            {
                MessageBox.Show(EvdaliaResource.MensajeTerminacionSincronizacion, EvdaliaResource.TituloTerminado,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else MessageBox.Show(EvdaliaResource.MensajeSyncError, EvdaliaResource.TituloError, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception from any step stops the run at that step. Nothing already dropped or
            // created is rolled back.
            try
            {
                Sincronizacion();
                Fun.EstadoSync = true;
            }
            catch (Exception ex)
            {
                Fun.EstadoSync = false;
                // A heading row, then the stack trace, the message and the inner exception, each
                // as its own row through the Logs format.
                AgregarLogs(EvdaliaResource.TituloError);
                AgregarLogs(string.Format(EvdaliaResource.Logs, EvdaliaResource.TituloError, ex.StackTrace));
                AgregarLogs(string.Format(EvdaliaResource.Logs, EvdaliaResource.TituloError, ex.Message));
                AgregarLogs(string.Format(EvdaliaResource.Logs, EvdaliaResource.TituloError, ex.InnerException));
            }
        }

        private void EliminarTablaTriggerSp(string conexion)
        {
            try
            {
                // Works on whichever side the connection names. The sync passes the source before
                // the run, and both sides after it.
                var tablas = FunctionsSql.GetAllTheDataBaseTables(conexion);
                for (var i = 0; i < tablas.Rows.Count; i++)
                {
                    // Delete only marks the row, so the index stays valid. AcceptChanges below
                    // then removes the marked rows, leaving the non-tracking tables.
                    if (tablas.Rows[i][0].ToString().Contains("_tracking"))
                    {
                        tablas.Rows[i].Delete();
                    }
                }
                tablas.AcceptChanges();
                if (tablas.AsEnumerable().Any())
                {
                    // For each remaining table, DeleteTableTriggerStoreProcedureType receives the
                    // connection and the table name.
                    tablas.AsEnumerable().ToList()
                        .ForEach(tb => SynchronizationDataBaseSql.DeleteTableTriggerStoreProcedureType(conexion, tb.ItemArray[0].ToString()));
                }
                // The three scope bookkeeping tables named in resources are dropped last.
                FunctionsSql.DeleteTable(conexion, EvdaliaResource.TablaSchemaInfo);
                FunctionsSql.DeleteTable(conexion, EvdaliaResource.TablaScopeConfig);
                FunctionsSql.DeleteTable(conexion, EvdaliaResource.TablaScopeInfo);
            }
            catch (Exception)
            {
                //ignored
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The percentage carries a TipoMensaje value, not a percentage. Values without a case
            // here log nothing.
            switch (e.ProgressPercentage)
            {
                case (int)TipoMensaje.Inicial:
                    AgregarLogs(EvdaliaResource.MensajeIniciaSincronización);
                    break;
                case (int)TipoMensaje.ObtenerTodasTablasExistente:
                    // Messages that name a server take the text of the source or destination text
                    // box.
                    AgregarLogs(string.Format(EvdaliaResource.MensajeObtenerTodasTablasExistente, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.EliminarTablasTracking:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeObtenerSp, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.ObtenerSpCliente:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeEliminarSp, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.EliminarSP:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeEliminarTablas, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.EliminarTablas:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeSincronizaObjOrg, txtOrigenServer.Text));
                    break;
                case (int)TipoMensaje.CrearTablasServer://crear tablas origen 
                    AgregarLogs(EvdaliaResource.MensajeSincronizaciónOk);
                    break;
                case (int)TipoMensaje.InicioSincronizacion:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeSincronizaObjOrgDes, txtOrigenServer.Text, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.SincronizacionOk:
                    AgregarLogs(EvdaliaResource.MensajeSincronizaciónOk);
                    break;
                case (int)TipoMensaje.ObtenerSpExistenteOrg:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeObtenerSpExistenteOrg, txtOrigenServer.Text));
                    break;
                case (int)TipoMensaje.CrearSpTextDestino:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeCreaSpDestino, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.SincronizaOrgaDes:
                    AgregarLogs(string.Format(EvdaliaResource.MensajeSincronizaTablasOrgaDes, txtOrigenServer.Text, txtDestinoCliente.Text));
                    break;
                case (int)TipoMensaje.SincrinizaOrgaDesOk:
                    AgregarLogs(EvdaliaResource.MensajeSincronizaciónOk);
                    break;
                case (int)TipoMensaje.IngresaDetalleSync:
                    AgregarLogs(EvdaliaResource.MensajeDetalleDatosSync);
                    break;
                case (int)TipoMensaje.PreparaNvaBd:
                    AgregarLogs(EvdaliaResource.MensajePreparacionNvaBd);
                    break;
                case (int)TipoMensaje.ComprimirNvaBd:
                    AgregarLogs(EvdaliaResource.MensajeComprimirNvaBd);
                    break;
                case (int)TipoMensaje.FinalizaSincronizacion:
                    AgregarLogs(EvdaliaResource.MensajeFinalizaSincronización);
                    break;
            }
        }
    }
}
