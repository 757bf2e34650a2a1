/*
 * Converts a value of T to XML text and back with the framework's XmlSerializer, passing the text
 * through an in-memory stream as UTF-8 bytes in both directions.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;

namespace Velriria.Serialization
{
    public class XmlSerializer<T> : ISerializer<T,string>
    {
        public string Serialize(T value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));

                // An encoding built with false emits no byte-order mark, so the returned string
                // has no leading BOM character.
                XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false));
                ser.Serialize(writer, value);
                return new UTF8Encoding().GetString(stream.ToArray());
            }
        }

        public T Deserialize(string value)
        {
            using (MemoryStream stream = new MemoryStream(new UTF8Encoding().GetBytes(value)))
            {
                System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return (T)ser.Deserialize(stream);
            }
        }
    }
}
