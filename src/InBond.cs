/*
 * Describes the XML shape of an in-bond master shipment for XmlSerializer. Each InbondMaster owns
 * a list of InbondDetail entries, and each detail owns a list of goods items. Serializing a master
 * therefore writes the whole nested tree, with every property becoming a child element named after
 * the property.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALLEFEN.XmlModel
{
    public class InbondMaster
    {
        public string ShipmentFileNumber { get; set; }
        public string MOT { get; set; }
        public string CarrierCode { get; set; }
        public string MasterBillNumber { get; set; }
        public string LoadType { get; set; }
        public Conveyance ConveyanceName { get; set; }
        public string ManifestNumber { get; set; }
        public ScheduleDKPortCodeDate PortOflading { get; set; }
        public ScheduleDKPortCodeDate PortOfUnlading { get; set; }

        /// <summary>
        /// The list is written as an InbondDetails wrapper element, with one InbondDetail element
        /// per entry.
        /// </summary>
        [XmlArrayItem(ElementName = "InbondDetail")]
        public List<InbondDetail> InbondDetails { get; set; }
    }

    public class InbondDetail
    {
        public string ShipmentFileNumber { get; set; }
        public string EntryType { get; set; }
        public string InbondNumber { get; set; }
        public string HouseNo { get; set; }
        public string PreviousInbondNumber { get; set; }
        public ScheduleDKPortCodeDate InbondPort { get; set; }
        public ScheduleDKPortCodeDate USPortOfDestination { get; set; }
        public ScheduleDKPortCodeDate PortOfForeignDestination { get; set; }
        public string InBondQuantity { get; set; }
        public CDATADecimal2 GrossWeightLB { get; set; }
        public CDATADecimal2 GoodsValue { get; set; }
        public string BondedCarrierRefCode { get; set; }
        /// <summary>
        /// These two flags are non-nullable bools, so they are always written as true or false,
        /// even when they were never set.
        /// </summary>
        public bool FTZOrWarehouseIndicator { get; set; }
        public bool BTAorFDAIndicator { get; set; }
        public string FTZFIRMSRefCode { get; set; }
        public string ConsigneeRefCode { get; set; }
        public string ImporterRefCode { get; set; }
        public string SNP1RefCode { get; set; }
        public string SNP2RefCode { get; set; }
        public string SNP3RefCode { get; set; }
        public string SNP4RefCode { get; set; }
        public CDATAText Marking { get; set; }
        public CDATAText Description { get; set; }

        /// <summary>
        /// Names each item DetailItem, so entries appear as DetailItem elements rather than under
        /// the GoodsDetailItem type name.
        /// </summary>
        [XmlArrayItem(ElementName = "DetailItem")]
        public List<GoodsDetailItem> DetailItems { get; set; }
    }
}
