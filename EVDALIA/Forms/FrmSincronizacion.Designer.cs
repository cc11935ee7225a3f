namespace EVDALIA.Forms
{
    partial class FrmSincronizacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSincronizacion));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.chkServer = new System.Windows.Forms.CheckBox();
            this.btnServerTest = new System.Windows.Forms.Button();
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtOrigenContrasena = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtOrigenUsuario = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOrigenBaseDeDatos = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOrigenServer = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSalir = new System.Windows.Forms.Button();
            this.btnSincronizar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStoredProcedure = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtDestinoCliente = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDestinoBaseDeDatos = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDestinoUsuario = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDestinoContrasena = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDestinoTest = new System.Windows.Forms.Button();
            this.grpCliente = new System.Windows.Forms.GroupBox();
            this.chkCliente = new System.Windows.Forms.CheckBox();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.grdLogs = new System.Windows.Forms.DataGridView();
            this.Hora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Logs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.label11 = new System.Windows.Forms.Label();
            this.grpServer.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.chkServer);
            this.grpServer.Controls.Add(this.btnServerTest);
            this.grpServer.Controls.Add(this.label4);
            this.grpServer.Controls.Add(this.txtOrigenContrasena);
            this.grpServer.Controls.Add(this.label3);
            this.grpServer.Controls.Add(this.txtOrigenUsuario);
            this.grpServer.Controls.Add(this.label2);
            this.grpServer.Controls.Add(this.txtOrigenBaseDeDatos);
            this.grpServer.Controls.Add(this.label1);
            this.grpServer.Controls.Add(this.txtOrigenServer);
            this.grpServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpServer.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpServer.Location = new System.Drawing.Point(12, 30);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(324, 168);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "ORIGEN (SERVER)";
            // 
            // chkServer
            // 
            this.chkServer.AutoSize = true;
            this.chkServer.ForeColor = System.Drawing.Color.Blue;
            this.chkServer.Location = new System.Drawing.Point(14, 137);
            this.chkServer.Name = "chkServer";
            this.chkServer.Size = new System.Drawing.Size(157, 17);
            this.chkServer.TabIndex = 4;
            this.chkServer.Text = "Windows Autenticación";
            this.chkServer.UseVisualStyleBackColor = true;
            this.chkServer.CheckedChanged += new System.EventHandler(this.chkServer_CheckedChanged);
            this.chkServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // btnServerTest
            // 
            this.btnServerTest.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnServerTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnServerTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnServerTest.ImageIndex = 42;
            this.btnServerTest.ImageList = this.imagenes;
            this.btnServerTest.Location = new System.Drawing.Point(197, 131);
            this.btnServerTest.Name = "btnServerTest";
            this.btnServerTest.Size = new System.Drawing.Size(106, 27);
            this.btnServerTest.TabIndex = 5;
            this.btnServerTest.Text = "Test &Server";
            this.btnServerTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnServerTest.UseVisualStyleBackColor = true;
            this.btnServerTest.Click += new System.EventHandler(this.btnServerTest_Click);
            this.btnServerTest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // imagenes
            // 
            this.imagenes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagenes.ImageStream")));
            this.imagenes.TransparentColor = System.Drawing.Color.Transparent;
            this.imagenes.Images.SetKeyName(0, "accept.png");
            this.imagenes.Images.SetKeyName(1, "add.png");
            this.imagenes.Images.SetKeyName(2, "add_to_shopping_cart.png");
            this.imagenes.Images.SetKeyName(3, "apple.png");
            this.imagenes.Images.SetKeyName(4, "attachment.png");
            this.imagenes.Images.SetKeyName(5, "back.png");
            this.imagenes.Images.SetKeyName(6, "books.png");
            this.imagenes.Images.SetKeyName(7, "box.png");
            this.imagenes.Images.SetKeyName(8, "brush.png");
            this.imagenes.Images.SetKeyName(9, "calculator.png");
            this.imagenes.Images.SetKeyName(10, "calendar.png");
            this.imagenes.Images.SetKeyName(11, "camera.png");
            this.imagenes.Images.SetKeyName(12, "card.png");
            this.imagenes.Images.SetKeyName(13, "chart.png");
            this.imagenes.Images.SetKeyName(14, "chart_down.png");
            this.imagenes.Images.SetKeyName(15, "chart_up.png");
            this.imagenes.Images.SetKeyName(16, "chess.png");
            this.imagenes.Images.SetKeyName(17, "clock.png");
            this.imagenes.Images.SetKeyName(18, "cloud_comment.png");
            this.imagenes.Images.SetKeyName(19, "coffee.png");
            this.imagenes.Images.SetKeyName(20, "comment.png");
            this.imagenes.Images.SetKeyName(21, "cut.png");
            this.imagenes.Images.SetKeyName(22, "database.png");
            this.imagenes.Images.SetKeyName(23, "dollar_currency_sign.png");
            this.imagenes.Images.SetKeyName(24, "down.png");
            this.imagenes.Images.SetKeyName(25, "download.png");
            this.imagenes.Images.SetKeyName(26, "eliminar.png");
            this.imagenes.Images.SetKeyName(27, "email.png");
            this.imagenes.Images.SetKeyName(28, "empty_calendar.png");
            this.imagenes.Images.SetKeyName(29, "euro_currency_sign.png");
            this.imagenes.Images.SetKeyName(30, "favorite.png");
            this.imagenes.Images.SetKeyName(31, "find.png");
            this.imagenes.Images.SetKeyName(32, "flag.png");
            this.imagenes.Images.SetKeyName(33, "folder.png");
            this.imagenes.Images.SetKeyName(34, "full_screen.png");
            this.imagenes.Images.SetKeyName(35, "games.png");
            this.imagenes.Images.SetKeyName(36, "globe.png");
            this.imagenes.Images.SetKeyName(37, "green_flag.png");
            this.imagenes.Images.SetKeyName(38, "heart.png");
            this.imagenes.Images.SetKeyName(39, "help.png");
            this.imagenes.Images.SetKeyName(40, "home.png");
            this.imagenes.Images.SetKeyName(41, "id_card.png");
            this.imagenes.Images.SetKeyName(42, "info.png");
            this.imagenes.Images.SetKeyName(43, "insert_to_shopping_cart.png");
            this.imagenes.Images.SetKeyName(44, "iphone.png");
            this.imagenes.Images.SetKeyName(45, "ipod.png");
            this.imagenes.Images.SetKeyName(46, "key.png");
            this.imagenes.Images.SetKeyName(47, "keyboard.png");
            this.imagenes.Images.SetKeyName(48, "laptop.png");
            this.imagenes.Images.SetKeyName(49, "light_bulb.png");
            this.imagenes.Images.SetKeyName(50, "lock.png");
            this.imagenes.Images.SetKeyName(51, "magnet.png");
            this.imagenes.Images.SetKeyName(52, "mail.png");
            this.imagenes.Images.SetKeyName(53, "mail_receive.png");
            this.imagenes.Images.SetKeyName(54, "mail_search.png");
            this.imagenes.Images.SetKeyName(55, "mail_send.png");
            this.imagenes.Images.SetKeyName(56, "map.png");
            this.imagenes.Images.SetKeyName(57, "map_blue.png");
            this.imagenes.Images.SetKeyName(58, "map_red.png");
            this.imagenes.Images.SetKeyName(59, "megaphone.png");
            this.imagenes.Images.SetKeyName(60, "microphone.png");
            this.imagenes.Images.SetKeyName(61, "mobile_phone.png");
            this.imagenes.Images.SetKeyName(62, "monitor.png");
            this.imagenes.Images.SetKeyName(63, "mouse.png");
            this.imagenes.Images.SetKeyName(64, "music_note.png");
            this.imagenes.Images.SetKeyName(65, "news.png");
            this.imagenes.Images.SetKeyName(66, "next.png");
            this.imagenes.Images.SetKeyName(67, "page.png");
            this.imagenes.Images.SetKeyName(68, "pencil.png");
            this.imagenes.Images.SetKeyName(69, "picture.png");
            this.imagenes.Images.SetKeyName(70, "pie_chart.png");
            this.imagenes.Images.SetKeyName(71, "print.png");
            this.imagenes.Images.SetKeyName(72, "process.png");
            this.imagenes.Images.SetKeyName(73, "promo_green.png");
            this.imagenes.Images.SetKeyName(74, "promo_orange.png");
            this.imagenes.Images.SetKeyName(75, "promo_red.png");
            this.imagenes.Images.SetKeyName(76, "promo_turquoise.png");
            this.imagenes.Images.SetKeyName(77, "promo_violet.png");
            this.imagenes.Images.SetKeyName(78, "promotion.png");
            this.imagenes.Images.SetKeyName(79, "promotion_new.png");
            this.imagenes.Images.SetKeyName(80, "protection.png");
            this.imagenes.Images.SetKeyName(81, "puzzle.png");
            this.imagenes.Images.SetKeyName(82, "red_flag.png");
            this.imagenes.Images.SetKeyName(83, "refresh.png");
            this.imagenes.Images.SetKeyName(84, "remove.png");
            this.imagenes.Images.SetKeyName(85, "remove_from_shopping_cart.png");
            this.imagenes.Images.SetKeyName(86, "rss.png");
            this.imagenes.Images.SetKeyName(87, "save.png");
            this.imagenes.Images.SetKeyName(88, "school_board.png");
            this.imagenes.Images.SetKeyName(89, "search.png");
            this.imagenes.Images.SetKeyName(90, "security.png");
            this.imagenes.Images.SetKeyName(91, "shopping_cart.png");
            this.imagenes.Images.SetKeyName(92, "shopping_cart_accept.png");
            this.imagenes.Images.SetKeyName(93, "shut_down.png");
            this.imagenes.Images.SetKeyName(94, "sms.png");
            this.imagenes.Images.SetKeyName(95, "sound.png");
            this.imagenes.Images.SetKeyName(96, "star_empty.png");
            this.imagenes.Images.SetKeyName(97, "star_full.png");
            this.imagenes.Images.SetKeyName(98, "star_half_full.png");
            this.imagenes.Images.SetKeyName(99, "sterling_pound_currency_sign.png");
            this.imagenes.Images.SetKeyName(100, "tag.png");
            this.imagenes.Images.SetKeyName(101, "target.png");
            this.imagenes.Images.SetKeyName(102, "telephone.png");
            this.imagenes.Images.SetKeyName(103, "television.png");
            this.imagenes.Images.SetKeyName(104, "toolbox.png");
            this.imagenes.Images.SetKeyName(105, "tools.png");
            this.imagenes.Images.SetKeyName(106, "trash.png");
            this.imagenes.Images.SetKeyName(107, "unlock.png");
            this.imagenes.Images.SetKeyName(108, "up.png");
            this.imagenes.Images.SetKeyName(109, "upload.png");
            this.imagenes.Images.SetKeyName(110, "UrlForm.png");
            this.imagenes.Images.SetKeyName(111, "user.png");
            this.imagenes.Images.SetKeyName(112, "users.png");
            this.imagenes.Images.SetKeyName(113, "video.png");
            this.imagenes.Images.SetKeyName(114, "video_camera.png");
            this.imagenes.Images.SetKeyName(115, "warning.png");
            this.imagenes.Images.SetKeyName(116, "webcam.png");
            this.imagenes.Images.SetKeyName(117, "wired.png");
            this.imagenes.Images.SetKeyName(118, "wireless.png");
            this.imagenes.Images.SetKeyName(119, "yen_currency_sign.png");
            this.imagenes.Images.SetKeyName(120, "zoom_in.png");
            this.imagenes.Images.SetKeyName(121, "zoom_out.png");
            this.imagenes.Images.SetKeyName(122, "add.png");
            this.imagenes.Images.SetKeyName(123, "add_to_favorite.png");
            this.imagenes.Images.SetKeyName(124, "apple.png");
            this.imagenes.Images.SetKeyName(125, "attach_document.png");
            this.imagenes.Images.SetKeyName(126, "attachment.png");
            this.imagenes.Images.SetKeyName(127, "back.png");
            this.imagenes.Images.SetKeyName(128, "battery.png");
            this.imagenes.Images.SetKeyName(129, "battery_full.png");
            this.imagenes.Images.SetKeyName(130, "battery_low.png");
            this.imagenes.Images.SetKeyName(131, "briefcase.png");
            this.imagenes.Images.SetKeyName(132, "business_user.png");
            this.imagenes.Images.SetKeyName(133, "calculator.png");
            this.imagenes.Images.SetKeyName(134, "calendar.png");
            this.imagenes.Images.SetKeyName(135, "camcorder.png");
            this.imagenes.Images.SetKeyName(136, "card_game_icon.png");
            this.imagenes.Images.SetKeyName(137, "chalk_board.png");
            this.imagenes.Images.SetKeyName(138, "chart.png");
            this.imagenes.Images.SetKeyName(139, "chart_pie.png");
            this.imagenes.Images.SetKeyName(140, "check_mark.png");
            this.imagenes.Images.SetKeyName(141, "clock.png");
            this.imagenes.Images.SetKeyName(142, "cloud_comment.png");
            this.imagenes.Images.SetKeyName(143, "comment.png");
            this.imagenes.Images.SetKeyName(144, "comments.png");
            this.imagenes.Images.SetKeyName(145, "cut.png");
            this.imagenes.Images.SetKeyName(146, "database.png");
            this.imagenes.Images.SetKeyName(147, "delete.png");
            this.imagenes.Images.SetKeyName(148, "dollar_currency_sign.png");
            this.imagenes.Images.SetKeyName(149, "download.png");
            this.imagenes.Images.SetKeyName(150, "euro_currency_sign.png");
            this.imagenes.Images.SetKeyName(151, "exclamination_mark.png");
            this.imagenes.Images.SetKeyName(152, "favorite.png");
            this.imagenes.Images.SetKeyName(153, "flag.png");
            this.imagenes.Images.SetKeyName(154, "folder.png");
            this.imagenes.Images.SetKeyName(155, "games.png");
            this.imagenes.Images.SetKeyName(156, "home.png");
            this.imagenes.Images.SetKeyName(157, "id_card.png");
            this.imagenes.Images.SetKeyName(158, "image.png");
            this.imagenes.Images.SetKeyName(159, "info.png");
            this.imagenes.Images.SetKeyName(160, "lightbulb.png");
            this.imagenes.Images.SetKeyName(161, "link.png");
            this.imagenes.Images.SetKeyName(162, "lock.png");
            this.imagenes.Images.SetKeyName(163, "mail.png");
            this.imagenes.Images.SetKeyName(164, "map_pin.png");
            this.imagenes.Images.SetKeyName(165, "megaphone.png");
            this.imagenes.Images.SetKeyName(166, "microphone.png");
            this.imagenes.Images.SetKeyName(167, "monitor.png");
            this.imagenes.Images.SetKeyName(168, "mp3_player.png");
            this.imagenes.Images.SetKeyName(169, "music_note.png");
            this.imagenes.Images.SetKeyName(170, "network.png");
            this.imagenes.Images.SetKeyName(171, "new.png");
            this.imagenes.Images.SetKeyName(172, "newsletter.png");
            this.imagenes.Images.SetKeyName(173, "next.png");
            this.imagenes.Images.SetKeyName(174, "notification.png");
            this.imagenes.Images.SetKeyName(175, "package.png");
            this.imagenes.Images.SetKeyName(176, "page.png");
            this.imagenes.Images.SetKeyName(177, "page_full.png");
            this.imagenes.Images.SetKeyName(178, "paint_brush.png");
            this.imagenes.Images.SetKeyName(179, "palette.png");
            this.imagenes.Images.SetKeyName(180, "pencil.png");
            this.imagenes.Images.SetKeyName(181, "phone.png");
            this.imagenes.Images.SetKeyName(182, "photo_camera.png");
            this.imagenes.Images.SetKeyName(183, "printer.png");
            this.imagenes.Images.SetKeyName(184, "promotion.png");
            this.imagenes.Images.SetKeyName(185, "question_mark.png");
            this.imagenes.Images.SetKeyName(186, "refresh.png");
            this.imagenes.Images.SetKeyName(187, "rss.png");
            this.imagenes.Images.SetKeyName(188, "sale.png");
            this.imagenes.Images.SetKeyName(189, "save.png");
            this.imagenes.Images.SetKeyName(190, "search.png");
            this.imagenes.Images.SetKeyName(191, "security.png");
            this.imagenes.Images.SetKeyName(192, "settings.png");
            this.imagenes.Images.SetKeyName(193, "shopping_cart.png");
            this.imagenes.Images.SetKeyName(194, "smart_phone.png");
            this.imagenes.Images.SetKeyName(195, "star.png");
            this.imagenes.Images.SetKeyName(196, "sterling_pound_currency_sign.png");
            this.imagenes.Images.SetKeyName(197, "tag.png");
            this.imagenes.Images.SetKeyName(198, "target.png");
            this.imagenes.Images.SetKeyName(199, "television.png");
            this.imagenes.Images.SetKeyName(200, "tools.png");
            this.imagenes.Images.SetKeyName(201, "unlock.png");
            this.imagenes.Images.SetKeyName(202, "upload.png");
            this.imagenes.Images.SetKeyName(203, "user.png");
            this.imagenes.Images.SetKeyName(204, "users.png");
            this.imagenes.Images.SetKeyName(205, "video.png");
            this.imagenes.Images.SetKeyName(206, "warning.png");
            this.imagenes.Images.SetKeyName(207, "waste.png");
            this.imagenes.Images.SetKeyName(208, "world.png");
            this.imagenes.Images.SetKeyName(209, "yen_currency_sign.png");
            this.imagenes.Images.SetKeyName(210, "zoom_in.png");
            this.imagenes.Images.SetKeyName(211, "zoom_out.png");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Contraseña";
            // 
            // txtOrigenContrasena
            // 
            this.txtOrigenContrasena.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigenContrasena.Location = new System.Drawing.Point(102, 104);
            this.txtOrigenContrasena.Name = "txtOrigenContrasena";
            this.txtOrigenContrasena.PasswordChar = '*';
            this.txtOrigenContrasena.Size = new System.Drawing.Size(201, 21);
            this.txtOrigenContrasena.TabIndex = 3;
            this.txtOrigenContrasena.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtOrigenContrasena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtOrigenContrasena.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Usuario";
            // 
            // txtOrigenUsuario
            // 
            this.txtOrigenUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigenUsuario.Location = new System.Drawing.Point(102, 77);
            this.txtOrigenUsuario.Name = "txtOrigenUsuario";
            this.txtOrigenUsuario.Size = new System.Drawing.Size(201, 21);
            this.txtOrigenUsuario.TabIndex = 2;
            this.txtOrigenUsuario.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtOrigenUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtOrigenUsuario.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Base de Datos";
            // 
            // txtOrigenBaseDeDatos
            // 
            this.txtOrigenBaseDeDatos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigenBaseDeDatos.Location = new System.Drawing.Point(102, 50);
            this.txtOrigenBaseDeDatos.Name = "txtOrigenBaseDeDatos";
            this.txtOrigenBaseDeDatos.Size = new System.Drawing.Size(201, 21);
            this.txtOrigenBaseDeDatos.TabIndex = 1;
            this.txtOrigenBaseDeDatos.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtOrigenBaseDeDatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtOrigenBaseDeDatos.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Server";
            // 
            // txtOrigenServer
            // 
            this.txtOrigenServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrigenServer.Location = new System.Drawing.Point(102, 23);
            this.txtOrigenServer.Name = "txtOrigenServer";
            this.txtOrigenServer.Size = new System.Drawing.Size(201, 21);
            this.txtOrigenServer.TabIndex = 0;
            this.txtOrigenServer.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtOrigenServer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtOrigenServer.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSalir);
            this.groupBox3.Controls.Add(this.btnSincronizar);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txtStoredProcedure);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtVersion);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.groupBox3.Location = new System.Drawing.Point(12, 378);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(324, 117);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PARAMETROS DE LA SINCRONIZACION";
            // 
            // btnSalir
            // 
            this.btnSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSalir.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSalir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSalir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnSalir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSalir.ImageIndex = 26;
            this.btnSalir.ImageList = this.imagenes;
            this.btnSalir.Location = new System.Drawing.Point(197, 79);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(106, 27);
            this.btnSalir.TabIndex = 4;
            this.btnSalir.Text = "&Retornar";
            this.btnSalir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSalir.UseVisualStyleBackColor = true;
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            this.btnSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnSincronizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSincronizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSincronizar.ImageIndex = 83;
            this.btnSincronizar.ImageList = this.imagenes;
            this.btnSincronizar.Location = new System.Drawing.Point(14, 79);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(106, 27);
            this.btnSincronizar.TabIndex = 3;
            this.btnSincronizar.Text = "Sincroni&zar";
            this.btnSincronizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            this.btnSincronizar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(11, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(162, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Procedimiento Almacenado";
            // 
            // txtStoredProcedure
            // 
            this.txtStoredProcedure.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStoredProcedure.Location = new System.Drawing.Point(179, 47);
            this.txtStoredProcedure.Name = "txtStoredProcedure";
            this.txtStoredProcedure.Size = new System.Drawing.Size(124, 21);
            this.txtStoredProcedure.TabIndex = 1;
            this.txtStoredProcedure.Text = "PA_";
            this.txtStoredProcedure.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtStoredProcedure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtStoredProcedure.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(11, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Versión";
            // 
            // txtVersion
            // 
            this.txtVersion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVersion.Location = new System.Drawing.Point(179, 20);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(124, 21);
            this.txtVersion.TabIndex = 0;
            this.txtVersion.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtVersion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtVersion.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // txtDestinoCliente
            // 
            this.txtDestinoCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinoCliente.Location = new System.Drawing.Point(102, 23);
            this.txtDestinoCliente.Name = "txtDestinoCliente";
            this.txtDestinoCliente.Size = new System.Drawing.Size(201, 21);
            this.txtDestinoCliente.TabIndex = 0;
            this.txtDestinoCliente.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtDestinoCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtDestinoCliente.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(11, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "Server";
            // 
            // txtDestinoBaseDeDatos
            // 
            this.txtDestinoBaseDeDatos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinoBaseDeDatos.Location = new System.Drawing.Point(102, 50);
            this.txtDestinoBaseDeDatos.Name = "txtDestinoBaseDeDatos";
            this.txtDestinoBaseDeDatos.Size = new System.Drawing.Size(201, 21);
            this.txtDestinoBaseDeDatos.TabIndex = 1;
            this.txtDestinoBaseDeDatos.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtDestinoBaseDeDatos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtDestinoBaseDeDatos.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(11, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Base de Datos";
            // 
            // txtDestinoUsuario
            // 
            this.txtDestinoUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinoUsuario.Location = new System.Drawing.Point(102, 77);
            this.txtDestinoUsuario.Name = "txtDestinoUsuario";
            this.txtDestinoUsuario.Size = new System.Drawing.Size(201, 21);
            this.txtDestinoUsuario.TabIndex = 2;
            this.txtDestinoUsuario.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtDestinoUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtDestinoUsuario.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(11, 80);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Usuario";
            // 
            // txtDestinoContrasena
            // 
            this.txtDestinoContrasena.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDestinoContrasena.Location = new System.Drawing.Point(102, 104);
            this.txtDestinoContrasena.Name = "txtDestinoContrasena";
            this.txtDestinoContrasena.PasswordChar = '*';
            this.txtDestinoContrasena.Size = new System.Drawing.Size(201, 21);
            this.txtDestinoContrasena.TabIndex = 3;
            this.txtDestinoContrasena.Enter += new System.EventHandler(this.txtOrigenServer_Enter);
            this.txtDestinoContrasena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            this.txtDestinoContrasena.Leave += new System.EventHandler(this.txtOrigenServer_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(11, 107);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Contraseña";
            // 
            // btnDestinoTest
            // 
            this.btnDestinoTest.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnDestinoTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDestinoTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDestinoTest.ImageIndex = 42;
            this.btnDestinoTest.ImageList = this.imagenes;
            this.btnDestinoTest.Location = new System.Drawing.Point(197, 131);
            this.btnDestinoTest.Name = "btnDestinoTest";
            this.btnDestinoTest.Size = new System.Drawing.Size(106, 27);
            this.btnDestinoTest.TabIndex = 5;
            this.btnDestinoTest.Text = "Test &Cliente";
            this.btnDestinoTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDestinoTest.UseVisualStyleBackColor = true;
            this.btnDestinoTest.Click += new System.EventHandler(this.btnDestinoTest_Click);
            this.btnDestinoTest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // grpCliente
            // 
            this.grpCliente.Controls.Add(this.chkCliente);
            this.grpCliente.Controls.Add(this.btnDestinoTest);
            this.grpCliente.Controls.Add(this.label5);
            this.grpCliente.Controls.Add(this.txtDestinoContrasena);
            this.grpCliente.Controls.Add(this.label6);
            this.grpCliente.Controls.Add(this.txtDestinoUsuario);
            this.grpCliente.Controls.Add(this.label7);
            this.grpCliente.Controls.Add(this.txtDestinoBaseDeDatos);
            this.grpCliente.Controls.Add(this.label8);
            this.grpCliente.Controls.Add(this.txtDestinoCliente);
            this.grpCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpCliente.ForeColor = System.Drawing.Color.RoyalBlue;
            this.grpCliente.Location = new System.Drawing.Point(12, 204);
            this.grpCliente.Name = "grpCliente";
            this.grpCliente.Size = new System.Drawing.Size(324, 168);
            this.grpCliente.TabIndex = 1;
            this.grpCliente.TabStop = false;
            this.grpCliente.Text = "DESTINO (CLIENTE)";
            // 
            // chkCliente
            // 
            this.chkCliente.AutoSize = true;
            this.chkCliente.ForeColor = System.Drawing.Color.Blue;
            this.chkCliente.Location = new System.Drawing.Point(14, 137);
            this.chkCliente.Name = "chkCliente";
            this.chkCliente.Size = new System.Drawing.Size(157, 17);
            this.chkCliente.TabIndex = 4;
            this.chkCliente.Text = "Windows Autenticación";
            this.chkCliente.UseVisualStyleBackColor = true;
            this.chkCliente.CheckedChanged += new System.EventHandler(this.chkCliente_CheckedChanged);
            this.chkCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrigenServer_KeyDown);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // grdLogs
            // 
            this.grdLogs.AllowUserToAddRows = false;
            this.grdLogs.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            this.grdLogs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLogs.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grdLogs.BackgroundColor = System.Drawing.Color.White;
            this.grdLogs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLogs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdLogs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Hora,
            this.Logs});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLogs.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdLogs.EnableHeadersVisualStyles = false;
            this.grdLogs.Location = new System.Drawing.Point(347, 35);
            this.grdLogs.Name = "grdLogs";
            this.grdLogs.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLogs.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdLogs.RowHeadersVisible = false;
            this.grdLogs.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdLogs.RowTemplate.ReadOnly = true;
            this.grdLogs.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLogs.Size = new System.Drawing.Size(502, 460);
            this.grdLogs.TabIndex = 3;
            // 
            // Hora
            // 
            this.Hora.DataPropertyName = "Hora";
            this.Hora.HeaderText = "HORA";
            this.Hora.Name = "Hora";
            this.Hora.ReadOnly = true;
            this.Hora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Logs
            // 
            this.Logs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Logs.DataPropertyName = "Logs";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Logs.DefaultCellStyle = dataGridViewCellStyle5;
            this.Logs.HeaderText = "DETALLE";
            this.Logs.Name = "Logs";
            this.Logs.ReadOnly = true;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.RoyalBlue;
            this.label11.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(2, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(858, 23);
            this.label11.TabIndex = 4;
            this.label11.Text = "SINCRONIZAR BASE DE DATOS";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmSincronizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnSalir;
            this.ClientSize = new System.Drawing.Size(861, 502);
            this.ControlBox = false;
            this.Controls.Add(this.label11);
            this.Controls.Add(this.grdLogs);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grpCliente);
            this.Controls.Add(this.grpServer);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSincronizacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSincronizacion_Load);
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpCliente.ResumeLayout(false);
            this.grpCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLogs)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtOrigenContrasena;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOrigenUsuario;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOrigenBaseDeDatos;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOrigenServer;
        private System.Windows.Forms.Button btnServerTest;
        private System.Windows.Forms.ImageList imagenes;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtStoredProcedure;
        private System.Windows.Forms.Button btnSincronizar;
        private System.Windows.Forms.TextBox txtDestinoCliente;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtDestinoBaseDeDatos;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDestinoUsuario;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDestinoContrasena;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnDestinoTest;
        private System.Windows.Forms.GroupBox grpCliente;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Button btnSalir;
        private System.Windows.Forms.DataGridView grdLogs;
        private System.Windows.Forms.CheckBox chkServer;
        private System.Windows.Forms.CheckBox chkCliente;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hora;
        private System.Windows.Forms.DataGridViewTextBoxColumn Logs;
    }
}
