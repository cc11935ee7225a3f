using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Forms.Tests
{
    /// <summary>
    /// Drives a form's own handlers without showing it; modal windows opened meanwhile are answered by
    /// a timer that runs inside their message loop.
    /// </summary>
    internal static class Ventanas
    {
        private const BindingFlags Todo = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Campo<T>(object objeto, string nombre)
        {
            for (Type t = objeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo campo = t.GetField(nombre, Todo);
                if (campo != null) return (T)campo.GetValue(objeto);
            }
            throw new MissingFieldException(nombre);
        }

        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            try
            {
                return objeto.GetType().GetMethod(metodo, Todo).Invoke(objeto, argumentos.Length == 0 ? new object[] { objeto, EventArgs.Empty } : argumentos);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Texto de un MessageBox de Mono (su título y su mensaje).</summary>
        public static string Texto(Form ventana)
        {
            FieldInfo mensaje = ventana.GetType().GetField("msgbox_text", Todo);
            return mensaje == null ? ventana.Text : ventana.Text + " | " + mensaje.GetValue(ventana);
        }

        /// <summary>
        /// Runs accion; each modal window it opens goes to responder, which must close it. Returns the
        /// texts of the windows seen, in order.
        /// </summary>
        public static List<string> Responder(Action accion, Action<Form> responder)
        {
            List<string> vistas = new List<string>();
            HashSet<Form> atendidas = new HashSet<Form>();
            Timer reloj = new Timer { Interval = 200 };
            reloj.Tick += (s, e) =>
            {
                Form ventana = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !atendidas.Contains(f));
                if (ventana == null) return;
                atendidas.Add(ventana);
                vistas.Add(Texto(ventana));
                try
                {
                    responder(ventana);
                }
                catch (Exception ex)
                {
                    vistas.Add("! " + ex.Message);
                    ventana.DialogResult = DialogResult.Cancel;
                }
            };
            reloj.Start();
            try
            {
                accion();
            }
            finally
            {
                reloj.Stop();
                reloj.Dispose();
            }
            return vistas;
        }
    }
}
