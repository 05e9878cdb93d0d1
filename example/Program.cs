/*
 * Builds one ACAS filing in memory and prints it as XML. A consignee party is built and checked
 * with VerifyData first. Its PartyCode is copied into the manifest's ConsigneeCode, and the same
 * object goes into ShippingParties, so the manifest and the party list refer to it by one code.
 * XmlSerializer then writes the whole EFTACAS graph, and the CDATA wrapper types write their own
 * content.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALLEFEN.XmlModel.Example
{
    /// <summary>
    /// Builds one ACAS filing and writes its XML to standard output.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ACASShippingParty consignee = new ACASShippingParty
            {
                PartyCode = "CN001",
                PartyType = "CN",
                PartyName = new CDATAText { Value = "Harbor Imports & Co." },
                PartyAddress = new ACASShippingPartyAddress
                {
                    AddressLine1 = new CDATAText { Value = "100 Pier Road" },
                    City = "Los Angeles",
                    Region = "CA",
                    PostalCode = "90001",
                    CountryCode = "US"
                }
            };
            // VerifyData throws a plain Exception for a CN party whose postal code is missing,
            // blank or longer than nine characters, as AcasTests checks. 90001 has five
            // characters, so the call returns and serialization goes ahead.
            consignee.VerifyData();

            EFTACAS filing = new EFTACAS
            {
                Header = new ACASHeader
                {
                    MessageID = "20261213103000000001",
                    SenderCode = "RALLEFEN",
                    ActionCode = "OU",
                    MessageType = MessageTypes.SH,
                    SendDateTime = "20261213103000",
                    Version = "1.0"
                },
                Manifest = new ACASManifest
                {
                    HAWBNumber = "HAWB0001",
                    HAWBOriginAgentCode = "AGT01",
                    MAWBPrefix = "999",
                    MAWBSerialNo = "12345675",
                    AirlineCode = "XX",
                    FlightNumber = 88,
                    FlightDate = new CDATADate { Value = new DateTime(2026, 12, 14) },
                    DepartureAirportCode = "PVG",
                    DestinationAirportCode = "LAX",
                    ConsigneeCode = consignee.PartyCode,
                    PieceCount = 3,
                    GrossWeightKg = new CDATADecimal2 { Value = 12.5m },
                    UnitCode = "K",
                    HAWBDescription = new CDATAText { Value = "Cotton shirts" }
                },
                ShippingParties = new List<ACASShippingParty> { consignee }
            };

            // Serialize writes no trailing line break, so the next line ends the output with one.
            new XmlSerializer(typeof(EFTACAS)).Serialize(Console.Out, filing);
            Console.WriteLine();
        }
    }
}
