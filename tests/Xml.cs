using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace RALLEFEN.XmlModel.Tests
{
    /// <summary>
    /// Writes and reads messages with XmlSerializer, as a caller of the library does.
    /// </summary>
    internal static class Xml
    {
        public static XDocument Write<T>(T message)
        {
            StringWriter writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, message);
            return XDocument.Parse(writer.ToString());
        }

        public static T Read<T>(string xml)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        /// <summary>
        /// The element's only content, which must be a CDATA section.
        /// </summary>
        public static string CData(XElement element)
        {
            return ((XCData)element.Nodes().Single()).Value;
        }
    }
}
