namespace EVDALIA
{
    partial class FrmContrasena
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this._mensaje = new System.Windows.Forms.Label();
            this._aceptar = new System.Windows.Forms.Button();
            this._cancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(11, 48);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new System.Drawing.Size(261, 20);
            this.textBox1.TabIndex = 0;
            // 
            // _mensaje
            // 
            this._mensaje.AutoSize = true;
            this._mensaje.Location = new System.Drawing.Point(12, 19);
            this._mensaje.Name = "_mensaje";
            this._mensaje.Size = new System.Drawing.Size(109, 13);
            this._mensaje.TabIndex = 1;
            this._mensaje.Text = "Ingrese la contraseña";
            // 
            // _aceptar
            // 
            this._aceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._aceptar.Location = new System.Drawing.Point(12, 89);
            this._aceptar.Name = "_aceptar";
            this._aceptar.Size = new System.Drawing.Size(75, 23);
            this._aceptar.TabIndex = 2;
            this._aceptar.Text = "Aceptar";
            this._aceptar.UseVisualStyleBackColor = true;
            // 
            // _cancelar
            // 
            this._cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelar.Location = new System.Drawing.Point(197, 89);
            this._cancelar.Name = "_cancelar";
            this._cancelar.Size = new System.Drawing.Size(75, 23);
            this._cancelar.TabIndex = 3;
            this._cancelar.Text = "Cancelar";
            this._cancelar.UseVisualStyleBackColor = true;
            // 
            // FrmContrasena
            // 
            this.AcceptButton = this._aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelar;
            this.ClientSize = new System.Drawing.Size(284, 130);
            this.Controls.Add(this._cancelar);
            this.Controls.Add(this._aceptar);
            this.Controls.Add(this._mensaje);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmContrasena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contraseña";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label _mensaje;
        private System.Windows.Forms.Button _aceptar;
        private System.Windows.Forms.Button _cancelar;
    }
}
