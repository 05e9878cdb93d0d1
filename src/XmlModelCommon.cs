using System;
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
    /// The local time for a header's 20-digit message id: each call gives a time at least a
    /// millionth of a second after the one before, so headers built in quick succession get
    /// distinct ids.
    /// </summary>
    internal static class MessageClock
    {
        private static readonly object Gate = new object();
        private static long lastTicks;

        internal static DateTime Next()
        {
            lock (Gate)
            {
                lastTicks = Math.Max(DateTime.Now.Ticks / 10 * 10, lastTicks + 10);
                return new DateTime(lastTicks, DateTimeKind.Local);
            }
        }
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
