/*
 * Small building blocks used by the in-bond messages, mapping conveyance, export, party, address
 * and country data onto XML elements, attributes and text.
 */
using System;
using System.Xml.Serialization;

namespace RALLEFEN.XmlModel
{
    /// <summary>
    /// Serializes as a single element whose text is Name and whose flag attribute holds
    /// ImportingOfCountry. When used as InbondMaster.ConveyanceName, it appears as a ConveyanceName
    /// element carrying a flag attribute.
    /// </summary>
    public class Conveyance
    {
        [XmlText]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "flag")]
        public string ImportingOfCountry { get; set; }
    }

    /// <summary>
    /// Here ConveyanceName is a plain string element, unlike the Conveyance type with the flag
    /// attribute that InbondMaster uses.
    /// </summary>
    public class ExportInfo
    {
        public string MOT { get; set; }
        public string ConveyanceName { get; set; }
    }

    public class GoodsDetailItem
    {
        public string HSCode { get; set; }
    }

    public class InbondShippingParty
    {
        public string PartyCode { get; set; }
        public string PartyType { get; set; }
        public string PartyID { get; set; }
        public CDATAText PartyName { get; set; }
        public InbondShippingPartyAddress PartyLocation { get; set; }
    }

    [Serializable()]
    public class InbondShippingPartyAddress
    {
        public CDATAText AddressLine1 { get; set; }
        public CDATAText AddressLine2 { get; set; }

        public string City { get; set; }
        public string SubDivisionCode { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public Country Country { get; set; }
    }

    /// <summary>
    /// Like Conveyance, puts the code into a code attribute and the name into the element text.
    /// </summary>
    [Serializable()]
    public class Country
    {
        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlText]
        public string Name { get; set; }
    }

    [Serializable()]
    public class InbondShippingPartyAddressLine
    {
        [XmlText]
        public string PartyAddressLine { get; set; }
    }
}
