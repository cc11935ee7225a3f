/*
 * Shows an error text in a read-only, scrollable box and lets the user copy it to the clipboard.
 * The constructor stores the text, the Load handler strips a prefix before showing it, and the
 * copy button copies what is shown, confirms, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVDALIA.Resources;
using CoreEvdalia.Resources;

namespace EVDALIA.Forms
{
    public class FrmError : FrmBase
    {
        private ImageList imagenes;
        private Button btnCopiarError;
        private GroupBox groupBox1;
        private TextBox txtError;
        private System.ComponentModel.IContainer components = null;
        private string _error = string.Empty;

        public FrmError(string error)
        {
            InitializeComponent();
            // The text is only stored here and reaches the box when Load runs; a null argument
            // throws there, at Replace.
            _error = error;
        }

        private void FrmError_Load(object sender, EventArgs e)
        {
            // Removes every occurrence of the prefix, case-sensitively, not only a leading one;
            // "PA_EVDALIA_Alta failed" shows as "Alta failed".
            txtError.Text = _error.Replace("PA_EVDALIA_", "");
        }

        private void btnCopiarError_Click(object sender, EventArgs e)
        {
            // Copies the displayed text, so the clipboard never holds the stripped prefix.
            Clipboard.SetText(txtError.Text);
            MessageBox.Show(MensajesResource.CopiarPortapapeles, "Evdalia " + CoreEvdalia.Resources.EvdaliaResource.VersionNumero,
             MessageBoxButtons.OK, MessageBoxIcon.Information);
            // MessageBox.Show blocks, so the dialog closes only after the user acknowledges the
            // confirmation.
            this.Close();
        }

        #region Codigo generado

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmError));
            this.imagenes = new System.Windows.Forms.ImageList(this.components);
            this.btnCopiarError = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtError = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // btnCopiarError
            // 
            this.btnCopiarError.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnCopiarError.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarError.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarError.ImageIndex = 67;
            this.btnCopiarError.ImageList = this.imagenes;
            this.btnCopiarError.Location = new System.Drawing.Point(344, 558);
            this.btnCopiarError.Name = "btnCopiarError";
            this.btnCopiarError.Size = new System.Drawing.Size(106, 27);
            this.btnCopiarError.TabIndex = 7;
            this.btnCopiarError.Text = "&Copiar Error";
            this.btnCopiarError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopiarError.UseVisualStyleBackColor = true;
            this.btnCopiarError.Click += new System.EventHandler(this.btnCopiarError_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtError);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(9, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(777, 523);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Error encontrado";
            // 
            // txtError
            // 
            this.txtError.BackColor = System.Drawing.Color.White;
            this.txtError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtError.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtError.Location = new System.Drawing.Point(6, 15);
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtError.Size = new System.Drawing.Size(765, 502);
            this.txtError.TabIndex = 0;
            // 
            // FrmError
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 594);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCopiarError);
            this.Name = "FrmError";
            this.Load += new System.EventHandler(this.FrmError_Load);
            this.Controls.SetChildIndex(this.btnCopiarError, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
