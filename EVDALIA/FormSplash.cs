/*
 * Shows a startup window with a logo and a version label. The constructor that takes seconds fills
 * in the version text and starts a one-shot timer whose tick closes the form. The parameterless
 * constructor leaves the timer off and the label empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EVDALIA
{
    public class FormSplash : EVDALIA.Forms.FrmBase
    {
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox Logo;
        private System.Windows.Forms.Label version;
        private System.ComponentModel.IContainer components = null;

        public FormSplash()
        {
            InitializeComponent();
        }

        public FormSplash(int segundos)
        {
            InitializeComponent();
            version.Text = string.Format(CoreEvdalia.Resources.EvdaliaResource.Version, CoreEvdalia.Resources.EvdaliaResource.VersionNumero);
            // Seconds become milliseconds, so 3 gives 3000. A value of 0 or less throws, because a
            // Windows Forms timer needs an interval of at least 1.
            timer1.Interval = segundos * 1000;
            if (!timer1.Enabled) timer1.Enabled = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            Close();
        }

        private void version_Click(object sender, EventArgs e)
        {

        }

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
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Logo = new System.Windows.Forms.PictureBox();
            this.version = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Logo
            // 
            this.Logo.Image = EVDALIA.Properties.Resources.IntroEVDALIA;
            this.Logo.Location = new System.Drawing.Point(43, 28);
            this.Logo.Name = "Logo";
            this.Logo.Size = new System.Drawing.Size(400, 300);
            this.Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Logo.TabIndex = 2;
            this.Logo.TabStop = false;
            // 
            // version
            // 
            this.version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.version.ForeColor = System.Drawing.Color.Blue;
            this.version.Location = new System.Drawing.Point(232, 194);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(194, 23);
            this.version.TabIndex = 3;
            this.version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.version.Click += new System.EventHandler(this.version_Click);
            // 
            // FormSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(497, 345);
            this.Controls.Add(this.version);
            this.Controls.Add(this.Logo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSplash";
            this.Controls.SetChildIndex(this.Logo, 0);
            this.Controls.SetChildIndex(this.version, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Logo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
