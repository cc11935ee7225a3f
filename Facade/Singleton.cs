/*
 * Gives the program one shared object that owns a DataLinq and forwards stored-procedure calls, by
 * procedure and database name, to it. GetInstance creates it lazily on first use and returns that
 * same object on every later call, so all callers share one DataLinq.
 */
using Interfaz;
using System;
using System.Collections.Generic;
using System.Data;
namespace Facade
{
  public class Singleton
    {
        private static Singleton Instance = null;
        private static readonly object padlock = new object();
        DataLinq data;
        
        private Singleton()
        {
            data = new DataLinq();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private static void CreateInstance()
        {
        	// Two threads can both see null in GetInstance before either one creates the object,
        	// so the null check is repeated under the lock to build only one.
        	lock(padlock){
        		if (Instance == null)
                Instance = new Singleton();
        	}
        }

        public static Singleton GetInstance()
        {
            if (Instance == null)
                CreateInstance();
            return Instance;
        }
        public IDictionary<string, object> ExiteRegistro(List<string> paramIn, List<string> paramOut, string sp, string bd)
        {
            return data.ExiteRegistro(paramIn, paramOut, sp, bd);
        }
        public IList<object> TraerDatos(List<string> paramIn, List<string> paramOut, string sp, string Collection, string bd)
        {
            try
            {
                return data.TraerDatos(paramIn,paramOut, sp, Collection, bd);
            }
            catch (Exception e)
            {
                // Only the message is kept, and the original exception type, inner exception and
                // stack trace are dropped; ExiteRegistro instead passes failures through
                // unwrapped.
                throw new Exception(e.Message.ToString());
            }
        }
        public DataTable TraerDatos(List<string> paramIn, string sp, string bd)
        {
            try
            {
                return data.TraerDatos(paramIn, sp, bd);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message.ToString());
            }

        }
        public bool EjecutarProcedimiento(List<string> paramIn, string sp, string bd)
        {
            try
            {
                return data.EjecutarProcedimiento(paramIn, sp, bd);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message.ToString());
            }
        }
    }
}
