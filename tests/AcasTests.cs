/*
 * Checks the ACAS messages by round trip. Each test builds a message or hand-writes its XML and
 * passes it through the Xml helper's XmlSerializer calls. It then inspects the element tree and
 * the objects read back. Other tests pin down the rules of VerifyData and Validation, which throw
 * a plain Exception, and the edge cases of the CDATA types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace RALLEFEN.XmlModel.Tests
{
    public class AcasTests
    {
        /// <summary>
        /// EFTACAS and EFTACASReceipt elements are written in this default namespace, so every
        /// lookup under them must use Ns. An unqualified name finds nothing, and Element returns
        /// null.
        /// </summary>
        private static readonly XNamespace Ns = "Http://www.norbenia.example/EFTACASXML/Schema";

        [Fact]
        public void FilingWritesCDataAndWrappersAndReadsBack()
        {
            // Only the fields under test are set. The description's angle brackets go into CDATA
            // as they are. The two houses and two parties let the asserts check order.
            EFTACAS filing = new EFTACAS
            {
                Header = new ACASHeader { MessageID = "20261213103000000001", MessageType = MessageTypes.SH },
                Manifest = new ACASManifest
                {
                    HAWBDescription = new CDATAText { Value = "Shirts <cotton>" },
                    FlightDate = new CDATADate { Value = new DateTime(2026, 12, 14) },
                    GrossWeightKg = new CDATADecimal2 { Value = 250.75m }
                },
                CheckList = new CheckListMaster
                {
                    Houses = new List<CheckListHouse> { new CheckListHouse { HAWBNumber = "H1" }, new CheckListHouse { HAWBNumber = "H2" } }
                },
                ShippingParties = new List<ACASShippingParty>
                {
                    new ACASShippingParty { PartyCode = "SH1", PartyType = "SH" },
                    new ACASShippingParty { PartyCode = "CN1", PartyType = "CN", PartyName = new CDATAText { Value = "Harbor & Co" } }
                }
            };

            XDocument doc = Xml.Write(filing);

            Assert.Equal(Ns + "EFTACAS", doc.Root.Name);
            XElement manifest = doc.Root.Element(Ns + "Manifest");
            // Xml.CData throws unless the element's single child is a CDATA node, so these asserts
            // check the CDATA form as well as the text. 250.75 passed through the 0.00 format
            // stays 250.75.
            Assert.Equal("Shirts <cotton>", Xml.CData(manifest.Element(Ns + "HAWBDescription")));
            Assert.Equal("20261214", Xml.CData(manifest.Element(Ns + "FlightDate")));
            Assert.Equal("250.75", Xml.CData(manifest.Element(Ns + "GrossWeightKg")));
            // Houses is a wrapper holding one House element per list entry, in list order.
            Assert.Equal(new[] { "H1", "H2" }, doc.Root.Element(Ns + "CheckList").Element(Ns + "Houses").Elements(Ns + "House").Select(h => (string)h.Element(Ns + "HAWBNumber")));
            Assert.Equal(new[] { "SH1", "CN1" }, doc.Root.Element(Ns + "ShippingParties").Elements(Ns + "ShippingParty").Select(p => (string)p.Element(Ns + "PartyCode")));

            // Reading the written string back shows that each CDATA wrapper parses what it wrote.
            EFTACAS read = Xml.Read<EFTACAS>(doc.ToString());
            Assert.Equal(MessageTypes.SH, read.Header.MessageType);
            Assert.Equal("Shirts <cotton>", read.Manifest.HAWBDescription.Value);
            Assert.Equal(new DateTime(2026, 12, 14), read.Manifest.FlightDate.Value);
            Assert.Equal(250.75m, read.Manifest.GrossWeightKg.Value);
            Assert.Equal("H2", read.CheckList.Houses[1].HAWBNumber);
            Assert.Equal("Harbor & Co", read.ShippingParties[1].PartyName.Value);
        }

        [Fact]
        public void ReceiptReadsCDataAndDetails()
        {
            // The list property Details maps to the HawbDetails and HawbDetail elements. Each
            // detail leaves out a different field, so missing elements must read without error.
            EFTACASReceipt receipt = Xml.Read<EFTACASReceipt>(
                @"<EFTACASReceipt xmlns=""Http://www.norbenia.example/EFTACASXML/Schema"">
                    <Header><MessageType>SRR</MessageType></Header>
                    <Receipt>
                      <HAWBNumber>H1</HAWBNumber>
                      <ReturnCode>A</ReturnCode>
                      <ReturnMsg><![CDATA[Accepted & filed]]></ReturnMsg>
                      <EventDate><![CDATA[20261213153045]]></EventDate>
                      <HawbDetails>
                        <HawbDetail><HAWBNumber>H1</HAWBNumber><ReturnMsg><![CDATA[OK]]></ReturnMsg></HawbDetail>
                        <HawbDetail><HAWBNumber>H2</HAWBNumber><ReturnCode>R</ReturnCode></HawbDetail>
                      </HawbDetails>
                    </Receipt>
                  </EFTACASReceipt>");

            Assert.Equal(MessageTypes.SRR, receipt.Header.MessageType);
            Assert.Equal("Accepted & filed", receipt.Receipt.ReturnMsg.Value);
            Assert.Equal(new DateTime(2026, 12, 13, 15, 30, 45), receipt.Receipt.EventDate.Value);
            Assert.Equal(new[] { "H1", "H2" }, receipt.Receipt.Details.Select(d => d.HAWBNumber));
            Assert.Equal("OK", receipt.Receipt.Details[0].ReturnMsg.Value);
            Assert.Equal("R", receipt.Receipt.Details[1].ReturnCode);
        }

        [Fact]
        public void ConsigneeNeedsPostalCodeOfAtMostNineCharacters()
        {
            ACASShippingParty Consignee(string postalCode) => new ACASShippingParty
            {
                PartyType = "CN",
                PartyAddress = new ACASShippingPartyAddress { PostalCode = postalCode }
            };

            // Assert.Throws needs the exact type Exception, not a subclass. A CN party with no
            // address throws, and so do a blank postal code and a ten-character one; the last
            // error names the value. Nine characters pass, and an SH party with no address passes
            // too.
            Assert.Throws<Exception>(() => new ACASShippingParty { PartyType = "CN" }.VerifyData());
            Assert.Throws<Exception>(() => Consignee("  ").VerifyData());
            Exception tooLong = Assert.Throws<Exception>(() => Consignee("123456789A").VerifyData());
            Assert.Contains("123456789A", tooLong.Message);
            Consignee("123456789").VerifyData();
            new ACASShippingParty { PartyType = "SH" }.VerifyData();
        }

        [Fact]
        public void ManifestNeedsOriginAgent()
        {
            // A manifest with no HAWBOriginAgentCode fails Validation with this message. Setting
            // only that code is enough for the call to return.
            Exception missing = Assert.Throws<Exception>(() => new ACASManifest().Validation());
            Assert.Contains("House original agent is null", missing.Message);
            new ACASManifest { HAWBOriginAgentCode = "AGT01" }.Validation();
        }

        [Fact]
        public void CDataDecimalWritesTwoPlacesAndTextReadsEmptyOrPlain()
        {
            // A CheckListHouse written on its own has unqualified child names. 12.5 passed through
            // the 0.00 format gives 12.50.
            XDocument house = Xml.Write(new CheckListHouse { GrossWeightKg = new CDATADecimal2 { Value = 12.5m } });
            Assert.Equal("12.50", Xml.CData(house.Root.Element("GrossWeightKg")));

            // An empty ReturnMsg reads as empty text, and a plain-text EventDate parses like a
            // CDATA one. Both wrappers read with ReadElementContentAsString.
            EFTACASReceipt receipt = Xml.Read<EFTACASReceipt>(
                @"<EFTACASReceipt xmlns=""Http://www.norbenia.example/EFTACASXML/Schema"">
                    <Receipt>
                      <ReturnMsg />
                      <EventDate>20261213153045</EventDate>
                      <HawbDetails><HawbDetail><HAWBNumber>H1</HAWBNumber></HawbDetail></HawbDetails>
                    </Receipt>
                  </EFTACASReceipt>");
            Assert.Equal("", receipt.Receipt.ReturnMsg.Value);
            Assert.Equal(new DateTime(2026, 12, 13, 15, 30, 45), receipt.Receipt.EventDate.Value);
            Assert.Equal("H1", receipt.Receipt.Details.Single().HAWBNumber);
        }
    }
}
