using System.Xml.Serialization;

namespace RALLEFEN.XmlModel
{
    /// <summary>
    /// IN: Inbound – EDI Data to RALLEFEN
    /// OU: Outbound – From RALLEFEN to Sender
    /// </summary>
    public enum ActionCodeType
    {
        IN,
        OU
    }

    /// <summary>
    /// Written as &lt;Port code=".." date=".." /&gt;: the port's Schedule D/K code and its date.
    /// </summary>
    public class ScheduleDKPortCodeDate
    {
        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlAttribute("date")]
        public string Date { get; set; }
    }

    /// <summary>
    /// Carrier code in the code attribute and the carrier name as the element text.
    /// </summary>
    public class Carrier
    {
        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlText]
        public string Name { get; set; }
    }

    /// <summary>
    /// A quantity or weight: the unit code in the unit attribute and the amount as the element text.
    /// </summary>
    public class MeasurementUnit
    {
        [XmlAttribute("unit")]
        public string Unit { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    /// <summary>
    /// An id with its type: the type in the type attribute and the id as the element text.
    /// </summary>
    public class TypeModel
    {
        [XmlAttribute("type")]
        public string Type { get; set; }

        [XmlText]
        public string Value { get; set; }
    }
}
