/*
 * Modal password prompt. Mensaje sets the label text and Contrasena reads the masked text box. The
 * Aceptar and Cancelar buttons make ShowDialog return OK or Cancel.
 */
using System.Windows.Forms;

namespace EVDALIA
{
    public partial class FrmContrasena : Form
    {
        public FrmContrasena()
        {
            InitializeComponent();
        }
        public string Mensaje
        {
            get
            {
                return _mensaje.Text;
            }
            set
            {
                _mensaje.Text = value;
            }
        }
        public string Contrasena
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                textBox1.Text = value;
            }
        }
    }
}
