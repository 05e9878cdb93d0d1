/*
 * Round-trip tests for the AES and ISF messages and for the two replies read from them. Unlike the
 * ACAS tests, these find elements by unqualified names. Each filing test builds a message, writes
 * it through the Xml helper and checks attributes, wrappers and list order in the element tree. It
 * then reads the string back and checks the deepest values. The reply tests only read hand-written
 * XML.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace RALLEFEN.XmlModel.Tests
{
    public class AesIsfTests
    {
        [Fact]
        public void AesFilingWritesAttributesAndListsAndReadsBack()
        {
            // Each item nests three values that each have an attribute plus text: a
            // MeasurementUnit, a TypeModel inside an AESVehicleDetail, and a MeasurementUnit
            // inside an AESPGADetail.
            AESCommodityItem Item(string hts) => new AESCommodityItem
            {
                HTSNumber = hts,
                Quantity1 = new MeasurementUnit { Unit = "KG", Value = "120" },
                VehicleDetails = new[] { new AESVehicleDetail { VehicleId = new TypeModel { Type = "VIN", Value = "1HGCM82633A004352" } } },
                PGADetails = new[] { new AESPGADetail { PGAType = "EPA", Quantity = new MeasurementUnit { Unit = "NO", Value = "2" } } }
            };
            // Party gives each contact a first name in CDATAText, so the name is written as CDATA.
            AESShippingParty Party(string code, string firstName) => new AESShippingParty
            {
                PartyCode = code,
                ContactPersons = new[] { new AESContactPerson { ContactFirstName = new CDATAText { Value = firstName } } }
            };
            // The header is built with no values set; the asserts below show that its constructor
            // fills them in.
            GSFAES filing = new GSFAES
            {
                Header = new AESManifestHeader(),
                FillerInformation = new AESFillerInformation { FillerID = new TypeModel { Type = "E", Value = "123456789" } },
                CommodityShipment = new AESCommodityShipment
                {
                    UltimateCountry = new Country { Code = "CN", Name = "China" },
                    Carrier = new Carrier { Code = "XXAL", Name = "Example Line" },
                    LoadingPort = new ScheduleDKPortCodeDate { Code = "2704", Date = "20261220" },
                    Containers = new[] { new Container { ContianerNo = "ABCU1234567" }, new Container { ContianerNo = "ABCU7654321" } },
                    CommodityItems = new[] { Item("8703230190"), Item("8708295060") }
                },
                ShippingParties = new[] { Party("USPPI1", "Ann"), Party("CN1", "Bo") }
            };

            // A bare AESManifestHeader carries a sender code, a 20-digit MessageID, the string AES
            // as MessageType, and version 1.0.
            Assert.Equal("RALLEFEN", filing.Header.SenderCode);
            Assert.Matches(new Regex(@"^\d{20}$"), filing.Header.MessageID);
            Assert.Equal("AES", filing.Header.MessageType);
            Assert.Equal("1.0", filing.Header.Version);
            // A thousand headers built back to back must give a thousand distinct ids, so id
            // generation cannot repeat a value within a tight loop.
            Assert.Equal(1000, Enumerable.Range(0, 1000).Select(i => new AESManifestHeader().MessageID).Distinct().Count());

            XElement root = Xml.Write(filing).Root;
            // The root element is named AES rather than after the GSFAES class.
            Assert.Equal("AES", root.Name.LocalName);
            // TypeModel, Country and Carrier write their code or type as an attribute and the rest
            // as element text.
            Assert.Equal("E", (string)root.Element("FillerInformation").Element("FillerID").Attribute("type"));
            XElement shipment = root.Element("CommodityShipment");
            Assert.Equal("CN", (string)shipment.Element("UltimateCountry").Attribute("code"));
            Assert.Equal("China", shipment.Element("UltimateCountry").Value);
            Assert.Equal("XXAL", (string)shipment.Element("Carrier").Attribute("code"));
            Assert.Equal("20261220", (string)shipment.Element("LoadingPort").Attribute("date"));
            // Containers is a wrapper with one Container element per array entry.
            Assert.Equal(2, shipment.Element("Containers").Elements("Container").Count());
            // The last item is checked so that a later list entry, not just the first, is shown to
            // be written in full.
            XElement item = shipment.Element("CommodityItems").Elements("CommodityItem").Last();
            Assert.Equal("KG", (string)item.Element("Quantity1").Attribute("unit"));
            Assert.Equal("VIN", (string)item.Element("VehicleDetails").Element("VehicleDetail").Element("VehicleId").Attribute("type"));
            Assert.Equal("2", item.Element("PGADetails").Element("PGADetail").Element("Quantity").Value);
            // Each contact is written as a Person element inside ContactPersons. Its first name is
            // in CDATA, which Xml.CData requires.
            Assert.Equal("Bo", Xml.CData(root.Element("ShippingParties").Elements("ShippingParty").Last()
                .Element("ContactPersons").Element("Person").Element("ContactFirstName")));

            // XmlSerializer builds the header with its parameterless constructor, which makes a
            // new id. It then sets MessageID from the XML, so the id read back equals the one
            // written.
            GSFAES read = Xml.Read<GSFAES>(root.ToString());
            Assert.Equal(filing.Header.MessageID, read.Header.MessageID);
            Assert.Equal("123456789", read.FillerInformation.FillerID.Value);
            Assert.Equal("Example Line", read.CommodityShipment.Carrier.Name);
            Assert.Equal("2704", read.CommodityShipment.LoadingPort.Code);
            Assert.Equal("120", read.CommodityShipment.CommodityItems[1].Quantity1.Value);
            Assert.Equal("1HGCM82633A004352", read.CommodityShipment.CommodityItems[1].VehicleDetails[0].VehicleId.Value);
            Assert.Equal("NO", read.CommodityShipment.CommodityItems[1].PGADetails[0].Quantity.Unit);
            Assert.Equal("Bo", read.ShippingParties[1].ContactPersons[0].ContactFirstName.Value);
        }

        [Fact]
        public void AesReturnMessageReadsManifestAndMessages()
        {
            // In this hand-written reply the root is ManifestReturnMessage and ActionCode reads
            // into ActionCodeType. Each ReturnMessage carries code and date attributes, and its
            // text becomes Value.
            AESReturnMessage message = Xml.Read<AESReturnMessage>(
                @"<ManifestReturnMessage>
                    <Header><ActionCode>IN</ActionCode><MessageType>AES</MessageType></Header>
                    <Manifest>
                      <TransactionSetControlNumber>0001</TransactionSetControlNumber>
                      <ShipmentNumber>SHP1</ShipmentNumber>
                      <ITNNumber>X20261213000001</ITNNumber>
                    </Manifest>
                    <ReturnMessages>
                      <ReturnMessage code=""A"" date=""20261213"">Accepted</ReturnMessage>
                      <ReturnMessage code=""E"" date=""20261214"">Rejected</ReturnMessage>
                    </ReturnMessages>
                  </ManifestReturnMessage>");

            Assert.Equal(ActionCodeType.IN, message.Header.ActionCode);
            Assert.Equal("X20261213000001", message.Manifest.ITNNumber);
            Assert.Equal(new[] { "A", "E" }, message.ReturnMessages.Select(m => m.Code));
            Assert.Equal("20261214", message.ReturnMessages[1].Date);
            Assert.Equal("Rejected", message.ReturnMessages[1].Value);
        }

        [Fact]
        public void IsfFilingWritesRefCodesAndAddressLinesAndReadsBack()
        {
            // The selling parties, the manufacturers with their HTSCodes, SuretyName and SF05's
            // port cover the list and attribute shapes of the ISF filing.
            ImporterSecurityFiling filing = new ImporterSecurityFiling
            {
                SF10 = new SecurityFiling10
                {
                    SellingParties = new[] { new SellingParty { SellingRefCode = "SEL1" }, new SellingParty { SellingRefCode = "SEL2" } },
                    Manufacturers = new[]
                    {
                        new Manufacturer
                        {
                            ManufacturerRefCode = "MF1",
                            CountryOrigin = new Country { Code = "VN" },
                            HTSCodes = new[] { new HTS { HTSCode = "6109100012" } }
                        }
                    },
                    SuretyName = new Surety { SuretyCode = "457", SuretyName = "Example Surety" }
                },
                SF05 = new SecurityFiling05 { ForeignPortofUnlading = new ScheduleDKPortCodeDate { Code = "57035", Date = "20261220" } },
                ShippingParties = new[]
                {
                    new ISFShippingParty
                    {
                        PartyCode = "SEL1",
                        PartyLocation = new ISFShippingPartyAddress
                        {
                            Address = new[] { new ISFShippingPartyAddressLine { AddressLine = "1 Dock St" }, new ISFShippingPartyAddressLine { AddressLine = "Unit 5" } }
                        }
                    }
                }
            };

            XElement root = Xml.Write(filing).Root;
            Assert.Equal("ISF", root.Name.LocalName);
            // ISFManifestHeader ids must also stay distinct over a thousand headers built in a
            // row.
            Assert.Equal(1000, Enumerable.Range(0, 1000).Select(i => new ISFManifestHeader().MessageID).Distinct().Count());
            XElement sf10 = root.Element("SF10");
            // Each SellingParty adds no element of its own. Its SellingRefCode elements sit
            // directly inside SellingParties, in array order.
            Assert.Equal(new[] { "SEL1", "SEL2" }, sf10.Element("SellingParties").Elements("SellingRefCode").Select(e => e.Value));
            Assert.Equal("6109100012", sf10.Element("Manufacturers").Element("Manufacturer").Element("HTSCodes").Element("HTSCode").Value);
            // The Surety object writes SuretyCode as the code attribute of the SuretyName element.
            Assert.Equal("457", (string)sf10.Element("SuretyName").Attribute("code"));
            Assert.Equal("57035", (string)root.Element("SF05").Element("ForeignPortofUnlading").Attribute("code"));
            // Address lines are likewise written as AddressLine elements directly under Address,
            // with no wrapper per line.
            Assert.Equal(new[] { "1 Dock St", "Unit 5" }, root.Element("ShippingParties").Element("ShippingParty")
                .Element("PartyLocation").Element("Address").Elements("AddressLine").Select(e => e.Value));

            // Reading back restores each SellingParty from its bare SellingRefCode element and
            // each address line from its AddressLine element.
            ImporterSecurityFiling read = Xml.Read<ImporterSecurityFiling>(root.ToString());
            Assert.Equal("SEL2", read.SF10.SellingParties[1].SellingRefCode);
            Assert.Equal("VN", read.SF10.Manufacturers[0].CountryOrigin.Code);
            Assert.Equal("6109100012", read.SF10.Manufacturers[0].HTSCodes[0].HTSCode);
            Assert.Equal("Example Surety", read.SF10.SuretyName.SuretyName);
            Assert.Equal("20261220", read.SF05.ForeignPortofUnlading.Date);
            Assert.Equal("Unit 5", read.ShippingParties[0].PartyLocation.Address[1].AddressLine);
        }

        [Fact]
        public void IsfAcknowledgmentReadsResponseType()
        {
            // ISF replies have Response as the root, and GsfResponse is mapped to the Response
            // property. EAWISF is not one of the MessageTypes values, and the assert compares
            // MessageType to a string, so this header holds it as text.
            ISFAcknowledgment ack = Xml.Read<ISFAcknowledgment>(
                @"<Response>
                    <Header><MessageType>EAWISF</MessageType></Header>
                    <GsfResponse>
                      <AMSBLNumber>BL0001</AMSBLNumber>
                      <ResponseType><Code>N4Z</Code><Message><![CDATA[Accepted]]></Message></ResponseType>
                    </GsfResponse>
                  </Response>");

            Assert.Equal("EAWISF", ack.Header.MessageType);
            Assert.Equal("BL0001", ack.Response.AMSBLNumber);
            Assert.Equal("N4Z", ack.Response.ResponseType.Code);
            Assert.Equal("Accepted", ack.Response.ResponseType.Message.Value);
        }
    }
}
