/*
 * Round-trip tests for the in-bond filing and arrival messages, plus two simple types. One is the
 * manufacturer request, whose Validate collects errors instead of throwing; the other is TestMsg.
 * Lookups use unqualified names, and CDATA content is checked through Xml.CData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using RALLEFEN.XmlModel.ABI.MID;
using Xunit;

namespace RALLEFEN.XmlModel.Tests
{
    public class InbondAbiTests
    {
        [Fact]
        public void InbondFilingWritesMasterAndDetailsAndReadsBack()
        {
            // Detail builds an in-bond line with its weight in CDATADecimal2 and one goods item.
            // Each detail in the list differs in number, weight and HSCode.
            InbondDetail Detail(string number, decimal weight, string hsCode) => new InbondDetail
            {
                InbondNumber = number,
                GrossWeightLB = new CDATADecimal2 { Value = weight },
                DetailItems = new List<GoodsDetailItem> { new GoodsDetailItem { HSCode = hsCode } }
            };
            USInbond filing = new USInbond
            {
                Header = new InbondHeader { ActionCode = ActionCodeType.OU },
                InbondMaster = new InbondMaster
                {
                    ConveyanceName = new Conveyance { Name = "EXAMPLE STAR", ImportingOfCountry = "PA" },
                    InbondDetails = new List<InbondDetail> { Detail("IT1", 100m, "610910"), Detail("IT2", 2.25m, "620342") }
                }
            };

            // The filing's root element is Inbond rather than being named after the USInbond
            // class.
            XElement root = Xml.Write(filing).Root;
            Assert.Equal("Inbond", root.Name.LocalName);
            // InbondHeader ids must not repeat over a thousand headers built in a row.
            Assert.Equal(1000, Enumerable.Range(0, 1000).Select(i => new InbondHeader().MessageID).Distinct().Count());
            XElement master = root.Element("InbondMaster");
            // Conveyance writes ImportingOfCountry as the flag attribute and Name as the element
            // text.
            Assert.Equal("PA", (string)master.Element("ConveyanceName").Attribute("flag"));
            Assert.Equal("EXAMPLE STAR", master.Element("ConveyanceName").Value);
            XElement[] details = master.Element("InbondDetails").Elements("InbondDetail").ToArray();
            Assert.Equal(2, details.Length);
            // 2.25 passed through the 0.00 format stays 2.25, while the first detail's 100 would
            // be written as 100.00.
            Assert.Equal("2.25", Xml.CData(details[1].Element("GrossWeightLB")));
            Assert.Equal("620342", details[1].Element("DetailItems").Element("DetailItem").Element("HSCode").Value);

            USInbond read = Xml.Read<USInbond>(root.ToString());
            Assert.Equal(ActionCodeType.OU, read.Header.ActionCode);
            Assert.Equal("PA", read.InbondMaster.ConveyanceName.ImportingOfCountry);
            Assert.Equal("IT2", read.InbondMaster.InbondDetails[1].InbondNumber);
            Assert.Equal(2.25m, read.InbondMaster.InbondDetails[1].GrossWeightLB.Value);
            Assert.Equal("620342", read.InbondMaster.InbondDetails[1].DetailItems[0].HSCode);
        }

        [Fact]
        public void InbondArrivalWritesArrivalDetailAndPartiesAndReadsBack()
        {
            // The arrival reuses InbondHeader, built bare. It mixes a CDATA date-time, a port
            // attribute, plain export fields and a party whose country writes its code as an
            // attribute and its name as text.
            USInbondArrival arrival = new USInbondArrival
            {
                Header = new InbondHeader(),
                ArrivalDetail = new ArrivalDetail
                {
                    InbondNumber = "IT1",
                    ArrivalDate = new CDATADateTime { Value = new DateTime(2026, 12, 13, 15, 30, 45) },
                    ArrivalPort = new ScheduleDKPortCodeDate { Code = "2704" },
                    Export = new ExportInfo { MOT = "10", ConveyanceName = "EXAMPLE STAR" }
                },
                ShippingParties = new[]
                {
                    new InbondShippingParty
                    {
                        PartyName = new CDATAText { Value = "Harbor & Co" },
                        PartyLocation = new InbondShippingPartyAddress { Country = new Country { Code = "US", Name = "United States" } }
                    }
                }
            };

            XElement root = Xml.Write(arrival).Root;
            Assert.Equal("InbondArrival", root.Name.LocalName);
            Assert.NotNull(root.Element("Header"));
            XElement detail = root.Element("ArrivalDetail");
            // CDATADateTime writes its value inside CDATA in the fourteen-digit yyyyMMddHHmmss
            // form.
            Assert.Equal("20261213153045", Xml.CData(detail.Element("ArrivalDate")));
            Assert.Equal("2704", (string)detail.Element("ArrivalPort").Attribute("code"));
            Assert.Equal("10", detail.Element("Export").Element("MOT").Value);
            XElement country = root.Element("ShippingParties").Element("ShippingParty").Element("PartyLocation").Element("Country");
            Assert.Equal("US", (string)country.Attribute("code"));

            // Reading back parses the CDATA date-time and restores the party's country name from
            // the element text.
            USInbondArrival read = Xml.Read<USInbondArrival>(root.ToString());
            Assert.Equal(new DateTime(2026, 12, 13, 15, 30, 45), read.ArrivalDetail.ArrivalDate.Value);
            Assert.Equal("2704", read.ArrivalDetail.ArrivalPort.Code);
            Assert.Equal("EXAMPLE STAR", read.ArrivalDetail.Export.ConveyanceName);
            Assert.Equal("Harbor & Co", read.ShippingParties[0].PartyName.Value);
            Assert.Equal("United States", read.ShippingParties[0].PartyLocation.Country.Name);
        }

        [Fact]
        public void ManufacturerRequestValidatesEveryField()
        {
            // A manufacturer with all four fields set validates to true with an empty error list.
            AddABIManufacture good = new AddABIManufacture
            {
                ManufacturerName = "Example Textiles",
                City = "Hanoi",
                PostalCode = "100000",
                CountryCode = "VN"
            };
            Assert.True(good.Validate(out List<string> none));
            Assert.Empty(none);

            // With only the name and a three-letter country code set, Validate returns false and
            // lists one message per failing field. The country-code length error comes first, then
            // the missing City and the missing PostalCode, in that order.
            AddABIManufacture bad = new AddABIManufacture { ManufacturerName = "Example Textiles", CountryCode = "VNM" };
            Assert.False(bad.Validate(out List<string> errors));
            Assert.Equal(new[] { "[ CountryCode ] must be 2 Characters", "[ City ] is missing", "[ PostalCode ] is missing" }, errors);
        }

        [Fact]
        public void TestMessageWritesAndReadsBack()
        {
            // TestMsg takes its value in the constructor and writes it as a Value child of the
            // root. Reading it back also needs the parameterless constructor that XmlSerializer
            // requires.
            XDocument doc = Xml.Write(new TestMsg("ping"));
            Assert.Equal("ping", doc.Root.Element("Value").Value);
            Assert.Equal("ping", Xml.Read<TestMsg>(doc.ToString()).Value);
        }
    }
}
