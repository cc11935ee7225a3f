using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace SOLRITIX.Utilities
{
    public static class XmlSerializationHelper
    {
        /// <summary>
        /// Serializar XML
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="rutaArchivo"></param>
        /// <param name="nombreArchivo"></param>
        public static void XmlSerialize(object obj, string rutaArchivo, string nombreArchivo)
        {
            // If there is no object given then exit the function.
            if (obj == null) return;
            // The parts are joined with "/" exactly as given: "datos" and "a.xml" give
            // "datos/a.xml", while "datos/" gives "datos//a.xml".
            string fileLocation = string.Format(@"{0}/{1}",rutaArchivo,nombreArchivo);
            // Create an XmlSerializer object with the type of obj as its argument.
            XmlSerializer XS = new XmlSerializer(obj.GetType());
            // Create a StringBuilder object.
            StringBuilder serializedXML = new StringBuilder();
            // Create a stringWriter object with the StringBuilder object as its constructor argument.
            StringWriter stringWriter = new StringWriter(serializedXML);
            // Serialize the object to the StringWriter.
            XS.Serialize(stringWriter, obj);
            // Create a StreamWriter with the given path.
            using (StreamWriter SW = new StreamWriter(fileLocation))
            {
                // Write the serialzed xml from the stringWriter to the stream writer.
                SW.WriteLine(serializedXML.ToString());
                // Flush and close the output to free up resources.
                SW.Flush();
                SW.Close();
            }
        }

        /// <summary>
        ///  Deserializes a given XML document (STRING form to a specific Object Type.
        /// </summary>
        /// <param name="objType">The object Type to be deserialzed.</param>
        /// <param name="xmlDoc">The xml string to be deserialized.</param>
        /// <returns></returns>
        public static object XmlDeserialize(Type objType, string xmlDoc)
        {
            // If there is no given xml or type then return null.
            if (xmlDoc == null || objType == null) return null;
            // Create an XmlDocument
            XmlDocument document = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities named in the
            // input.
            document.XmlResolver = null;
            // Load the xml string into the document.
            document.LoadXml(xmlDoc);
            // LoadXml throws on empty or malformed input, and unlike the extension methods below,
            // those exceptions reach the caller.
            if (document.DocumentElement != null)
            {
                // Deserializing from the parsed root node avoids parsing the string a second time.
                XmlNodeReader nodeReader = new XmlNodeReader(document.DocumentElement);
                XmlSerializer serializer = new XmlSerializer(objType);
                return serializer.Deserialize(nodeReader);
            }
            return null;
        }

        /// <summary>
        /// Serializa un objeto a XML
        /// Ejecución Ejm: string Xml = p.SerializarToXml();    
        /// </summary>
        /// <param name="obj">Objeto que se serializará</param>
        /// <returns>Cadena XML</returns>
        public static string SerializarToXml(this object obj)
        {
            // Any exception, including a null obj failing at GetType, yields string.Empty instead
            // of propagating.
            try
            {
                // Writing to a StringWriter makes the XML declaration state utf-16 encoding.
                StringWriter w = new StringWriter();
                XmlSerializer xs = new XmlSerializer(obj.GetType());
                xs.Serialize(w, obj);
                string xml = w.ToString();
                w.Close();
                return xml;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Deserializa un XML a un objeto T
        /// Ejecución Ejem: Persona p = Xml.DeserializarTo&lt;Persona&gt;();
        /// </summary>
        /// <typeparam name="T">Tipo</typeparam>
        /// <param name="xmlSerializado">Cadena XML</param>
        /// <returns>Objeto T</returns>
        public static T DeserializarTo<T>(this string xmlSerializado)
        {
            // Any failure, including a null string or malformed XML, returns default(T): null for
            // reference types, zero for numeric ones.
            try
            {
                XmlSerializer xs = new XmlSerializer(typeof(T));
                using (StringReader sr = new StringReader(xmlSerializado))
                {
                    object o = xs.Deserialize(sr);
                 
                    return (T)o;
                }
            }
            catch
            {
                return default(T);
            }
        }
    }

}
