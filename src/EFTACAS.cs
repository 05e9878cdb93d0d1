using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using RALLEFEN.Extension;

namespace RALLEFEN.XmlModel
{
    /// <summary>
    /// Root of an air cargo advance screening message; the element name and namespace must match
    /// the receiving schema exactly, including the capital "H" in the namespace, or deserialization
    /// of replies fails.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "EFTACAS", Namespace = "Http://www.norbenia.example/EFTACASXML/Schema", IsNullable = false)]
    [XmlInclude(typeof(ACASShippingParty))]
    public class EFTACAS
    {
        public ACASHeader Header { get; set; }
        public ACASManifest Manifest { get; set; }
        public CheckListMaster CheckList { get; set; }

        /// <summary>
        /// Each list entry is written as a ShippingParty element inside a ShippingParties wrapper;
        /// a null list leaves the wrapper out, while an empty list writes an empty wrapper.
        /// </summary>
        [XmlArray(ElementName = "ShippingParties")]
        [XmlArrayItem(ElementName = "ShippingParty", Type = typeof(ACASShippingParty))]
        public List<ACASShippingParty> ShippingParties { get; set; }


    }

    //检查单标师
    [Serializable]
    public class CheckListMaster {
        /// <summary>
        /// 航空公司代码
        /// </summary>
        public string MAWBPrefix { set; get; }
        /// <summary>
        /// 主单序号
        /// </summary>
        public string MAWBSerialNo { set; get; }
        /// <summary>
        /// 航空公司代码
        /// </summary>
        public string AirlineCode { set; get; }
        /// <summary>
        /// 航班号
        /// </summary>
        public int FlightNumber { set; get; }
        /// <summary>
        /// 航班日期
        /// </summary>
        public RALLEFEN.CDATADate FlightDate { set; get; }
        /// <summary>
        /// 始发口岸代码
        /// </summary>
        public string DepartureAirportCode { set; get; }
        /// <summary>
        /// 到达口岸代码
        /// </summary>
        public string DestinationAirportCode { set; get; }
        /// <summary>
        /// 分单明细
        /// </summary>
        [XmlArray(ElementName = "Houses")]
        [XmlArrayItem(ElementName = "House", Type = typeof(CheckListHouse))]
        public List<CheckListHouse> Houses { set; get; }
    }
    /// <summary>
    /// Not marked Serializable, unlike its parent; XmlSerializer does not need the attribute, but
    /// binary serialization of a CheckListMaster holding houses would fail.
    /// </summary>
    public class CheckListHouse {
        /// <summary>
        /// 分单号
        /// </summary>
        public string HAWBNumber { set; get; }
        /// <summary>
        /// 分单件数
        /// </summary>
        public int PieceCount { set; get; }
        /// <summary>
        /// 分单毛重
        /// </summary>
        public RALLEFEN.CDATADecimal2 GrossWeightKg { set; get; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string UnitCode { set; get; }
        /// <summary>
        /// 分单品名
        /// </summary>
        public RALLEFEN.CDATAText HAWBDescription { set; get; }
    }

    [Serializable]
    public class ACASHeader
    {
        /// <summary>
        /// 报文编号,报文编号，唯一标识
        ///YYYYMMDDHHMMSSMMSSMMS
        ///20170122183901680832
        /// </summary>
        public String MessageID { set; get; }

        /// <summary>
        /// 发送人Code
        /// </summary>
        public String SenderCode { set; get; }

        /// <summary>
        /// 报文传递方向
        ///  从EFT传往美国海关用OU;
        ///  美国海关的返回报文用IN
        /// IN: Inbound – EDI Data to RALLEFEN
        ///	OU: Outbound – From RALLEFEN to Sender
        /// </summary>
        public String ActionCode { set; get; }

        /// <summary>
        /// 报文类型 SH|AR|SRR|HR|SC 、ERR 
        /// </summary>
        public MessageTypes MessageType { set; get; }
        /// <summary>
        /// ACASCode
        /// </summary>
        public string ACASCode { set; get; }
        /// <summary>
        /// 第三方传送企业编码用于关务预录过程中跟踪数据由哪一个企业传送，如数据重传确认操作人等，不建议使用code，建议使用EDI合作伙伴的AK code
        /// </summary>
        public String OrginatorCode { set; get; }
        /// <summary>
        /// Manifest Sending Date-Time
        /// CCYYMMDDHHMMSS
        /// </summary>
        public String SendDateTime { set; get; }
        public string Version { set; get; }
    }

    [Serializable]
    public class ACASManifest
    {
        /// <summary>
        /// 分单号
        /// </summary>
        public String HAWBDocNumber { set; get; }
        /// <summary>
        /// 起运地货代公司代码
        /// </summary>
        public String HAWBOriginAgentCode { set; get; }
        /// <summary>
        /// 目的地货代企业代码
        /// </summary>
        public String HAWBDestAgentCode { set; get; }

        /// <summary>
        /// 分单号
        /// </summary>
        public String HAWBNumber { set; get; }
        /// <summary>
        /// 航空公司代码
        /// </summary>
        public string MAWBPrefix { set; get; }
        /// <summary>
        /// 主单序号
        /// </summary>
        public string MAWBSerialNo { set; get; }
        /// <summary>
        /// 航空公司代码
        /// </summary>
        public string AirlineCode { set; get; }
        /// <summary>
        /// 航班号
        /// </summary>
        public int FlightNumber { set; get; }
        /// <summary>
        /// 航班日期
        /// </summary>
        public RALLEFEN.CDATADate FlightDate { set; get; }
        
        /// <summary>
        /// 始发口岸代码
        /// </summary>
        public string DepartureAirportCode { set; get; }
        /// <summary>
        /// 到达口岸代码
        /// </summary>
        public string DestinationAirportCode { set; get; }

        /// <summary>
        /// Shipper and consignee codes link this manifest to entries in ShippingParties by
        /// PartyCode.
        /// </summary>
        public string ShipperCode { set; get; }
        public string ConsigneeCode { set; get; }

        /// <summary>
        /// 预计到达日期
        /// </summary>
        public RALLEFEN.CDATADate ETA { set; get; }

        /// <summary>
        /// 分单件数
        /// </summary>
        public int PieceCount { set; get; }

        /// <summary>
        /// 分单毛重
        /// </summary>
        public RALLEFEN.CDATADecimal2 GrossWeightKg { set; get; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string UnitCode { set; get; }

        /// <summary>
        /// 货物细节描述
        /// </summary>
        public RALLEFEN.CDATAText HAWBDescription { set; get; }


        /// <summary>
        /// 主单的ACASCode，
        /// </summary>
        public string MAWBACASCode { set; get; }
        /// <summary>
        /// Collects every failed rule into one message and throws a single exception, so a caller
        /// sees all problems at once. At present only the origin agent code is required; an empty
        /// string counts as missing, just like null.
        /// </summary>
        internal void Validation()
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(HAWBOriginAgentCode))
            {
                sb.AppendLine("House original agent is null");
            }
            // Throwing only after all checks run keeps the messages together; new checks should
            // append to the builder above this point.
            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// 分单ID 确认接口使用
        /// </summary>
        public Guid HAWBId { get; set; }
        /// <summary>
        /// 提交人AK_Code 确认接口使用，该分单确认人的AK_Code
        /// </summary>
        public string SubmitByCode { get; set; }
        /// <summary>
        /// 提交时间
        /// </summary>
        public CDATADateTime SubmitDate { get; set; }
    }

    [Serializable]
    public class ACASShippingParty
    {
        /// <summary>
        /// 委托人/发货人公司代码
        /// </summary>
        public string PartyCode { get; set; }
        /// <summary>
        /// 委托人/发货人 类型 SH,CN
        /// </summary>
        public String PartyType { get; set; }

        /// <summary>
        /// 委托人/发货人 名称
        /// </summary>
        public RALLEFEN.CDATAText PartyName { get; set; }
        /// <summary>
        /// 收发货人位置
        /// </summary>
        public ACASShippingPartyAddress PartyAddress { get; set; }

        /// <summary>
        /// Excluded from the XML, so this id is never sent and is lost on a serialize/deserialize
        /// round trip.
        /// </summary>
        [XmlIgnore]
        public Guid? CvmAddressId { get; set; }
        /// <summary>
        /// Throws on the first failed rule for a consignee and returns normally otherwise; it has
        /// no effect on parties of other types.
        /// </summary>
        public void VerifyData()
        {
            if (this.PartyType == "CN")
            {
                // A consignee party needs a non-blank postal code; a missing address and a blank
                // code both throw the same exception, so the length check below only ever sees a
                // present code.
                if (this.PartyAddress == null || this.PartyAddress.PostalCode.IsNullOrWhiteSpace())
                {
                    throw new Exception("Consignee post code could be null or empty.");
                }

                // Postal codes longer than nine characters are rejected; exactly nine passes. Only
                // parties whose PartyType is exactly "CN" (case-sensitive) are checked; every
                // other party type returns without any check.
                if (this.PartyAddress?.PostalCode.Length>9)
                {
                    throw new Exception(string.Format("Consignee post code max length is [9], PostalCode ==>{0}", this.PartyAddress.PostalCode));
                }
            }
        }
        
    }

    [Serializable]
    public class ACASShippingPartyAddress
    { 
        public RALLEFEN.CDATAText AddressLine1 { set; get; }
        public RALLEFEN.CDATAText AddressLine2 { set; get; }

        public String City { set; get; }

        /// <summary>
        /// 州
        /// </summary>
        public string Region { set; get; }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string PostalCode { set; get; }

        /// <summary>
        /// 国家区域
        /// </summary>
        public  string SubDivisionCode { set; get; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string CountryCode { set; get; }

        /// <summary>
        /// 收货人电话份
        /// </summary>
        public string PhoneArea { set; get; }

        /// <summary>
        /// 收获人电话
        /// </summary>
        public string Phone { set; get; }

    }

    /// <summary>
    /// The receipt shares the ACAS namespace, so it has to be deserialized with the same namespace
    /// as the request root.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "EFTACASReceipt", Namespace = "Http://www.norbenia.example/EFTACASXML/Schema", IsNullable = false)]
    public class EFTACASReceipt
    {
        public ACASHeader Header { set; get; }
        public ACASReturnReceipt Receipt { set; get; }
    }

    /// <summary>
    /// ACAS回执
    /// CSS对于ACAS资料返回的回执
    /// </summary>
    [Serializable]
    public class ACASReturnReceipt
    {
        public String HAWBNumber { set; get; }
        public String MAWBPrefix { set; get; }
        public String MAWBSerialNo { set; get; }
        public int PieceCount { set; get; }
        public String ReturnCode { set; get; }
        public RALLEFEN.CDATAText ReturnMsg { set; get; }
        public RALLEFEN.CDATADateTime EventDate { set; get; }
        public RALLEFEN.CDATADateTime ProcessDate { set; get; }

        /// <summary>
        /// Detail lines are read from HawbDetail elements under HawbDetails, one per house bill.
        /// </summary>
        [XmlArray(ElementName = "HawbDetails")]
        [XmlArrayItem(typeof(ACASReturnReceiptDetail), ElementName = "HawbDetail")]
        public List<ACASReturnReceiptDetail> Details { get; set; }

    }

    [Serializable]
    public class ACASReturnReceiptDetail
    {
        public String HAWBNumber { set; get; }
        public int PieceCount { set; get; }
        public String ReturnCode { set; get; }
        public RALLEFEN.CDATAText ReturnMsg { set; get; }
    }


    /// <summary>
    /// 美国海关返回Houes状态的结果
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ManifestReturnMessage", IsNullable = false)]
    public class AESReturnMessage
    {
        /// <summary>
        /// 返回Header
        /// </summary>
        public AESManifestHeader Header { get; set; }
        /// <summary>
        /// master信息
        /// </summary>
        public XmlReturnManifest Manifest { get; set; }
        /// <summary>
        /// 返回多条message
        /// </summary>
        [XmlArray(ElementName = "ReturnMessages")]
        [XmlArrayItem(ElementName = "ReturnMessage", Type = typeof(XmlReturnMessage))]
        public XmlReturnMessage[] ReturnMessages { get; set; }
    }

    public class XmlReturnManifest
    {
        /// <summary>
        /// 返回masterbill
        /// </summary>
        public string TransactionSetControlNumber { get; set; }
        /// <summary>
        /// 返回ficdocumentnumber
        /// </summary>
        public string ShipmentNumber { get; set; }
        /// <summary>
        /// 返回appointmenumber
        /// </summary>
        public string ITNNumber { get; set; }

    }

    [Serializable]
    public class XmlReturnMessage
    {
        /// <summary>
        /// A parameterless constructor is required by XmlSerializer.
        /// </summary>
        public XmlReturnMessage() { }
        public XmlReturnMessage(string key, string value)
        {
            this.Code = key;
            this.Value = value;
        }

        /// <summary>
        /// Code and Date are attributes and Value is the element text, so a message reads as
        /// &lt;ReturnMessage code=".." date=".."&gt;text&lt;/ReturnMessage&gt;.
        /// </summary>
        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlAttribute("date")]
        public string Date { set; get; }

        [XmlText]
        public string Value { set; get; }

    }

    /// <summary>
    /// The root element is "AES" with no namespace; the class name does not appear in the XML.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "AES", IsNullable = false)]
    public class GSFAES
    {
        /// <summary>
        /// 汇总报文记录Header
        /// </summary>
        [XmlElement("Header")]
        public AESManifestHeader Header { get; set; }
        /// <summary>
        /// Filler信息
        /// </summary>
        public AESFillerInformation FillerInformation { get; set; }
        /// <summary>
        /// 运单信息
        /// </summary>
        public AESCommodityShipment CommodityShipment { get; set; }
        /// <summary>
        /// 收发货人信息
        /// </summary>
        [XmlArray(ElementName = "ShippingParties")]
        [XmlArrayItem(ElementName = "ShippingParty", Type = typeof(AESShippingParty))]
        public AESShippingParty[] ShippingParties { set; get; }
    }

    public class AESFillerInformation
    {
        public TypeModel FillerID { set; get; }

    }

    /// <summary>
    /// Manifest报文记录Header 
    /// </summary>
    [Serializable]
    public class AESManifestHeader
    {
        public AESManifestHeader()
        {
            SenderCode = "RALLEFEN";
            // The message id is the local time to a millionth of a second ("ffffff"), giving 20
            // digits, e.g. 2017-01-22 18:39:01.680832 gives "20170122183901680832"; MessageClock
            // moves it on a millionth of a second when two headers are built within one.
            MessageID = MessageClock.Next().ToString("yyyyMMddHHmmssffffff");
            // DateTime.Now is read twice, so SendDateTime can fall one second after the time held
            // in MessageID when a second boundary passes between the two calls.
            SendDateTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            Version = "1.0";
            // MessageType is a string here, unlike ACASHeader, so it holds the enum name rather
            // than being serialized as an enum.
            MessageType = System.Convert.ToString(RALLEFEN.MessageTypes.AES);
        }
        /// <summary>
        /// 文件编号，唯一标识
        ///YYYYMMDDHHMMSSMMSSMMS
        ///20170122183901680832
        /// </summary>
        public String MessageID { set; get; }

        /// <summary>
        /// 报文传递方向
        ///  从EFT传往美国海关用OU;
        ///  美国海关的返回报文用IN
        /// IN: Inbound – EDI Data to RALLEFEN
        ///	OU: Outbound – From RALLEFEN to Sender
        /// </summary>
        public ActionCodeType ActionCode { set; get; }
        /// <summary>
        /// 发送人Code
        /// </summary>
        public String SenderCode { set; get; }

        /// <summary>
        /// 报文类型 SH|AR|SRR|HR|SC,ERR 
        /// </summary>
        public String MessageType { set; get; }


        /// <summary>
        /// CompanyCode
        /// </summary>
        public String CompanyCode { set; get; }
        /// <summary>
        /// 分公司代码，EDI分公司，用于显示不同分公司图标数据
        /// </summary>
        public String BranchCode { set; get; }
        /// <summary>
        /// EDI合作伙伴，用于区分此报文的EDI合作伙伴，如果不指定或指定为NET，则找Default EDI合作伙伴
        /// </summary>
        public String EdiPartnerCode { set; get; }
        public String SendDateTime { set; get; }
        public string Version { set; get; }
    }

    /// <summary>
    /// 运单信息  一个报文中可发多票运单信息
    /// </summary>
    public class AESCommodityShipment
    {
        /// <summary>
        /// NULL	A	空	<BLANK>	<BLANK>
        ///M	M	Manifest Only	MAN	MAN
        ///S	A	Manifest and AMS	AMS	AMS
        ///S	C	Manifest and AMS	AMS	AMS w CCO
        ///S	H	Manifest and AMS	AMS	AMS w HBL
        ///S	U	Manifest and AMS	AMS	AMS w HBL & CCO
        ///T	A	FIC (AutoRate)	FCO	FCO
        ///T	C	FIC (AutoRate)	FCO	FCO w CCO
        /// </summary>
        public String FilingOption { set; get; }
        /// <summary>
        /// 申报类型
        /// FICs are optional so value is BLANK
        /// </summary>
        public String AEIFilingType { set; get; }

        /// <summary>
        /// 关务预录单号
        /// 出口报关单号
        /// </summary>
        public String ShipmentFileNumber { set; get; }

       /// <summary>
        /// HouseNumber
        /// </summary>
        public String ShipmentNumber { set; get; }

        /// <summary>
        /// TransportationMode只用申报0、1、2、3、4、5、7、8、9、A、B、X、F四字位的代码。
        /// 0	空运	Air
        /// 1	海运	Vessel
        /// 2	邮运	Mail
        /// 3	取消	Cancel
        /// 4	取消	Cancel
        /// 7	邮运	Postal or Courier
        /// 8	租赁汽车	Automobile Lease
        /// 9	其他	All Other
        /// A	云电子传输	Cloud or Electronic Transfer
        /// B	驮背运输（卡车装火车）	TOFC/COFC (Truck on Flat Car/Container on Flat Car)
        /// X 	空 Fixed Transportation	
        /// (E, F, G, H, I, J, K, L, M, N, P , Q, R, S, T, U, V, W)	内贸装卸点限制	Domestic Freight Interchange
        /// ExcludedMode   	"Only include data when transportation is altered for specific route."
        /// 	
        ///	Exported by truck to Canada from US,
        /// 	then loaded on a vessel in Vancouver.
        /// 	
        /// 	In AC315 is selected "8" as the Mode of Transportation,
        /// 	but the field is changed to a B in the XML.
        /// </summary>
        public String ModeofTransportationCode { set; get; }

        /// <summary>
        /// OP represents "Only Party"
        /// This is used for ACE where a manifest is equal to an AES filing
        /// on option O.
        /// </summary>
        public String OPType { set; get; }

        /// <summary>
        /// UltimateCountry
        /// </summary>
        public Country UltimateCountry { set; get; }

        /// <summary>
        /// 出口商的省的代码
        /// Consid Ultimate origin
        /// </summary>
        public String StateOfOrigin { set; get; }
        /// <summary>
        /// 运输工具及航程
        /// </summary>
        public Carrier Carrier { set; get; }

        /// <summary>
        /// VesselName
        /// </summary>
        public String VesselName { set; get; }

        /// <summary>
        /// 预计装运日期
        /// </summary>
        public ScheduleDKPortCodeDate LoadingPort { set; get; }

        /// <summary>
        /// 指运港及预计到达日期
        /// </summary>
        public ScheduleDKPortCodeDate DischargePort { set; get; }

        /// <summary>
        /// 运输流转标示
        /// </summary>
        public Boolean RoutedExportTransactionIndicator { set; get; }
        /// <summary>
        /// 关联方选项
        /// </summary>
        public Boolean RelatedCompanyIndicator { set; get; }
        public Boolean HAZMATIndicator { set; get; }

        /// <summary>
        /// ReferencedParty引用方
        /// </summary>
        public String USPPIRefCode { set; get; }
        public String ForwardingAgentRefCode { set; get; }
        public String UltimateConsigneeRefCode { set; get; }
        public String IntermediateConsigneeRefCode { set; get; }

        /// <summary>
        /// InBondTypeCode 保税类型
        ///A = 63 - Foreign Merchandise
        ///B = 74 - Foreign Merchandise destined to U.S.A. Through Canada
        ///C = 68 - Foreign Merchandise Destined to Canada through U.S.A.
        ///D = SED - Domestic Merchandise or shipping supplies from US carrier or US Port to Brazil
        /// </summary>
        public String InbondTypeCode { set; get; }
        /// <summary>
        ///InBondNumber 保税单号
        /// </summary>
        public String InbondNumber { set; get; }

        /// <summary>
        /// 自由贸易区
        /// </summary>
        public String ForeignTradeZone { set; get; }

        /// <summary>
        /// EntryNumber 电子报关单号，进口
        /// </summary>
        public String EntryNumber { set; get; }
        public String MasterBillNumber { set; get; }

        /// <summary>
        /// 报关单申报人代码
        /// </summary>
        public String SubmitBy { set; get; }

        [XmlArray(ElementName = "Containers")]
        [XmlArrayItem(ElementName = "Container", Type = typeof(Container))]
        public Container[] Containers { set; get; }

        /// <summary>
        /// CommodityItem
        /// </summary>
        [XmlArray(ElementName = "CommodityItems")]
        [XmlArrayItem(ElementName = "CommodityItem", Type = typeof(AESCommodityItem))]
        public AESCommodityItem[] CommodityItems { set; get; }


    }

    /// <summary>
    /// 运单集装箱信息
    /// </summary>
    public class Container
    {
        /// <summary>
        /// 集装箱号
        /// </summary>
        public string ContianerNo { set; get; }

        /// <summary>
        /// 集装箱类型
        /// </summary>
        public string ContainerType { set; get; }
        /// <summary>
        /// 运单封号1
        /// </summary>
        public string SealNo { set; get; }

        /// <summary>
        /// 运单封号2
        /// </summary>
        public string SecondSealNo { set; get; }
        /// <summary>
        /// 集装箱的服务码
        /// </summary>
        public string ServiceCode { set; get; }
    }


    public class AESCommodityItem
    {
        public String HTSNumber{ set; get; }
        /// <summary>
        /// 货物描述
        /// </summary>
        public  CDATAText CommodityDescription { set; get; }
        /// <summary>
        /// 商品数量或重量1如果注册号或者专用号为空，该位为必填项
        /// </summary>
        public MeasurementUnit Quantity1 { set; get; }
        /// <summary>
        /// 商品数量或重量2 仅 ScheduleB不为空且HTSUSScheduleBindicator="false"是必填项
        /// </summary>
        public MeasurementUnit Quantity2 { set; get; }
        /// <summary>
        /// 起抵运国区分码
        /// </summary>
        public string OriginofGoodsCode { set; get; }
        /// <summary>
        /// 商品价值
        /// </summary>
        public Nullable<int> ValueOfGoods { set; get; }
        /// <summary>
        /// 毛重
        /// </summary>
        public Nullable<int> GrossWeight { set; get; }
        /// <summary>
        /// 出口代码
        /// </summary>
        public String ExportCode { set; get; }
        /// <summary>
        /// 许可类型
        /// </summary>
        public string LicenseType{ set; get; }
        /// <summary>
        /// 美国商务部官方许可编码
        /// </summary>
        public string ECCN { set; get; }
        /// <summary>
        /// 许可编号
        /// </summary>
        public string LicenseNumber { set; get; }
        /// <summary>
        /// 许可价值
        /// </summary>
        public Nullable<decimal> LicenseValue { set; get; }
        /// <summary>
        /// 美国国际军售管制（ITAR）手册
        /// ITAR:The International Traffic in Arms Regulation, or ITAR, is a set of United States government regulations that control the export and import of defense-related articles and services on the United States Munitions List (USML).[1]
        /// </summary>
        public  AESDDTCDetail DDTCDetail { get; set; }
        /// <summary>
        /// 车辆细节
        /// </summary>
        [XmlArray(ElementName = "VehicleDetails")]
        [XmlArrayItem(ElementName = "VehicleDetail", Type = typeof(AESVehicleDetail))]
        public AESVehicleDetail[] VehicleDetails { set; get; }
        /// <summary>
        /// 其他监管单位的细节
        /// </summary>
        [XmlArray(ElementName = "PGADetails")]
        [XmlArrayItem(ElementName = "PGADetail", Type = typeof(AESPGADetail))]
        public AESPGADetail[] PGADetails { set; get; } 


    }
    /// <summary>
    /// 美国国际军售管制（ITAR）手册
    /// ITAR:The International Traffic in Arms Regulation, or ITAR, is a set of United States government regulations that control the export and import of defense-related articles and services on the United States Munitions List (USML).[1]
    /// </summary>
    public class AESDDTCDetail
    {
        public String ITARExemptionNumber { get; set; }
        /// <summary>
        /// 注册编号
        /// </summary>
        public String RegistrationNumber { get; set; }
        /// <summary>
        /// 注册数量或者重量
        /// </summary>
        public MeasurementUnit Quantity { get; set; }
        /// <summary>
        /// 美国军备清单的类型代码
        /// </summary>
        public String USMLCategoryCode { get; set; }

        /// <summary>
        /// 小型制造企业标识  SME:Small and Medium-sized Enterprises
        /// </summary>
        public Boolean SMEIndicator { get; set; }
        public Boolean EPCIndicator { get; set; }

    }

    /// <summary>
    /// Vehicle测试信息
    /// </summary>
    public class AESVehicleDetail
    {
        /// <summary>
        /// 车辆ID
        /// </summary>
        public TypeModel VehicleId { get; set; }
        public String TitleNumber { get; set; }
        public String TitleStateCode { get; set; }
    }

    public class AESPGADetail
    { 
        /// <summary>
        /// 政府机构类型，其他政府机构细节
        /// </summary>
        public String PGAType { get; set; }
        public String EPANumber { get; set; }
        /// <summary>
        /// 跟踪码
        /// FDA – Product Code
        ///	FWS – First two detail fields
        ///	NHT – First detail field
        /// </summary>
        public String TrackingNumber { get; set; }
        /// <summary>
        /// 其他质检单位的质检数量
        /// </summary>
        public MeasurementUnit Quantity { get; set; }
 
    }

    public class AESShippingParty
    {
        #region 基础信息
        /// <summary>
        /// 委托人代码，可以是任意字符串
        /// </summary>
        public String PartyCode { set; get; }

        /// <summary>
        /// AES定义的
        /// 收货人：ConsigneeCode
        /// 联系人：ContactPersonCode
        /// 发货人：USPPICode
        /// 最终收货人：ConsignedCode
        /// 报关行：FilerCode
        /// 第三方报关行：FilerCode
        /// HouseNumber的或者Master的发货人：SSCode
        /// HouseNumber的关联人（relatedparties）：RPCode
        /// Manifest Filer Code：MFCode
        /// </summary>
        public String PartyType { set; get; }

        /// <summary>
        /// 收发货人名称
        /// 关联人编码，标准编码
        /// </summary>
        public RALLEFEN.CDATAText PartyName { set; get; }

        /// <summary>
        /// 收发货人ID类型
        /// AES定义的ID Type有：EIN（美国公司Tax ID）SSN（自然人）CCD（美国国土安全局）EANSCAC（运营人编码）EMA（电子邮件地址）DUN（企业编码）WCC（海关编码）SWIFT（银行机构税号）CUST（美国以外商业单位注册码）
        /// </summary>
        public String PartyIDType { set; get; }

        /// <summary>
        /// 收发货人为 Consignee时
        /// IRSCode	税号	IRS Number,IRSCodeType,IRSCode不为空时，必填
        /// IRSCodeTYPE = "EIN"
        /// 选项"EIN"时，Consignee的IRSCode至少9位String Length≥"9", String Length≤"9"
        /// 当"CN"的IRSCodeTYPE = "SSN"时，Shipper的IRSCode至少9位String Length≥"9",String Length≤"9"
        /// "CN"时，不须输入IRSCode
        /// </summary>
        public String PartyID { set; get; }

        /// <summary>
        /// 认证方式
        /// </summary>
        public String UltimateConsigneeType { get; set; }

        /// <summary>
        /// 美国公司Tax ID
        /// Consignee的IRSCode至少9位String Length≥"9", String Length≤"9"
        /// </summary>
        public String IRSNumber { get; set; }

        /// <summary>
        /// 位置信息
        /// </summary>
        public AESShippingPartyLocation PartyLocation { set; get; }
        /// <summary>
        /// 备注信息
        /// </summary>
        public RALLEFEN.CDATAText PartyRemark { set; get; }

        #endregion

        /// <summary>
        /// Each contact is written as a Person element inside ContactPersons.
        /// </summary>
        [XmlArray("ContactPersons")]
        [XmlArrayItem("Person", typeof(AESContactPerson))]
        public AESContactPerson[] ContactPersons { set; get; }
        
    }

    public class AESShippingPartyAddress
    {
        public RALLEFEN.CDATAText AddressLine { set; get; }

    }

    #region 收发货人信息
    [Serializable]
    public class AESShippingPartyLocation
    {
        public AESShippingPartyAddress Address { set; get; }

        /// <summary>
        /// 城市
        /// </summary>
        public String City { set; get; }
        /// <summary>
        /// 省份
        /// StateCode刚进入EC翻译为State Code
        ///  最终转化为了SubDivisionCode
        /// </summary>
        public string SubDivisionCode { set; get; }
        /// <summary>
        /// 邮编
        /// </summary>
        public String PostalCode { set; get; }

        public Country Country { set; get; }
    }
    #endregion


    [Serializable]
    public class AESContactPerson
    {

        public CDATAText ContactFirstName { get; set; }
        public CDATAText ContactLastName { get; set; }
        public String ContactMail { set; get; }
        public String PhoneArea { set; get; }
        public String Phone { set; get; }
        public String FaxArea { set; get; }
        public String Fax { set; get; }
    }

    /// <summary>
    /// ISF申报的根节点
    /// 父节点为"ImporterSecurityFiling"改为"ISF"
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ISF", IsNullable = false)]
    [XmlInclude(typeof(ISFShippingParty))]
    public class ImporterSecurityFiling
    {
        /// <summary>
        /// 报文记录Header，同manifest  
        /// </summary>
        public ISFManifestHeader Header { get; set; }
        /// <summary>
        /// EntryType 为 01~06的收货人
        /// </summary>
        public SecurityFiling10 SF10 { set; get; }

        /// <summary>
        /// EntryType 为07的收货人和EntryType为08的收货人设置同样的结构
        /// </summary>
        public SecurityFiling05 SF05 { set; get; }
        /// <summary>
        /// 收发货人信息
        /// </summary>
        [XmlArray(ElementName = "ShippingParties")]
        [XmlArrayItem(ElementName = "ShippingParty", Type = typeof(ISFShippingParty))]
        public ISFShippingParty[] ShippingParties { set; get; }
 
    }


    /// <summary>
    /// EntryType为 01~06的收货人，报文总头，所有的删除都必须有顺序和准确的标签名
    /// </summary>
    public class SecurityFiling10
    {

        /// <summary>
        /// FilerCode	Y	EDI Partner EDI合作伙伴	AK code	Alpha Code 4位字母代码EIN
        ///一般企业的海关6位代码，本数据不能为空
        ///为了判断此艘船、此一票的HouseNumber属于哪一报关单位，
        ///所以此数需求数据最优先，此字不能为空
        /// </summary>
        public String FilerCode { get; set; }

        /// <summary>
        /// ShipmentFileNumber运送档案编号
        /// Manifest数据可以先上传至海关数据库再进行ISF申报，或者EFT自动提取Manifest数据进行ISF申报，数据间连接编号为每一票的HouseNumber,ShipmentFileNumber则是把不同HouseNumber的ISF数据归纳在同一个ISFFileNumber底下。
        /// </summary>
        public String ShipmentFileNumber { get; set; }

        /// <summary>
        /// ShipmentTypeCode 关务申报类型 海运进口空运进口
        ///  F =国际海运
        ///	 FM =国际海运（手动申报）
        ///	 AF =国际空运
        ///	 WF =AMS
        /// </summary>
        public String ShipmentTypeCode { get; set; }
        /// <summary>
        /// AMSSCAC 	版本5.2.3 实施日期 2014/9/1
        ///	即使报文中不传送此数据，系统内部也会保存IMOCODE。
        /// </summary>
        public String AMSSCAC { get; set; }

        /// <summary>
        /// AMSBLNumber 1	N	Master Bill 总单号	Length<=40碼 16碼
        ///      AMS master bl number
         /// 总提单编号*（AMS总提单编号为每船每一次1张，海运原则上可以使用船名航次进行辨别，
         /// 但有时船名相同航次相同情况时，存在有AMSBLNumber相同但其SCACAMSBLNumber不同的可能性
         /// </summary>
        public String AMSBLNumber { get; set; }
        /// <summary>
        /// AMSBLType版本5.2.3 
        ///HouseNumber类型包含HBL和HAWB，此字总帮助EFT系统判断出HBL或HAWB的equal值，
        ///HBL等同于HouseNumber，HAWB等同于MasterBillNo，
        /// </summary>
        public String AMSBLType { get; set; }

        /// <summary>
        /// MasterBillNo总单号
        /// </summary>
        public String MasterBillNo { get; set; }



        /// <summary>
        /// OnBoardDate船只起运日（出发本国预定日）
        ///未确定起航日时，先使用船舶公司预计日期进行EFT内部识别并保存，再进行日后确定起航日时资料回填
        /// </summary>
        public String OnBoardDate { get; set; }
        /// <summary>
        /// 货物起运地 起运地口岸代码
        /// </summary>
        public String OriginAgentCode { get; set; }
        /// <summary>
        /// 货物目的地 Port of Entry口岸代码 不填直接送空白即可
        /// </summary>
        public String DestinationAgentCode { get; set; }

        /// <summary>
        /// InformalCode类型
        /// </summary>
        public Informal Informal { get; set; }
        /// <summary>
        /// Carnet类型
        /// </summary>
        public Carnet Carnet { get; set; }

        /// <summary>
        /// ImporterRefCode	Y	EDI Partner EDI合作伙伴	AK code	进口商通用码
        /// </summary>
        public String ImporterRefCode { get; set; }

        /// <summary>
        /// ShipmentTypeCode 运输类型
        ///	 ShipmentTypeCode = T 		ShipmentType = IT ( Filer applies for Bond Low Value Entry )
        ///      ShipmentTypeCode = L 		ShipmentType = FD ( Transportation and Exportation [T&amp;E] )
        ///	 ShipmentTypeCode = D 		ShipmentType = TE
        ///	    B = 66 -> IT
        ///	    D = 68 -> TE
        ///	    C = 63/69 T and E
        ///	    F =国际海运 A =国际空运
        ///	    FM =国际海运（手动申报）
        ///	    AF =国际空运 A
        ///	    T = T and E
        /// </summary>
        public String ShipmentType { get; set; }


        /// <summary>
        /// ShipmentTypeCode	Alpha Code	4位字母代码
        /// ShipmentTypeCode =	ShipmentType =
        /// I	IT ( Filer applies for Bond Low Value Entry )
        /// D	TE
        /// L	FD ( Transportation and Exportation [T&amp;E] )
        /// T	IT ( Filer applies for Bond Low Value Entry )
        /// T	FD ( Transportation and Exportation [T&amp;E] )
        /// T	TE
        /// _____________________________
        ///BondHolderID ShipmentType为T时必填
        /// Surety type is 8 (Continuous)
        /// </summary>
        public String BondHolderID { get; set; }

        /// <summary>
        /// BondActivityCode 版本5.2.3
        ///BondActivityCode = 137
        ///
        /// 依据ShipmentType区分数值
        ///  I	103
        /// D	119
        /// L	137
        /// T	111
        /// __________________________
        /// </summary>
        public String BondActivityCode { get; set; }

        /// <summary>
        /// BondTypeCode = 8
        /// Surety type is 8 (Continuous)
        /// ------------------------
        /// </summary>
        public String BondTypeCode { get; set; }

        /// <summary>
        /// SuretyName,EDITPL需要按照需求取代SuretyCode IRS
        /// 
        /// Surety Code 
        ///SRCode：版本5.2.3由SafeLauncherCode修改而来
        /// </summary>
        public Surety SuretyName { get; set; }

        /// <summary>
        /// BondReferenceNumber
        /// Bond Reference Number is embedded into the XML
        /// </summary>
        public String BondReferenceNumber { get; set; }

        /// <summary>
        /// SellingRefCode 卖货方
        /// </summary>
        [XmlArray(ElementName = "SellingParties")]
        [XmlArrayItem(Type = typeof(SellingParty), ElementName = "SellingRefCode")]
        public SellingParty[] SellingParties { get; set; }

        /// <summary>
        /// Container装货点
        /// </summary>
        [XmlArray(ElementName = "ContainerStuffingLocations")]
        [XmlArrayItem(Type = typeof(ContainerStuffingLocation), ElementName = "ContainerStuffingLocationRefCode")]
        public ContainerStuffingLocation[] ContainerStuffingLocations { get; set; }

        /// <summary>
        /// Consolidator 拼箱人
        /// </summary>
        [XmlArray(ElementName = "Consolidators")]
        [XmlArrayItem(Type = typeof(Consolidator), ElementName = "ConsolidatorRefCode")]
        public Consolidator[] Consolidators { get; set; }

        /// <summary>
        /// BuyingRefCode 买货方
        /// </summary>
        [XmlArray(ElementName = "BuyingParties")]
        [XmlArrayItem(Type = typeof(BuyingParty), ElementName = "BuyingRefCode")]
        public BuyingParty[] BuyingParties { get; set; }

        /// <summary>
        /// ConsigneeRefCode
        /// 收货人 = 买货方
        /// </summary>        
        [XmlArray(ElementName = "Consignees")]
        [XmlArrayItem(Type = typeof(Consignee), ElementName = "ConsigneeRefCode")]
        public Consignee[] Consignees { get; set; }

        /// <summary>
        ///  ShipmentTypeCode = F 或 AF
        /// 选择ContainerShipTo
        /// </summary>
        [XmlArray(ElementName = "ContainerShipTos")]
        [XmlArrayItem(Type = typeof(ContainerShipTo), ElementName = "ShipToRefCode")]
        public ContainerShipTo[] ContainerShipTos { get; set; }

        /// <summary>
        /// ManufacturerRefCode
        /// 制造商 = 代工厂
        /// </summary>
        [XmlArray(ElementName = "Manufacturers")]
        [XmlArrayItem(Type = typeof(Manufacturer))]
        public Manufacturer[] Manufacturers { get; set; }
         
    }
     
    /// <summary>
    /// Written as &lt;Unit code=".." classOwner=".."&gt;name&lt;/Unit&gt;; the property named Class
    /// maps to the classOwner attribute.
    /// </summary>
    [Serializable]
    public class Unit
    {
        [XmlAttribute("code")]
        public string UnitCode { get; set; }

        [XmlAttribute("classOwner")]
        public string Class { get; set; }

        [XmlText]
        public string UnitName { get; set; }
    }

    public class Informal
    {
        /// <summary>
        /// SubType = 8
        /// </summary>
        public string SubType { get; set; }

        /// <summary>
        /// Package = 3
        /// </summary>
        public int Package { get; set; }

        /// <summary>
        /// Unit code="CA" 
        /// </summary>
        public Unit Unit { get; set; }

        /// <summary>
        /// GrossWeight = 3.5
        /// </summary>
        public CDATADecimal2 GrossWeight { get; set; }

        /// <summary>
        /// EstimateValue = 30000
        /// </summary>
        public int EstimateValue { get; set; }
    }
    public class Carnet
    {
        /// <summary>
        /// IssueCountry = CN
        /// </summary>
        public Country IssueCountry { set; get; }

        /// <summary>
        /// CarnetNumber = 4C381
        /// </summary>
        public string CarnetNumber { set; get; }

    }

    /// <summary>
    /// TypeofEntry  07~08申报报文
    /// </summary>
    public class SecurityFiling05
    {
        /// <summary>
        /// FilerCode	Y	EDI Partner EDI合作伙伴	AK code	Alpha Code 4位字母代码EIN
        ///一般企业的海关6位代码，本数据不能为空
        ///为了判断此艘船、此一票的HouseNumber属于哪一报关单位，
        ///所以此数需求数据最优先，此字不能为空
        /// </summary>
        public String FilerCode { get; set; }
        /// <summary>
        /// ShipmentFileNumber运送档案编号
        /// Manifest数据可以先上传至海关数据库再进行ISF申报，
        /// 或者EFT自动提取Manifest数据进行ISF申报，数据间连接编号为每一票的HouseNumber,
        /// ShipmentFileNumber则是把不同HouseNumber的ISF数据归纳在同一个ISFFileNumber底下。
        /// </summary>
        public String ShipmentFileNumber { get; set; }
        /// <summary>
        /// ShipmentTypeCode 关务方式
        ///  F =国际海运
        ///	 FM =国际海运（手动申报）
        ///	 AF =国际空运
        ///	 WF =AMS
        /// </summary>
        public String ShipmentTypeCode { get; set; }
        /// <summary>
        /// AMSSCAC4	N	4 carrier SCAC-prefix of Master B/L AMS SCAC prefix 4位船公司代码版本5.2.3 实施日期 2014/9/1。即使报文中不传送此数据，系统内部也会保存IMOCODE。
        /// </summary>
        public String AMSSCAC { get; set; }

        /// <summary>
        /// AMSBLNumber 1	N	Master Bill 总单号	Length<=40碼 16碼
        ///      AMS master bl number
        /// 
        /// BillofLadingID
        /// </summary>
        public String AMSBLNumber { get; set; }

        /// <summary>
        /// AMSBLType版本5.2.3 HouseNumber类型包含HBL和HAWB，此字总帮助EFT系统判断出HBL或HAWB的equal值，HBL等同于HouseNumber，HAWB等同于MasterBillNo，
        /// </summary>
        public String AMSBLType { get; set; }
        /// <summary>
        /// MasterBillNo总单号
        /// </summary>
        public String MasterBillNo { get; set; }

 

        /// <summary>
        /// OnBoardDate船只起运日（出发本国预定日）
        ///未确定起航日时，先使用船舶公司预计日期进行EFT内部识别并保存，再进行日后确定起航日时资料回填
        /// </summary>
        public String OnBoardDate { set; get; }
        /// <summary>
        /// 货物起运地 起运地口岸代码
        /// </summary>
        public String OriginAgentCode { set; get; }
        /// <summary>
        /// 货物目的地 Port of Entry口岸代码 不填直接送空白即可
        /// </summary>
        public String DestinationAgentCode { set; get; }

        /// <summary>
        /// 订仓人代码
        /// </summary>
        public String BookingPartyRefCode { get; set; }


        /// <summary>
        /// 配送地的国家代码
        /// Lading port country Field missing
        /// </summary>
        public String PlaceDeliveryCountryCode { get; set; }

        /// <summary>
        /// 国外卸货港
        /// </summary>
        public ScheduleDKPortCodeDate ForeignPortofUnlading { get; set; }

        /// <summary>
        /// 交货地
        /// </summary>
        public ScheduleDKPortCodeDate PlaceofDelivery { get; set; }

        /// <summary>
        /// BondHolderID	Y	SR Code+7980约定编码	Length<=10位	10碼	底数值为固定值代码6275转换为7980
        ///</summary>
        public String BondHolderID { get; set; }

        /// <summary>
        /// BondActivityCode版本5.2.3特殊规定 基础数值为111
        /// 不在IMS的特殊时期则变更为特殊数值136
        /// </summary>
        public String BondActivityCode { get; set; }

        /// <summary>
        /// BondTypeCode版本5.2.3特殊规定，基础数值为8
        ///Single Transaction (in Bond carrier)	3
        ///Speical Permit for Immediate employed	9
        ///Less than threshold	8
        ///BondTypeCode特殊情况下需变更为3或9。
        /// </summary>
        public String BondTypeCode { get; set; }

        /// <summary>
        /// Surety Code SecurityFilingType.Surety
        /// 
        /// 适用于10、05注释。
        /// SRCode：版本5.2.3由SafeLauncherCode修改而来
        /// </summary>
        public Surety SuretyName { get; set; }

        /// <summary>
        /// BondReferenceNumber	Y	SR Code约定编码	Length<=10	10<=数值<=12 可为空值 版本5.2.3	原则上送担保业者EIN
        /// </summary>
        public String BondReferenceNumber { set; get; }

        /// <summary>
        /// ShipToRefCode			Shipto(RefCode)
        /// </summary>
        [XmlArray(ElementName = "ContainerShipTos")]
        [XmlArrayItem(Type = typeof(ContainerShipTo), ElementName = "ShipToRefCode")]
        public ContainerShipTo[] ContainerShipTos { set; get; }

        /// <summary>
        /// HTSCode
        /// </summary>
        [XmlArray(ElementName = "HTSCodes")]
        [XmlArrayItem(Type = typeof(HTS), ElementName = "HTSCode")]
        public HTS[] HTSCodes { get; set; }
    }




    /// <summary>
    /// Each of these wrapper classes holds a single text value, so an array item serializes as a
    /// bare element such as &lt;SellingRefCode&gt;value&lt;/SellingRefCode&gt;; the element name
    /// comes from the XmlArrayItem on the owning array, not from the property.
    /// </summary>
    public class SellingParty
    {
        [XmlText]
        public string SellingRefCode { get; set; }

    }

    public class ContainerStuffingLocation
    {
        [XmlText]
        public string ContainerStuffingLocationRefCode
        {
            get;
            set;

        }
    }

    public class Consolidator
    {
        [XmlText]
        public string ConsolidatorRefCode
        {
            get;
            set;

        }

    }

    public class BuyingParty
    {
        [XmlText]
        public string BuyingRefCode
        {
            get;
            set;

        }
    }
    public class Consignee
    {
        [XmlText]
        public string ConsigneeRefCode
        {
            get;
            set;

        }
    }



    public class ContainerShipTo
    {
        [XmlText]
        public string ShipToRefCode
        {
            get;
            set;

        }
    }



    /// <summary>
    /// Unlike the text-only wrappers, a Manufacturer serializes as an element with children, named
    /// after the class because its XmlArrayItem gives no element name.
    /// </summary>
    public class Manufacturer
    {
        /// <summary>
        /// 制造商 国家区域
        /// </summary>
        public Country CountryOrigin { get; set; }

        /// <summary>
        /// 制造商 公司编码
        /// </summary>
        public string ManufacturerRefCode { get; set; }

        /// <summary>
        /// 制造商HTSCodes
        /// </summary>
        [XmlArray(ElementName = "HTSCodes")]
        [XmlArrayItem(Type = typeof(HTS), ElementName = "HTSCode")]
        public HTS[] HTSCodes { get; set; }
    }

    public class HTS
    {
        [XmlText]
        public string HTSCode
        {
            get;
            set;
        }

    }

    /// <summary>
    /// 这个数值向上级索要
    /// 1. IRS
    /// 2. Bond Reference Number为该Filer所选用之Bond的Number。
    /// </summary>
    public class Surety
    {
        /// <summary>
        /// 2015/04/28 EIN Update
        /// </summary>
        [XmlAttribute("code")]
        public string SuretyCode { get; set; }

        /// <summary>
        /// 2015/04/28 EIN Update
        /// </summary>
        [XmlText]
        public string SuretyName { get; set; }
    }

    public class ISFShippingParty
    {

        #region 基础信息

        /// <summary>
        /// AES定义的
        /// 收货人：ConsigneeCode
        /// 联系人：ContactPersonCode
        /// 发货人：USPPICode
        /// 最终收货人：ConsignedCode
        /// 报关行：FilerCode
        /// 第三方报关行：FilerCode
        /// HouseNumber的或者Master的发货人：SSCode
        /// HouseNumber的关联人（relatedparties）：RPCode
        /// Manifest Filer Code：MFCode
        /// EdiLC Specific Shipping Party Roles
        /// And Shipping Party Address Information
        /// The following values are the unique roles that exist in the EDI specifications.  
        /// If an EdiLC uploads multiple values in the Party Type field, 
        /// the last value uploaded becomes the one that is used when an EDI is created. 
        /// Example: If the Party Type field receives values CN, Shipper, SN, 
        /// then the resulting role value becomes SN. Values can be uploaded in any case, 
        /// upper, lower, or mixed case. Values listed below are NOT CaSE SENSITIVE
        /// </summary>
        public String PartyCode { set; get; }
        /// <summary>
        /// PartyType is a free string with no check in this class.
        /// </summary>
        public String PartyType { set; get; }
        /// <summary>
        /// 收发货人名称
        /// </summary>
        public RALLEFEN.CDATAText PartyName { set; get; }

        /// <summary>
        /// 收发货人ID类型
        /// AES定义的ID Type有：EIN（美国公司Tax ID）SSN（自然人）CCD（美国国土安全局）EANSCAC（运营人编码）EMA（电子邮件地址）DUN（企业编码）WCC（海关编码）SWIFT（银行机构税号）CUST（美国以外商业单位注册码）
        /// 固定为EIN或CUST
        /// </summary>
        public String PartyIDType { set; get; }

        /// <summary>
        /// IRS Number,IRSCodeType,IRSCode不为空时，必填
        /// </summary>
        public String PartyID { set; get; }

        /// <summary>
        /// BondTypeCode
        /// </summary>
        public string BondTypeCode { set; get; }

        /// <summary>
        /// BondActivityCode
        /// </summary>
        public String BondActivityCode { set; get; }

        /// <summary>
        /// 收发货人国家
        ///原则上ID Type为EIN时不可为US，实际填写原则依担保业者的判定为参考
        /// Party Country code ID Type can't be US when ID Type is EIN, please refer to Surety decision
        /// </summary>
        public String IssueCountryCode { set; get; }

        /// <summary>
        /// 普通个人（不包含工作单位）
        /// </summary>
        public CDATADate DateOfBirth { set; get; }

        /// <summary>
        /// 位置信息
        /// </summary>
        public ISFShippingPartyAddress PartyLocation { set; get; }

        /// <summary>
        /// 联系人
        /// </summary>
        [XmlArray("ContactPersons")]
        [XmlArrayItem("Person", typeof(ISFContactPerson))]
        public List<ISFContactPerson> ContactPersons { set; get; }
        #endregion
    }

    /// <summary>
    /// Each address line becomes its own AddressLine element under Address, so several lines can be
    /// sent.
    /// </summary>
    [Serializable]
    public class ISFShippingPartyAddressLine
    {
        [XmlText]
        public string AddressLine { set; get; }
    }
    [Serializable]
    public class ISFContactPerson
    {
        public CDATAText ContactName { get; set; }
        public String ContactMail { set; get; }
        public String PhoneArea { set; get; }
        public String Phone { set; get; }
        public String FaxArea { set; get; }
        public String Fax { set; get; }
    }
    [Serializable]
    public class ISFShippingPartyAddress
    {
        //对应ISF  2014/9/1->2015版本变动即将多出Country 、PostalCode两字段，美国客户可忽略这栏的变动
        /// <summary>
        /// ISF 2014/9/1->2015 multi array
        /// </summary>
        [XmlArrayItem(ElementName = "AddressLine", Type = typeof(ISFShippingPartyAddressLine))]
        [XmlArray(ElementName = "Address")]
        public ISFShippingPartyAddressLine[] Address { set; get; }

        /// <summary>
        /// 收发货人城市
        /// </summary>
        public String City { set; get; }

        /// <summary>
        /// 收发货人省份
        /// TypeOfEntry = '07'时，送控制值：IRSCODE EIN Number
        /// </summary>
        public string SubDivisionCode { set; get; }
        /// <summary>
        /// TypeOfEntry = "07"时， 送控制值：州管区ID GovID Code array<br /> Details on the area subject to customs duty
        /// 注意Country若为除US以外的任何国家皆不可送送以下控制值:01(Alabama阿拉巴马州),02(Alaska阿拉斯加州),04(Arizona 亚利桑纳州),05(Arkansas阿拉斯加州),06(California加利福尼亚州),
        /// 08(Colorado卡洛拉多州),09(Connecticut康乃狄克州),10(Deleware特拉华州),11(District of Columbia华盛顿特区),
        /// 12(Florida佛罗里达州),13(Georgia乔治亚州),15(Hawaii夏威夷州),16(Idaho爱达荷州),17(Illinoise伊利诺州),18(Indiana 印地安纳州),
        /// 19(Iowa爱荷华州),20(Kansas堪萨斯州),21(Kentucky肯塔基州),22(Luisiana路易斯安那州),23(Maine缅因州),
        /// 24(Maryland马里兰州), 25(Massachusetts马萨诸塞州) , 26(Michigan密西根州), 27(Minnesota明尼苏打州), 28(Mississippi密西西比州), 
        /// 29(Missouri密苏里州), 30(Montana蒙大拿州), 31(Nebraska内布拉斯加州), 32(Nevada内华达州), 33(New Hampshire 新罕布什尔州),
        /// 34(New Jersey新泽西州), 35(New Mexico新墨西哥州), 36(New York纽约州), 37(N Carolina北卡洛纳州), 38(N Dakota 北达科它州),
        /// 39(Ohio 俄亥俄州), 40(Oklahoma俄克拉何马州), 41(Oregon 俄勒冈州), 42(Pennsylvania宾夕法尼亚州), 44(Rhode Island罗得岛州), 
        /// 45(S Carolina 南卡罗来纳州), 46(S Dakota 南达科它州), 47(Tennessee田纳西州), 48(Texas得克萨斯州), 49(Utah犹他州), 
        /// 50(Vermont佛蒙特州),51(Virginia弗吉尼亚州), 52(Virgin Islands维尔京群岛), 53(Washington 华盛顿州), 54(West Virginia西弗吉尼亚州), 
        /// 55(Wisconsin威斯康星州), 56(Wyoming怀俄明州), 57(Abroad国外AK)时，本栏位才能使用.
        /// </summary>
        public String Region { set; get; }

        /// <summary>
        /// 收发货人邮政编码
        /// </summary>
        public String PostalCode { set; get; }

        /// <summary>
        /// 收发货人 国家
        /// </summary>
        public Country Country { set; get; }
    }

    /// <summary>
    /// ISF回执，海关返回给EAW的报文
    /// </summary>
    [Serializable]
    [XmlRoot("Response")]
    public class ISFAcknowledgment
    {
        public ISFManifestHeader Header { set; get; }

        [XmlElement("GsfResponse")]
        public ISFAcknowledgmentResponse Response { set; get; }
        
    }

    /// <summary>
    /// XML消息文件的结构的Header部分
    /// </summary>
    public class ISFManifestHeader
    {
        public ISFManifestHeader()
        {
            this.SenderCode = "RALLEFEN";
            // Same 20-digit local-time id as the AES header, e.g. "20170122183901680832"; this
            // constructor sets no Version, so it stays null unless a caller sets it.
            this.MessageID = MessageClock.Next().ToString("yyyyMMddHHmmssffffff");
            this.SendDateTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// 使用报文发送时的时间YYYYMMDDHHMMSSMMSSMM<br /> 
        /// 0000–9999	4 	may be space filled left
        /// 01-12	2	1-31	2 ,may be space filled left
        /// 1-31	2	00-59	2 ,may be space filled left
        /// 作为用户识别的码CCYYMMDDHHMMSSMMSSMM
        /// </summary>
        public String MessageID { set; get; }

        /// <summary>
        /// EFT取得数据时IN,SubmitterID＋Password、服务器时间
        /// Empty：EAW输送数据时
        /// </summary>
        public String ActionCode { set; get; }

        public String SenderCode { set; get; }

        /// <summary>
        /// “AMS”：AMS Message， “ISF”：ISF Message， “AES”：AES Message， “ACAS”：ACAS Message， “EAWISF”：Response From GSF V3.0根据业务判断，新增ACI,NATUGNI
        /// </summary>
        public string MessageType { set; get; }

        /// <summary>
        /// 0	EAW equipment internal usage
        /// 1	Manifest
        /// 2	Export Declaration(AES)
        /// 3	Security Prefiling(ISF)
        /// 4	E-Invoice
        /// </summary>
        public String ManifestType { set; get; }
        /// <summary>
        /// 分公司代码
        /// </summary>
        public String CompanyCode { set; get; }

        /// <summary>
        /// EDI合作伙伴（根据SubmitterID和Password判断）
        /// </summary>
        public String EdiPartnerCode { set; get; }

        /// <summary>
        /// EFT设定
        /// </summary>
        public String EdiCarrierCode { set; get; }

        public String SubmitterID { set; get; }
        /// <summary>
        /// The submitter password is part of the header and is serialized into the XML as plain
        /// text.
        /// </summary>
        public String SubmitterPassword { set; get; }
        /// <summary>
        /// 分公司代码
        /// </summary>
        public String BranchCode { set; get; }
        public String SendDateTime { set; get; }
        public String Version { set; get; }
    }


    /// <summary>
    /// ISF回执内容
    /// </summary>
    public class ISFAcknowledgmentResponse
    {
        /// <summary>
        /// ISF transferred number from US-Customs port
        /// </summary>
        public string TransactionSetControlNumber { get; set; }

        /// <summary>
        /// AMS SCAC
        /// </summary>
        public string AMSSCAC { set; get; }


        /// <summary>
        /// AMS BL Number
        /// </summary>
        public string AMSBLNumber { set; get; }

        /// <summary>
        /// SF Transaction Number
        /// </summary>
        public string SFTransactionNumber { set; get; }

        /// <summary>
        /// 总单号
        /// </summary>
        public string MasterBillNo { set; get; }

        /// <summary>
        /// It might be an ISF Number from US Government
        /// </summary>
        public string BookingNo { set; get; }

        /// <summary>
        /// Code = "N4Z", name = "Accepted"
        /// </summary>
        public ISFAcknowledgmentResponseType ResponseType { get; set; }


    }

    public class ISFAcknowledgmentResponseType
    {
        /// <summary>
        /// "N4Z"
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// This node will be discarded when communicate with the ACP
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// 消息 - 可以放中文信息
        /// </summary>
        public CDATAText Message { set; get; }
    }

    /// <summary>
    /// Test XML
    /// </summary>
    public class TestMsg
    {

        /// <summary>
        /// A parameterless constructor is needed for XML serialization.
        /// </summary>
        public TestMsg() { }

        public TestMsg(string value)
        {
            this.Value = value;
        }

        public string Value { get; set; }
    }
    #region InBond
    /// <summary>
    /// 美国自由贸易区的申报
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Inbond",   IsNullable = false)]
    public class USInbond
    {
        /// <summary>
        /// 汇总报文记录Header
        /// </summary>
        [XmlElement("Header")]
        public InbondHeader Header { get; set; }


        public InbondMaster InbondMaster { get; set; }

        /// <summary>
        /// 收发货人信息
        /// </summary>
        [XmlArray(ElementName = "ShippingParties")]
        [XmlArrayItem(ElementName = "ShippingParty", Type = typeof(InbondShippingParty))]
        public InbondShippingParty[] ShippingParties { set; get; }
    }

    public class InbondHeader
    {
        /// <summary>
        /// The inbond header sets no MessageType, unlike the AES header.
        /// </summary>
        public InbondHeader()
        {
            SenderCode = "RALLEFEN";
            // Same 20-digit local-time id scheme as the other headers, from the same MessageClock.
            MessageID = MessageClock.Next().ToString("yyyyMMddHHmmssffffff");
            SendDateTime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            Version = "1.0";
         }

        /// <summary>
        /// 文件编号，唯一标识
        ///YYYYMMDDHHMMSSMMSSMMS
        ///20170122183901680832
        /// </summary>
        public String MessageID { set; get; }

        /// <summary>
        /// 报文传递方向
        ///  从EFT传往美国海关用OU;
        ///  美国海关的返回报文用IN
        /// IN: Inbound – EDI Data to RALLEFEN
        ///	OU: Outbound – From RALLEFEN to Sender
        /// </summary>
        public ActionCodeType ActionCode { set; get; }

        /// <summary>
        /// 发送人Code
        /// </summary>
        public String SenderCode { set; get; }

 

        /// <summary>
        /// CompanyCode
        /// </summary>
        public String CompanyCode { set; get; }
        /// <summary>
        /// 分公司代码，EDI分公司，用于显示不同分公司图标数据
        /// </summary>
        public String BranchCode { set; get; }
      
        public String SendDateTime { set; get; }
        public string Version { set; get; }
    }
    #endregion
}
