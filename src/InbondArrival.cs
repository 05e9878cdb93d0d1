/*
 * Defines the root of an in-bond arrival message: a header, one arrival detail and the shipping
 * parties involved.
 */
using System;
using System.Xml.Serialization;

namespace RALLEFEN.XmlModel
{
    /// <summary>
    /// XmlRoot sets the root element name to InbondArrival instead of the class name
    /// USInbondArrival, so XmlSerializer reads and writes that tag.
    /// </summary>
    [Serializable]
    [XmlRoot(IsNullable = false, ElementName = "InbondArrival")]
    public class USInbondArrival
    {
        [XmlElement(ElementName = "Header")]
        public InbondHeader Header { get; set; }
        public ArrivalDetail ArrivalDetail { get; set; }

        /// <summary>
        /// The array is wrapped in a ShippingParties element, and each entry is written as a
        /// ShippingParty element of type InbondShippingParty.
        /// </summary>
        [XmlArray(ElementName = "ShippingParties")]
        [XmlArrayItem(ElementName = "ShippingParty", Type = typeof(InbondShippingParty))]
        public InbondShippingParty[] ShippingParties { get; set; }
    }


    public class ArrivalDetail
    {
        public string ShipmentFileNumber { get; set; }
        public string MOT { get; set; }

        public string ITArrivalActionCode { get; set; }
        public string InbondNumber { get; set; }
        public string MasterBillNumber { get; set; }

        public string HouseNo { get; set; }
        public string ContainerNo { get; set; }
        public CDATADateTime ArrivalDate { get; set; }
        public ScheduleDKPortCodeDate ArrivalPort { get; set; }
        public string BondedCarrierRefCode { get; set; }
        public string FTZFIRMSRefCode { get; set; }
        public string CityName { get; set; }
        public string StateCode { get; set; }
        public ExportInfo Export { get; set; }
    }
}
