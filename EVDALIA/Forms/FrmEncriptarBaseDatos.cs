/*
 * Takes the client database offline through the master connection, packs its directory into an EVI
 * file beside the configured cms path and, when a cms file already exists, puts that package in
 * its place and copies it to a deployment path. Load fills two read-only boxes with the paths from
 * CoreEvdalia.Fun. The Cifrar click runs the three SQL steps, then the file steps, and closes the
 * form on success. Any exception in the click is caught there and reported through
 * CoreEvdalia.Fun.Mensaje, with the cursor reset.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace EVDALIA.Forms
{
    /// <summary>
    /// Clase para encriptar y comprimir el archivo de base de datos
    /// </summary>
    public class FrmEncriptarBaseDatos : Form
    {
        private Label label11;
        /// <summary>
        /// Shared by both buttons: btnSalir shows index 26 and btnEncriptar index 99.
        /// </summary>
        private ImageList imagenes;
        private Button btnSalir;
        private Button btnEncriptar;
        private GroupBox groupBox3;
        private Label label10;
        private TextBox txtRutaArchivoCms;
        private Label label9;
        private TextBox txtRutaDirDb;
        /// <summary>
        /// Owns the ImageList and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmEncriptarBaseDatos()
        {
            InitializeComponent();
        }

        private void FrmEncriptarBaseDatos_Load(object sender, EventArgs e)
        {
            // These boxes only display the paths. The click reads the same values from
            // CoreEvdalia.Fun, not from the boxes.
            txtRutaDirDb.Text = CoreEvdalia.Fun.RutaDirectorioDb;
            txtRutaArchivoCms.Text = CoreEvdalia.Fun.RutaArchivoCms;
        }

        private void btnEncriptar_Click(object sender, EventArgs e)
        {
            try
            {
                // An unknown name makes the indexer return null, so reading ConnectionString
                // throws, and the catch below reports it.
                var connectionStringMaster = ConfigurationManager.ConnectionStrings["EVDALIAMaster"].ConnectionString;
                // When the test fails, no SQL or file step runs and the form stays open after the
                // error message.
                if (SOLRITIX.Utilities.FunctionsSql.TestConexionSql(connectionStringMaster))
                {
                    // The wait cursor is reset on success and in the catch. The failed-connection
                    // branch never sets it.
                    Cursor = Cursors.WaitCursor;
                    // The order matters: single user, then shrink, then detach, so the folder is
                    // packed only once the database is offline.
                    var sql = string.Format(CoreEvdalia.Resources.SqlResource.AlterMonoUsuarioBaseDatos, CoreEvdalia.Fun.BaseDeDatosCliente);
                    CoreEvdalia.Fun.EjecutarQuery(connectionStringMaster, sql);
                    sql = string.Format(CoreEvdalia.Resources.SqlResource.ReducirBaseDeDatos, CoreEvdalia.Fun.BaseDeDatosCliente);
                    CoreEvdalia.Fun.EjecutarQuery(connectionStringMaster, sql);
                    // The detach resource is formatted with three values: the database name, the
                    // kill-processes script formatted with that same name, and the name again.
                    sql = string.Format(CoreEvdalia.Resources.SqlResource.DetachBaseDeDatos, CoreEvdalia.Fun.BaseDeDatosCliente, string.Format(CoreEvdalia.Resources.SqlResource.KillTodosLosProcesosActivos, CoreEvdalia.Fun.BaseDeDatosCliente), CoreEvdalia.Fun.BaseDeDatosCliente);
                    CoreEvdalia.Fun.EjecutarQuery(connectionStringMaster, sql);
                    // The package is written beside the cms path, with the EVI extension in place
                    // of the Cms one.
                    CoreEvdalia.FileManager.ComprimirDirectorioDeArchivos(CoreEvdalia.Fun.RutaDirectorioDb, CoreEvdalia.Fun.RutaArchivoCms.Replace(CoreEvdalia.Resources.EvdaliaResource.ExtensionCms, CoreEvdalia.Resources.EvdaliaResource.ExtensionEVI));
                    // si el archivo cms existe
                    if (File.Exists(CoreEvdalia.Fun.RutaArchivoCms))
                    {
                        // This runs only when a cms file already exists. Otherwise the EVI package
                        // stays where it was written and nothing is deployed.
                        File.Delete(CoreEvdalia.Fun.RutaArchivoCms);
                        // With the old cms file deleted, the EVI package is copied onto the cms
                        // path, so the cms file now holds the package's bytes.
                        File.Copy(CoreEvdalia.Fun.RutaArchivoCms.Replace(CoreEvdalia.Resources.EvdaliaResource.ExtensionCms, CoreEvdalia.Resources.EvdaliaResource.ExtensionEVI), CoreEvdalia.Fun.RutaArchivoCms.Replace(CoreEvdalia.Resources.EvdaliaResource.ExtensionEVI, CoreEvdalia.Resources.EvdaliaResource.ExtensionCms));
                        // The deployment path is the cms path cut just before its last
                        // "bin\Debug", plus ArchivoCms; "C:\App\bin\Debug\a.cms" gives "C:\App\"
                        // followed by that name. A path without "bin\Debug" makes Substring throw,
                        // and the catch below reports it.
                        var rutaCmsDeploy = string.Format("{0}{1}", CoreEvdalia.Fun.RutaArchivoCms.Substring(0, CoreEvdalia.Fun.RutaArchivoCms.Replace('/', '\\').LastIndexOf("bin\\Debug", StringComparison.Ordinal)), CoreEvdalia.Resources.EvdaliaResource.ArchivoCms);
                        // File.Copy does not overwrite, so an existing target is deleted first.
                        if (File.Exists(rutaCmsDeploy))
                            File.Delete(rutaCmsDeploy);
                        // The deployment copy is taken from the cms file just rebuilt, not from
                        // the EVI package.
                        File.Copy(CoreEvdalia.Fun.RutaArchivoCms, rutaCmsDeploy);
                        // The question defaults to No (Button2). Only Yes offers a second
                        // location, and the bytes passed are read from the rebuilt cms file.
                        if (MessageBox.Show(string.Format(CoreEvdalia.Resources.EvdaliaResource.MensajeCopiarArchivoCms, CoreEvdalia.Resources.EvdaliaResource.ArchivoCms), CoreEvdalia.Resources.EvdaliaResource.TituloConfirmar, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2).Equals(DialogResult.Yes))
                            GuardarCopiaRutaDiferente(rutaCmsDeploy, File.ReadAllBytes(CoreEvdalia.Fun.RutaArchivoCms));
                        // The EVI package is removed only after both copies succeed. On an
                        // exception it is left in place.
                        File.Delete(CoreEvdalia.Fun.RutaArchivoCms.Replace(CoreEvdalia.Resources.EvdaliaResource.ExtensionCms, CoreEvdalia.Resources.EvdaliaResource.ExtensionEVI));
                    }
                    Cursor = Cursors.Default;
                    MessageBox.Show(CoreEvdalia.Resources.EvdaliaResource.MensajeComprimidaEncriptada, CoreEvdalia.Resources.EvdaliaResource.TituloTerminado, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Reached only on success. On error the form stays open for another try.
                    Close();
                }
                else
                    MessageBox.Show(string.Format(CoreEvdalia.Resources.EvdaliaResource.ErrorConexionServer, "Master"), CoreEvdalia.Resources.EvdaliaResource.TituloError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // The exception may come after the wait cursor was set, so it is restored here as
                // well.
                Cursor = Cursors.Default;
                var st = new System.Diagnostics.StackTrace(true);
                // Frame 0 is this handler, not the frame that threw.
                CoreEvdalia.Fun.Mensaje(CoreEvdalia.Enums.TipoMensaje.Error, string.Format(CoreEvdalia.Resources.EvdaliaResource.MensajeError, st.GetFrame(0).GetMethod().Module.Name, st.GetFrame(0).GetMethod().Name, ex.Message, ex.InnerException));
            }
        }

        /// <summary>
        /// Lets the user save the given bytes to a chosen file. Cancel or an empty name writes
        /// nothing, and WriteAllBytes overwrites an existing file.
        /// </summary>
        private void GuardarCopiaRutaDiferente(string rutaCmsDeploy, byte[] archivo)
        {
            SaveFileDialog d = new SaveFileDialog()
                {
                    Filter = @"Archivo Cms|*.cms",
                    Title = @"Guardar Archivo Cms",
                    FileName = CoreEvdalia.Resources.EvdaliaResource.ArchivoCms
                };
            if (d.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(d.FileName))
            {
                // A write failure propagates to the catch in btnEncriptar_Click after both copies
                // are made, so the EVI package is not deleted.
                File.WriteAllBytes(d.FileName, archivo);
            }
            d.Dispose();
        }

        /// <summary>
        /// Releases the container, and with it the ImageList, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Click to btnEncriptar_Click and Load to FrmEncriptarBaseDatos_Load. ControlBox is
        /// off, so btnSalir is the only way out: as CancelButton with DialogResult.Cancel, Escape
        /// or a click closes the form when it is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEncriptarBaseDatos));
            label11 = new Label();
            imagenes = new ImageList(components);
            btnSalir = new Button();
            btnEncriptar = new Button();
            groupBox3 = new GroupBox();
            label10 = new Label();
            txtRutaArchivoCms = new TextBox();
            label9 = new Label();
            txtRutaDirDb = new TextBox();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.RoyalBlue;
            label11.Dock = DockStyle.Top;
            label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.White;
            label11.Location = new System.Drawing.Point(0, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(670, 23);
            label11.TabIndex = 5;
            label11.Text = "CIFRAR BASE DE DATOS SINCRONIZADA";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imagenes
            // 
            imagenes.ImageStream = (ImageListStreamer)resources.GetObject("imagenes.ImageStream");
            imagenes.TransparentColor = System.Drawing.Color.Transparent;
            imagenes.Images.SetKeyName(0, "accept.png");
            imagenes.Images.SetKeyName(1, "add.png");
            imagenes.Images.SetKeyName(2, "add_to_shopping_cart.png");
            imagenes.Images.SetKeyName(3, "apple.png");
            imagenes.Images.SetKeyName(4, "attachment.png");
            imagenes.Images.SetKeyName(5, "back.png");
            imagenes.Images.SetKeyName(6, "books.png");
            imagenes.Images.SetKeyName(7, "box.png");
            imagenes.Images.SetKeyName(8, "brush.png");
            imagenes.Images.SetKeyName(9, "calculator.png");
            imagenes.Images.SetKeyName(10, "calendar.png");
            imagenes.Images.SetKeyName(11, "camera.png");
            imagenes.Images.SetKeyName(12, "card.png");
            imagenes.Images.SetKeyName(13, "chart.png");
            imagenes.Images.SetKeyName(14, "chart_down.png");
            imagenes.Images.SetKeyName(15, "chart_up.png");
            imagenes.Images.SetKeyName(16, "chess.png");
            imagenes.Images.SetKeyName(17, "clock.png");
            imagenes.Images.SetKeyName(18, "cloud_comment.png");
            imagenes.Images.SetKeyName(19, "coffee.png");
            imagenes.Images.SetKeyName(20, "comment.png");
            imagenes.Images.SetKeyName(21, "cut.png");
            imagenes.Images.SetKeyName(22, "database.png");
            imagenes.Images.SetKeyName(23, "dollar_currency_sign.png");
            imagenes.Images.SetKeyName(24, "down.png");
            imagenes.Images.SetKeyName(25, "download.png");
            imagenes.Images.SetKeyName(26, "eliminar.png");
            imagenes.Images.SetKeyName(27, "email.png");
            imagenes.Images.SetKeyName(28, "empty_calendar.png");
            imagenes.Images.SetKeyName(29, "euro_currency_sign.png");
            imagenes.Images.SetKeyName(30, "favorite.png");
            imagenes.Images.SetKeyName(31, "find.png");
            imagenes.Images.SetKeyName(32, "flag.png");
            imagenes.Images.SetKeyName(33, "folder.png");
            imagenes.Images.SetKeyName(34, "full_screen.png");
            imagenes.Images.SetKeyName(35, "games.png");
            imagenes.Images.SetKeyName(36, "globe.png");
            imagenes.Images.SetKeyName(37, "green_flag.png");
            imagenes.Images.SetKeyName(38, "heart.png");
            imagenes.Images.SetKeyName(39, "help.png");
            imagenes.Images.SetKeyName(40, "home.png");
            imagenes.Images.SetKeyName(41, "id_card.png");
            imagenes.Images.SetKeyName(42, "info.png");
            imagenes.Images.SetKeyName(43, "insert_to_shopping_cart.png");
            imagenes.Images.SetKeyName(44, "iphone.png");
            imagenes.Images.SetKeyName(45, "ipod.png");
            imagenes.Images.SetKeyName(46, "key.png");
            imagenes.Images.SetKeyName(47, "keyboard.png");
            imagenes.Images.SetKeyName(48, "laptop.png");
            imagenes.Images.SetKeyName(49, "light_bulb.png");
            imagenes.Images.SetKeyName(50, "lock.png");
            imagenes.Images.SetKeyName(51, "magnet.png");
            imagenes.Images.SetKeyName(52, "mail.png");
            imagenes.Images.SetKeyName(53, "mail_receive.png");
            imagenes.Images.SetKeyName(54, "mail_search.png");
            imagenes.Images.SetKeyName(55, "mail_send.png");
            imagenes.Images.SetKeyName(56, "map.png");
            imagenes.Images.SetKeyName(57, "map_blue.png");
            imagenes.Images.SetKeyName(58, "map_red.png");
            imagenes.Images.SetKeyName(59, "megaphone.png");
            imagenes.Images.SetKeyName(60, "microphone.png");
            imagenes.Images.SetKeyName(61, "mobile_phone.png");
            imagenes.Images.SetKeyName(62, "monitor.png");
            imagenes.Images.SetKeyName(63, "mouse.png");
            imagenes.Images.SetKeyName(64, "music_note.png");
            imagenes.Images.SetKeyName(65, "news.png");
            imagenes.Images.SetKeyName(66, "next.png");
            imagenes.Images.SetKeyName(67, "page.png");
            imagenes.Images.SetKeyName(68, "pencil.png");
            imagenes.Images.SetKeyName(69, "picture.png");
            imagenes.Images.SetKeyName(70, "pie_chart.png");
            imagenes.Images.SetKeyName(71, "print.png");
            imagenes.Images.SetKeyName(72, "process.png");
            imagenes.Images.SetKeyName(73, "promo_green.png");
            imagenes.Images.SetKeyName(74, "promo_orange.png");
            imagenes.Images.SetKeyName(75, "promo_red.png");
            imagenes.Images.SetKeyName(76, "promo_turquoise.png");
            imagenes.Images.SetKeyName(77, "promo_violet.png");
            imagenes.Images.SetKeyName(78, "promotion.png");
            imagenes.Images.SetKeyName(79, "promotion_new.png");
            imagenes.Images.SetKeyName(80, "protection.png");
            imagenes.Images.SetKeyName(81, "puzzle.png");
            imagenes.Images.SetKeyName(82, "red_flag.png");
            imagenes.Images.SetKeyName(83, "refresh.png");
            imagenes.Images.SetKeyName(84, "remove.png");
            imagenes.Images.SetKeyName(85, "remove_from_shopping_cart.png");
            imagenes.Images.SetKeyName(86, "rss.png");
            imagenes.Images.SetKeyName(87, "save.png");
            imagenes.Images.SetKeyName(88, "school_board.png");
            imagenes.Images.SetKeyName(89, "search.png");
            imagenes.Images.SetKeyName(90, "security.png");
            imagenes.Images.SetKeyName(91, "shopping_cart.png");
            imagenes.Images.SetKeyName(92, "shopping_cart_accept.png");
            imagenes.Images.SetKeyName(93, "shut_down.png");
            imagenes.Images.SetKeyName(94, "sms.png");
            imagenes.Images.SetKeyName(95, "sound.png");
            imagenes.Images.SetKeyName(96, "star_empty.png");
            imagenes.Images.SetKeyName(97, "star_full.png");
            imagenes.Images.SetKeyName(98, "star_half_full.png");
            imagenes.Images.SetKeyName(99, "sterling_pound_currency_sign.png");
            imagenes.Images.SetKeyName(100, "tag.png");
            imagenes.Images.SetKeyName(101, "target.png");
            imagenes.Images.SetKeyName(102, "telephone.png");
            imagenes.Images.SetKeyName(103, "television.png");
            imagenes.Images.SetKeyName(104, "toolbox.png");
            imagenes.Images.SetKeyName(105, "tools.png");
            imagenes.Images.SetKeyName(106, "trash.png");
            imagenes.Images.SetKeyName(107, "unlock.png");
            imagenes.Images.SetKeyName(108, "up.png");
            imagenes.Images.SetKeyName(109, "upload.png");
            imagenes.Images.SetKeyName(110, "UrlForm.png");
            imagenes.Images.SetKeyName(111, "user.png");
            imagenes.Images.SetKeyName(112, "users.png");
            imagenes.Images.SetKeyName(113, "video.png");
            imagenes.Images.SetKeyName(114, "video_camera.png");
            imagenes.Images.SetKeyName(115, "warning.png");
            imagenes.Images.SetKeyName(116, "webcam.png");
            imagenes.Images.SetKeyName(117, "wired.png");
            imagenes.Images.SetKeyName(118, "wireless.png");
            imagenes.Images.SetKeyName(119, "yen_currency_sign.png");
            imagenes.Images.SetKeyName(120, "zoom_in.png");
            imagenes.Images.SetKeyName(121, "zoom_out.png");
            imagenes.Images.SetKeyName(122, "add.png");
            imagenes.Images.SetKeyName(123, "add_to_favorite.png");
            imagenes.Images.SetKeyName(124, "apple.png");
            imagenes.Images.SetKeyName(125, "attach_document.png");
            imagenes.Images.SetKeyName(126, "attachment.png");
            imagenes.Images.SetKeyName(127, "back.png");
            imagenes.Images.SetKeyName(128, "battery.png");
            imagenes.Images.SetKeyName(129, "battery_full.png");
            imagenes.Images.SetKeyName(130, "battery_low.png");
            imagenes.Images.SetKeyName(131, "briefcase.png");
            imagenes.Images.SetKeyName(132, "business_user.png");
            imagenes.Images.SetKeyName(133, "calculator.png");
            imagenes.Images.SetKeyName(134, "calendar.png");
            imagenes.Images.SetKeyName(135, "camcorder.png");
            imagenes.Images.SetKeyName(136, "card_game_icon.png");
            imagenes.Images.SetKeyName(137, "chalk_board.png");
            imagenes.Images.SetKeyName(138, "chart.png");
            imagenes.Images.SetKeyName(139, "chart_pie.png");
            imagenes.Images.SetKeyName(140, "check_mark.png");
            imagenes.Images.SetKeyName(141, "clock.png");
            imagenes.Images.SetKeyName(142, "cloud_comment.png");
            imagenes.Images.SetKeyName(143, "comment.png");
            imagenes.Images.SetKeyName(144, "comments.png");
            imagenes.Images.SetKeyName(145, "cut.png");
            imagenes.Images.SetKeyName(146, "database.png");
            imagenes.Images.SetKeyName(147, "delete.png");
            imagenes.Images.SetKeyName(148, "dollar_currency_sign.png");
            imagenes.Images.SetKeyName(149, "download.png");
            imagenes.Images.SetKeyName(150, "euro_currency_sign.png");
            imagenes.Images.SetKeyName(151, "exclamination_mark.png");
            imagenes.Images.SetKeyName(152, "favorite.png");
            imagenes.Images.SetKeyName(153, "flag.png");
            imagenes.Images.SetKeyName(154, "folder.png");
            imagenes.Images.SetKeyName(155, "games.png");
            imagenes.Images.SetKeyName(156, "home.png");
            imagenes.Images.SetKeyName(157, "id_card.png");
            imagenes.Images.SetKeyName(158, "image.png");
            imagenes.Images.SetKeyName(159, "info.png");
            imagenes.Images.SetKeyName(160, "lightbulb.png");
            imagenes.Images.SetKeyName(161, "link.png");
            imagenes.Images.SetKeyName(162, "lock.png");
            imagenes.Images.SetKeyName(163, "mail.png");
            imagenes.Images.SetKeyName(164, "map_pin.png");
            imagenes.Images.SetKeyName(165, "megaphone.png");
            imagenes.Images.SetKeyName(166, "microphone.png");
            imagenes.Images.SetKeyName(167, "monitor.png");
            imagenes.Images.SetKeyName(168, "mp3_player.png");
            imagenes.Images.SetKeyName(169, "music_note.png");
            imagenes.Images.SetKeyName(170, "network.png");
            imagenes.Images.SetKeyName(171, "new.png");
            imagenes.Images.SetKeyName(172, "newsletter.png");
            imagenes.Images.SetKeyName(173, "next.png");
            imagenes.Images.SetKeyName(174, "notification.png");
            imagenes.Images.SetKeyName(175, "package.png");
            imagenes.Images.SetKeyName(176, "page.png");
            imagenes.Images.SetKeyName(177, "page_full.png");
            imagenes.Images.SetKeyName(178, "paint_brush.png");
            imagenes.Images.SetKeyName(179, "palette.png");
            imagenes.Images.SetKeyName(180, "pencil.png");
            imagenes.Images.SetKeyName(181, "phone.png");
            imagenes.Images.SetKeyName(182, "photo_camera.png");
            imagenes.Images.SetKeyName(183, "printer.png");
            imagenes.Images.SetKeyName(184, "promotion.png");
            imagenes.Images.SetKeyName(185, "question_mark.png");
            imagenes.Images.SetKeyName(186, "refresh.png");
            imagenes.Images.SetKeyName(187, "rss.png");
            imagenes.Images.SetKeyName(188, "sale.png");
            imagenes.Images.SetKeyName(189, "save.png");
            imagenes.Images.SetKeyName(190, "search.png");
            imagenes.Images.SetKeyName(191, "security.png");
            imagenes.Images.SetKeyName(192, "settings.png");
            imagenes.Images.SetKeyName(193, "shopping_cart.png");
            imagenes.Images.SetKeyName(194, "smart_phone.png");
            imagenes.Images.SetKeyName(195, "star.png");
            imagenes.Images.SetKeyName(196, "sterling_pound_currency_sign.png");
            imagenes.Images.SetKeyName(197, "tag.png");
            imagenes.Images.SetKeyName(198, "target.png");
            imagenes.Images.SetKeyName(199, "television.png");
            imagenes.Images.SetKeyName(200, "tools.png");
            imagenes.Images.SetKeyName(201, "unlock.png");
            imagenes.Images.SetKeyName(202, "upload.png");
            imagenes.Images.SetKeyName(203, "user.png");
            imagenes.Images.SetKeyName(204, "users.png");
            imagenes.Images.SetKeyName(205, "video.png");
            imagenes.Images.SetKeyName(206, "warning.png");
            imagenes.Images.SetKeyName(207, "waste.png");
            imagenes.Images.SetKeyName(208, "world.png");
            imagenes.Images.SetKeyName(209, "yen_currency_sign.png");
            imagenes.Images.SetKeyName(210, "zoom_in.png");
            imagenes.Images.SetKeyName(211, "zoom_out.png");
            // 
            // btnSalir
            // 
            btnSalir.Anchor = AnchorStyles.Bottom;
            btnSalir.DialogResult = DialogResult.Cancel;
            btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(192, 0, 0);
            btnSalir.FlatStyle = FlatStyle.Flat;
            btnSalir.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSalir.ImageIndex = 26;
            btnSalir.ImageList = imagenes;
            btnSalir.Location = new System.Drawing.Point(346, 175);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(124, 27);
            btnSalir.TabIndex = 7;
            btnSalir.Text = "&Retornar";
            btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSalir.UseVisualStyleBackColor = true;
            // 
            // btnEncriptar
            // 
            btnEncriptar.Anchor = AnchorStyles.Bottom;
            btnEncriptar.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            btnEncriptar.FlatStyle = FlatStyle.Flat;
            btnEncriptar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEncriptar.ImageIndex = 99;
            btnEncriptar.ImageList = imagenes;
            btnEncriptar.Location = new System.Drawing.Point(216, 175);
            btnEncriptar.Name = "btnEncriptar";
            btnEncriptar.Size = new System.Drawing.Size(124, 27);
            btnEncriptar.TabIndex = 6;
            btnEncriptar.Text = "Cifrar";
            btnEncriptar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEncriptar.UseVisualStyleBackColor = true;
            btnEncriptar.Click += new EventHandler(btnEncriptar_Click);
            // 
            // groupBox3
            // 
            groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(txtRutaArchivoCms);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(txtRutaDirDb);
            groupBox3.FlatStyle = FlatStyle.Flat;
            groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            groupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            groupBox3.Location = new System.Drawing.Point(12, 30);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(662, 128);
            groupBox3.TabIndex = 8;
            groupBox3.TabStop = false;
            groupBox3.Text = "PARAMETROS DE LA SINCRONIZACION";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.Black;
            label10.Location = new System.Drawing.Point(11, 87);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(153, 13);
            label10.TabIndex = 10;
            label10.Text = "Ruta Destino Archivo CMS";
            // 
            // txtRutaArchivoCms
            // 
            txtRutaArchivoCms.BackColor = System.Drawing.Color.White;
            txtRutaArchivoCms.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtRutaArchivoCms.Location = new System.Drawing.Point(169, 71);
            txtRutaArchivoCms.Multiline = true;
            txtRutaArchivoCms.Name = "txtRutaArchivoCms";
            txtRutaArchivoCms.ReadOnly = true;
            txtRutaArchivoCms.Size = new System.Drawing.Size(480, 45);
            txtRutaArchivoCms.TabIndex = 1;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.Black;
            label9.Location = new System.Drawing.Point(11, 36);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(111, 13);
            label9.TabIndex = 7;
            label9.Text = "Ruta Directorio DB";
            // 
            // txtRutaDirDb
            // 
            txtRutaDirDb.BackColor = System.Drawing.Color.White;
            txtRutaDirDb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtRutaDirDb.Location = new System.Drawing.Point(169, 20);
            txtRutaDirDb.Multiline = true;
            txtRutaDirDb.Name = "txtRutaDirDb";
            txtRutaDirDb.ReadOnly = true;
            txtRutaDirDb.Size = new System.Drawing.Size(480, 45);
            txtRutaDirDb.TabIndex = 0;
            // 
            // FrmEncriptarBaseDatos
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnSalir;
            ClientSize = new System.Drawing.Size(670, 212);
            ControlBox = false;
            Controls.Add(groupBox3);
            Controls.Add(btnSalir);
            Controls.Add(btnEncriptar);
            Controls.Add(label11);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "FrmEncriptarBaseDatos";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(FrmEncriptarBaseDatos_Load);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
