/*
 * Base form that shows an uppercased title in a label and lets the user drag the window by that
 * label through user32 calls. Titulo must be set before Load, since the label reads it only then.
 */
using System;
using System.Windows.Forms;

namespace EVDALIA.Forms
{
    public partial class FrmBase : System.Windows.Forms.Form
    {
        private string _titulo = string.Empty;

        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }

        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private static extern void ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private static extern void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public FrmBase()
        {
            InitializeComponent();
        }

        private void FrmBase_Load(object sender, EventArgs e)
        {
            // Later changes to Titulo do not reach the label.
            this.lblTitulo.Text = Titulo.ToUpper().Trim();
        }

        private void lblTitulo_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the label's mouse capture first lets the WM_SYSCOMMAND (0x112) message
            // below hand the drag to Windows, which then moves the whole form with the mouse.
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }
    }
}
