/*
 * Reads and writes objects as XML files with XmlSerializer; DeSerialize must be told the type to
 * build, while Serialize uses the object's runtime type.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace EnigmaLib
{
    public class Serializer
    {
        public static object DeSerialize(string fileName, Type type)
        {
            // FileMode.Open throws if the file does not exist.
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                XmlSerializer s = new XmlSerializer(type);
                // While reading, DTDs are skipped and no external resources are resolved.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                object o;
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    o = s.Deserialize(reader);
                }
                fs.Close();
                return o;
            }
        }


        public static void Serialize(string file, object o)
        {
            // FileMode.Create replaces any existing file's contents.
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                XmlSerializer s = new XmlSerializer(o.GetType());
                s.Serialize(fs, o);
                fs.Close();
            }

        }
    }
}
