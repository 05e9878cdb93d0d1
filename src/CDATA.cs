using System;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RALLEFEN
{
    /// <summary>
    /// Text written inside a CDATA section of the property's own element; read back from CDATA or
    /// plain text, an empty element giving empty text.
    /// </summary>
    public class CDATAText : IXmlSerializable
    {
        public string Value { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Value = reader.ReadElementContentAsString();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteCData(Value);
        }
    }

    /// <summary>
    /// A date written in CDATA as yyyyMMdd.
    /// </summary>
    public class CDATADate : IXmlSerializable
    {
        public DateTime Value { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Value = DateTime.ParseExact(reader.ReadElementContentAsString(), "yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteCData(Value.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// A date and time written in CDATA as yyyyMMddHHmmss, the form of the headers' SendDateTime.
    /// </summary>
    public class CDATADateTime : IXmlSerializable
    {
        public DateTime Value { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Value = DateTime.ParseExact(reader.ReadElementContentAsString(), "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteCData(Value.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// A decimal written in CDATA with two decimal places, so 12.5 is written 12.50.
    /// </summary>
    public class CDATADecimal2 : IXmlSerializable
    {
        public decimal Value { get; set; }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Value = decimal.Parse(reader.ReadElementContentAsString(), CultureInfo.InvariantCulture);
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteCData(Value.ToString("0.00", CultureInfo.InvariantCulture));
        }
    }
}
