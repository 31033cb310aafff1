/*
 * Loads and saves objects as XML through XmlSerializer, optionally with extra types so that
 * abstract element types can be read back. A missing file yields a new default instance instead of
 * an error. A loaded object that implements ITrackState is passed to SetOwner before it is
 * returned. All Save overloads end in the XmlWriter version, which disposes the writer it is
 * given.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using Mitano.Model;
using Mitano.Common;
using System.Windows.Forms;

namespace Mitano.ViewModel
{
    public class StoreXml : Store
    {
        // Create from XML File
        public static T Create<T>(string Filename)
        {
            return Create<T>(Filename, null);
        }

        // Create from XML file, defining abstract element types to load 
        public static T Create<T>(string Filename, Type[] ExtraTypes)
        {
            T result;
            if (File.Exists(Filename))
            {
                XmlSerializer serializer = 
                    ExtraTypes == null ? new XmlSerializer(typeof(T)) : new XmlSerializer(typeof(T), ExtraTypes);
                XmlTextReader reader = new XmlTextReader(Filename);
                // With no resolver, the reader does not fetch external DTDs or entities named in
                // the file.
                reader.XmlResolver = null;
                using (reader)
                {
                    try
                    {
                        result = (T)serializer.Deserialize(reader);
                    }
                    finally
                    {
                        reader.Close();
                    }
                }
            }
            else
            {
                // T needs a public parameterless constructor here, or Activator throws.
                result = (T)Activator.CreateInstance(typeof(T));
            }
            if (result is ITrackState)
            {
                SetOwner((ITrackState)result);
            }
            return result;
        }

        // Save to XML File
        public static void Save<T>(T Object, string Filename)
        {
            Save<T>(Object, Filename, null);
        }

        // Save to XML File defining abstract element types to load 
        public static void Save<T>(T Object, string Filename, Type[] ExtraTypes)
        {
            // The file is written in ASCII, and the writer opened here is closed by the overload
            // it is passed to.
            Save<T>(Object, new XmlTextWriter(Filename, Encoding.ASCII), ExtraTypes);
        }

        public static void Save<T>(T Object, AppStoreWriter Writer, XmlElement Parent)
        {
            Save<T>(Object, Writer.GetXmlWriter(Parent), null);
        }

        public static void Save<T>(T Object, XmlWriter Writer, Type[] ExtraTypes)
        {
            if (Object == null)
            {
                Writer.Close();
                return;
            }
            else
            {
                // The using disposes the caller's writer, so that writer cannot be reused after
                // this returns; the serializer is built from the runtime type, so a subclass is
                // written with its own members.
                using (XmlWriter writer = Writer)
                {
                    XmlSerializer serializer =
                        ExtraTypes==null? new XmlSerializer(Object.GetType()):new XmlSerializer(Object.GetType(), ExtraTypes);
                    serializer.Serialize(Writer, Object);
                    Writer.Close();
                }
            }
        }
        /// <summary>
        /// After dropping a leading "file:" prefix, returns at once if the directory exists or the
        /// name is empty (the current folder, parent of a single relative segment); otherwise it
        /// recurses on the parent first, so a whole missing path is created from the top down.
        /// </summary>
        public static string CreateFolder(string Name)
        {
            if (Name.StartsWith("file:", StringComparison.InvariantCultureIgnoreCase))
            {
                Name = Name.Substring(5);
            }

            if (Name.Length == 0 || Directory.Exists(Name))
            {
                return Name;
            }
            CreateFolder(Path.GetDirectoryName(Name));
            Directory.CreateDirectory(Name);
            return Name;
        }
    }
}
