using System.Xml.Serialization;
using System.IO;

namespace jalteNo.AuthoringTool.DataLayer
{
    public static class XmlUtil
    {
        /// <summary>
        /// This method will serialize an objecet of type T to the specified file path
        /// </summary>
        /// <typeparam name="T">Type of the object to serialize</typeparam>
        /// <param name="obj">The instance of the object to serialize</param>
        /// <param name="filePath">The pathe to the XML file, where to serialize the object</param>
        public static void Save<T>(T obj, string filePath)
        {
            // A null object leaves any existing file untouched.
            if (obj == null)
                return; // there is nothing to be saved

            TextWriter myWriter = null;
            try
            {
                //we make an instance of an xml serializer for the type T
                XmlSerializer Serializer = new XmlSerializer(typeof(T));
                // Opens with overwrite, replacing the previous file contents. Serialization uses
                // the static type T, not the runtime type of obj.
                myWriter = new StreamWriter(filePath);
                //we serialize the object
                Serializer.Serialize(myWriter, obj);
                //we close the file stream   
                myWriter.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                // On success the writer was already closed in the try block, and a second Close
                // has no effect. On failure this releases the file.
                if (myWriter != null)
                {
                    myWriter.Close(); //if we get an exception during the serialization we still want to close this  
                    myWriter = null;
                }
            }
        }

        /// <summary>
        /// This method will read an XML file and deserialize it to an object of specified type
        /// </summary>
        /// <typeparam name="T">The type of the object</typeparam>
        /// <param name="path">The path to the XML file</param>
        /// <returns>The instance of the object de-serialized from the XML file</returns>
        public static T Load<T>(string path)
        {
            // A missing file yields default(T), which is null for reference types, rather than an
            // exception. Malformed content still throws from Deserialize.
            if (!File.Exists(path))
                return default(T);

            T instance;
            instance = default(T);            
            XmlSerializer Unserializer = new XmlSerializer(typeof(T));
            using (System.IO.TextReader reader = new StreamReader(path))
            {
                instance = (T)Unserializer.Deserialize(reader); // type cast it to the type that was passed to this serializer
                reader.Close(); // close the file 
            }

            return instance;
        }
    }
}
