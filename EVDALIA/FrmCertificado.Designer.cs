namespace EVDALIA
{
    partial class FrmCertificado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CMSarchivo = new System.Windows.Forms.Button();
            this.CMSwindows = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CMSarchivo
            // 
            this.CMSarchivo.Location = new System.Drawing.Point(31, 16);
            this.CMSarchivo.Name = "CMSarchivo";
            this.CMSarchivo.Size = new System.Drawing.Size(224, 23);
            this.CMSarchivo.TabIndex = 0;
            this.CMSarchivo.Text = "Generar CMS desde archivo";
            this.CMSarchivo.UseVisualStyleBackColor = true;
            this.CMSarchivo.Click += new System.EventHandler(this.CMSarchivo_Click);
            // 
            // CMSwindows
            // 
            this.CMSwindows.Location = new System.Drawing.Point(31, 50);
            this.CMSwindows.Name = "CMSwindows";
            this.CMSwindows.Size = new System.Drawing.Size(224, 23);
            this.CMSwindows.TabIndex = 1;
            this.CMSwindows.Text = "Generar CMS desde el store de Windows";
            this.CMSwindows.UseVisualStyleBackColor = true;
            this.CMSwindows.Click += new System.EventHandler(this.CMSwindows_Click);
            // 
            // FrmCertificado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 98);
            this.Controls.Add(this.CMSwindows);
            this.Controls.Add(this.CMSarchivo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmCertificado";
            this.Text = "Origen Certificado Privado";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button CMSarchivo;
        private System.Windows.Forms.Button CMSwindows;
    }
}
