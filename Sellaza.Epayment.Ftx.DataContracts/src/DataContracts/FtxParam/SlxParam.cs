/*
 * Maps a settings document to and from XML through XmlSerializer. The root element is named doc
 * and has no namespace, and the doc class holds one reference per optional child element plus an
 * array for the InternalAot job list. The nested classes describe the content of those children,
 * either as XML attributes or as child elements, and most of the leaf values are plain strings.
 * Every property is a field-backed getter and setter with no checks, so codes, dates and lists
 * pass through unchanged. A null reference just leaves its element out of the written XML.
 */
namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.FtxParam
{
    using System;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class doc
    {

        /// <summary>
        /// Each reference-typed field of doc starts null, and XmlSerializer writes no element for
        /// it until a value is assigned. Because the root is declared with an empty namespace,
        /// deserializing XML whose doc element carries a namespace fails with an
        /// InvalidOperationException instead of yielding an empty object.
        /// </summary>
        private docParameterType parameterTypeField;

        /// <summary>
        /// Element names come straight from the property names and are case-sensitive, so this one
        /// is read and written as lower-case belanztype while ParameterType keeps its capital P.
        /// Renaming a property changes the XML it accepts.
        /// </summary>
        private docBelanztype belanztypeField;

        private docAcceptseq acceptseqField;

        /// <summary>
        /// Like its neighbours, auftragid is one nested element whose inner shape is set by its own
        /// type. The doc class only stores the reference and adds nothing to it.
        /// </summary>
        private docAuftragid auftragidField;

        private docDetailtypecode detailtypecodeField;

        private docElinkswcode elinkswcodeField;

        private docElinkswversion elinkswversionField;

        private docTypeaccstmt typeaccstmtField;

        /// <summary>
        /// The element name doppeleinlieferungsctrl is used exactly as spelled here, so an input
        /// file must match it letter for letter or the value stays null after reading.
        /// </summary>
        private docDoppeleinlieferungsctrl doppeleinlieferungsctrlField;

        private docEbicsswcode ebicsswcodeField;

        private docEbicsswversion ebicsswversionField;

        private docOrdertype ordertypeField;

        /// <summary>
        /// hash is stored and serialized like any other child element. Nothing in this class
        /// computes or compares its content.
        /// </summary>
        private docHash hashField;

        private docAvaloqswcode avaloqswcodeField;

        private docAvaloqswversion avaloqswversionField;

        private docDirectnetswcode directnetswcodeField;

        private docDirectnetswversion directnetswversionField;

        /// <summary>
        /// The data of PayNetData travels as attributes on a single element and not as nested
        /// elements. See docPayNetData for the attribute names.
        /// </summary>
        private docPayNetData payNetDataField;

        private docUbsofxswcode ubsofxswcodeField;

        private docOfsofxswversion ofsofxswversionField;

        private docShowSignPaymentWarning showSignPaymentWarningField;

        /// <summary>
        /// mt940datatype carries its settings as attributes: value, startdate, enddate and
        /// Initial940LoadDays.
        /// </summary>
        private docMt940datatype mt940datatypeField;

        private docFirst940dld first940dldField;

        private docEfinanceswcode efinanceswcodeField;

        private docEfinanceswversion efinanceswversionField;

        /// <summary>
        /// The array is serialized as an InternalAot wrapper element holding one Job element per
        /// entry, per the XmlArrayItem attribute on the property. A null array writes no wrapper,
        /// an empty array writes an empty wrapper, and IsNullable = false makes null entries be
        /// skipped instead of written as nil elements.
        /// </summary>
        private docJob[] internalAotField;

        /// <summary>
        /// BTF groups an identifier with separate BTU and BTD parameter blocks. Either block, both
        /// or neither may be present.
        /// </summary>
        private docBTF bTFField;

        /// <summary>
        /// Automation bundles an NPID with Fetch and Send sections. Each section is optional and is
        /// omitted from the XML while null.
        /// </summary>
        private docAutomation automationField;

        private docPollingJob pollingJobField;

        /// <summary>
        /// The element name is lower-case mission even though the neighbouring Automation and
        /// PollingJob are capitalised. That follows the property names, not any rule in the
        /// serializer.
        /// </summary>
        private docMission missionField;

        /// <summary>
        /// TestAutomation is the last child of doc.
        /// </summary>
        private docTestAutomation testAutomationField;

        /// <remarks/>
        public docParameterType ParameterType
        {
            // Like every accessor in this document, the getter returns the stored reference itself
            // and the setter stores the given one. A caller that mutates the returned object
            // therefore changes this doc directly.
            get
            {
                return this.parameterTypeField;
            }
            set
            {
                this.parameterTypeField = value;
            }
        }

        /// <remarks/>
        public docBelanztype belanztype
        {
            get
            {
                return this.belanztypeField;
            }
            set
            {
                this.belanztypeField = value;
            }
        }

        /// <remarks/>
        public docAcceptseq acceptseq
        {
            get
            {
                return this.acceptseqField;
            }
            set
            {
                this.acceptseqField = value;
            }
        }

        /// <remarks/>
        public docAuftragid auftragid
        {
            get
            {
                return this.auftragidField;
            }
            set
            {
                this.auftragidField = value;
            }
        }

        /// <remarks/>
        public docDetailtypecode detailtypecode
        {
            get
            {
                return this.detailtypecodeField;
            }
            set
            {
                this.detailtypecodeField = value;
            }
        }

        /// <remarks/>
        public docElinkswcode elinkswcode
        {
            get
            {
                return this.elinkswcodeField;
            }
            set
            {
                this.elinkswcodeField = value;
            }
        }

        /// <remarks/>
        public docElinkswversion elinkswversion
        {
            get
            {
                return this.elinkswversionField;
            }
            set
            {
                this.elinkswversionField = value;
            }
        }

        /// <remarks/>
        public docTypeaccstmt typeaccstmt
        {
            get
            {
                return this.typeaccstmtField;
            }
            set
            {
                this.typeaccstmtField = value;
            }
        }

        /// <remarks/>
        public docDoppeleinlieferungsctrl doppeleinlieferungsctrl
        {
            get
            {
                return this.doppeleinlieferungsctrlField;
            }
            set
            {
                this.doppeleinlieferungsctrlField = value;
            }
        }

        /// <remarks/>
        public docEbicsswcode ebicsswcode
        {
            get
            {
                return this.ebicsswcodeField;
            }
            set
            {
                this.ebicsswcodeField = value;
            }
        }

        /// <remarks/>
        public docEbicsswversion ebicsswversion
        {
            get
            {
                return this.ebicsswversionField;
            }
            set
            {
                this.ebicsswversionField = value;
            }
        }

        /// <remarks/>
        public docOrdertype ordertype
        {
            get
            {
                return this.ordertypeField;
            }
            set
            {
                this.ordertypeField = value;
            }
        }

        /// <remarks/>
        public docHash hash
        {
            get
            {
                return this.hashField;
            }
            set
            {
                this.hashField = value;
            }
        }

        /// <remarks/>
        public docAvaloqswcode avaloqswcode
        {
            get
            {
                return this.avaloqswcodeField;
            }
            set
            {
                this.avaloqswcodeField = value;
            }
        }

        /// <remarks/>
        public docAvaloqswversion avaloqswversion
        {
            get
            {
                return this.avaloqswversionField;
            }
            set
            {
                this.avaloqswversionField = value;
            }
        }

        /// <remarks/>
        public docDirectnetswcode directnetswcode
        {
            get
            {
                return this.directnetswcodeField;
            }
            set
            {
                this.directnetswcodeField = value;
            }
        }

        /// <remarks/>
        public docDirectnetswversion directnetswversion
        {
            get
            {
                return this.directnetswversionField;
            }
            set
            {
                this.directnetswversionField = value;
            }
        }

        /// <remarks/>
        public docPayNetData PayNetData
        {
            get
            {
                return this.payNetDataField;
            }
            set
            {
                this.payNetDataField = value;
            }
        }

        /// <remarks/>
        public docUbsofxswcode ubsofxswcode
        {
            get
            {
                return this.ubsofxswcodeField;
            }
            set
            {
                this.ubsofxswcodeField = value;
            }
        }

        /// <remarks/>
        public docOfsofxswversion ofsofxswversion
        {
            get
            {
                return this.ofsofxswversionField;
            }
            set
            {
                this.ofsofxswversionField = value;
            }
        }

        /// <remarks/>
        public docShowSignPaymentWarning ShowSignPaymentWarning
        {
            get
            {
                return this.showSignPaymentWarningField;
            }
            set
            {
                this.showSignPaymentWarningField = value;
            }
        }

        /// <remarks/>
        public docMt940datatype mt940datatype
        {
            get
            {
                return this.mt940datatypeField;
            }
            set
            {
                this.mt940datatypeField = value;
            }
        }

        /// <remarks/>
        public docFirst940dld first940dld
        {
            get
            {
                return this.first940dldField;
            }
            set
            {
                this.first940dldField = value;
            }
        }

        /// <remarks/>
        public docEfinanceswcode efinanceswcode
        {
            get
            {
                return this.efinanceswcodeField;
            }
            set
            {
                this.efinanceswcodeField = value;
            }
        }

        /// <remarks/>
        public docEfinanceswversion efinanceswversion
        {
            get
            {
                return this.efinanceswversionField;
            }
            set
            {
                this.efinanceswversionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Job", IsNullable = false)]
        public docJob[] InternalAot
        {
            get
            {
                // The getter hands out the stored array itself, so changing its elements changes
                // this doc and every later serialization of it.
                return this.internalAotField;
            }
            set
            {
                this.internalAotField = value;
            }
        }

        /// <remarks/>
        public docBTF BTF
        {
            get
            {
                return this.bTFField;
            }
            set
            {
                this.bTFField = value;
            }
        }

        /// <remarks/>
        public docAutomation Automation
        {
            get
            {
                return this.automationField;
            }
            set
            {
                this.automationField = value;
            }
        }

        /// <remarks/>
        public docPollingJob PollingJob
        {
            get
            {
                return this.pollingJobField;
            }
            set
            {
                this.pollingJobField = value;
            }
        }

        /// <remarks/>
        public docMission mission
        {
            get
            {
                return this.missionField;
            }
            set
            {
                this.missionField = value;
            }
        }

        /// <remarks/>
        public docTestAutomation TestAutomation
        {
            get
            {
                return this.testAutomationField;
            }
            set
            {
                this.testAutomationField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docPayNetData
    {

        /// <summary>
        /// This class is marked as an anonymous XML type, so it describes only the content of the
        /// PayNetData element and has no named type of its own in a generated schema. The attribute
        /// name is SassionId exactly as spelled, so the XML must use that spelling.
        /// </summary>
        private string sassionIdField;

        /// <summary>
        /// FetchMode is kept as free text. No set of allowed modes is enforced here.
        /// </summary>
        private string fetchModeField;

        /// <summary>
        /// StartTime and EndTime are strings, not DateTime, so they round-trip as whatever text the
        /// XML holds. No parsing or format check takes place, and a null value leaves the attribute
        /// out.
        /// </summary>
        private string startTimeField;

        private string endTimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SassionId
        {
            get
            {
                return this.sassionIdField;
            }
            set
            {
                this.sassionIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FetchMode
        {
            get
            {
                return this.fetchModeField;
            }
            set
            {
                this.fetchModeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndTime
        {
            get
            {
                return this.endTimeField;
            }
            set
            {
                this.endTimeField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docMt940datatype
    {

        /// <summary>
        /// value is an attribute named value, not the text content of the element, so the XML
        /// carries it as an attribute next to startdate and enddate.
        /// </summary>
        private string valueField;

        private string startdateField;

        private string enddateField;

        /// <summary>
        /// Initial940LoadDays is held as a string, so a day count is not checked to be numeric or
        /// non-negative before it reaches whoever reads it.
        /// </summary>
        private string initial940LoadDaysField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                // Inside this setter the bare identifier value is the implicit setter parameter,
                // not the property of the same name, so the line stores the incoming string in the
                // backing field.
                this.valueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string startdate
        {
            // startdate and enddate are plain strings as well, with no date type or range check
            // between them.
            get
            {
                return this.startdateField;
            }
            set
            {
                this.startdateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enddate
        {
            get
            {
                return this.enddateField;
            }
            set
            {
                this.enddateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Initial940LoadDays
        {
            get
            {
                return this.initial940LoadDaysField;
            }
            set
            {
                this.initial940LoadDaysField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docJob
    {

        /// <summary>
        /// AllBanks, AllEnums and Execute each have a companion Specified flag. XmlSerializer
        /// writes the bool attribute only when its flag is true, and on reading it sets the flag to
        /// true when the attribute is present, so an explicit false can be told apart from an
        /// absent attribute.
        /// </summary>
        private bool allBanksField;

        /// <summary>
        /// This flag defaults to false. Assigning AllBanks = true without also setting
        /// AllBanksSpecified = true drops the attribute on serialization.
        /// </summary>
        private bool allBanksFieldSpecified;

        /// <summary>
        /// AllEnums follows the same value-plus-flag pattern as AllBanks.
        /// </summary>
        private bool allEnumsField;

        private bool allEnumsFieldSpecified;

        /// <summary>
        /// IidList and NovaEnumList are single attribute strings. This class keeps the whole text
        /// and does no splitting into entries.
        /// </summary>
        private string iidListField;

        private string novaEnumListField;

        /// <summary>
        /// Execute is a bool attribute that is written only while ExecuteSpecified is true. After
        /// reading, ExecuteSpecified shows whether the input contained it.
        /// </summary>
        private bool executeField;

        private bool executeFieldSpecified;

        /// <summary>
        /// CsvFileName is a plain attribute that is omitted while null. It is not checked as a
        /// path.
        /// </summary>
        private string csvFileNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllBanks
        {
            get
            {
                return this.allBanksField;
            }
            set
            {
                this.allBanksField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllBanksSpecified
        {
            // XmlIgnore keeps this flag from becoming an attribute of its own. The serializer
            // still finds and uses it through the AllBanksSpecified naming pattern.
            get
            {
                return this.allBanksFieldSpecified;
            }
            // Setting false makes the serializer omit AllBanks even when it holds true.
            set
            {
                this.allBanksFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AllEnums
        {
            get
            {
                return this.allEnumsField;
            }
            set
            {
                this.allEnumsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AllEnumsSpecified
        {
            // AllEnumsSpecified plays the same role for AllEnums: it is read on output and set to
            // true on input only when the attribute appears.
            get
            {
                return this.allEnumsFieldSpecified;
            }
            set
            {
                this.allEnumsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IidList
        {
            get
            {
                return this.iidListField;
            }
            set
            {
                this.iidListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NovaEnumList
        {
            get
            {
                return this.novaEnumListField;
            }
            set
            {
                this.novaEnumListField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Execute
        {
            get
            {
                return this.executeField;
            }
            set
            {
                this.executeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExecuteSpecified
        {
            get
            {
                return this.executeFieldSpecified;
            }
            // Clearing ExecuteSpecified after reading suppresses the Execute attribute on the next
            // write, whatever Execute holds.
            set
            {
                this.executeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CsvFileName
        {
            get
            {
                return this.csvFileNameField;
            }
            set
            {
                this.csvFileNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docBTF
    {

        /// <summary>
        /// HtdId is a child element holding free text. The two parameter blocks below are separate
        /// references.
        /// </summary>
        private string htdIdField;

        /// <summary>
        /// The BTU and BTD blocks are independent: setting one does not create or clear the other,
        /// and each null one is left out of the XML.
        /// </summary>
        private docBTFBTUOrderParams bTUOrderParamsField;

        private docBTFBTDOrderParams bTDOrderParamsField;

        /// <remarks/>
        public string HtdId
        {
            get
            {
                return this.htdIdField;
            }
            set
            {
                this.htdIdField = value;
            }
        }

        /// <remarks/>
        public docBTFBTUOrderParams BTUOrderParams
        {
            get
            {
                return this.bTUOrderParamsField;
            }
            set
            {
                this.bTUOrderParamsField = value;
            }
        }

        /// <remarks/>
        public docBTFBTDOrderParams BTDOrderParams
        {
            get
            {
                return this.bTDOrderParamsField;
            }
            set
            {
                this.bTDOrderParamsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docBTFBTUOrderParams
    {

        private docBTFBTUOrderParamsService serviceField;

        private docBTFBTUOrderParamsSignatureFlag signatureFlagField;

        /// <summary>
        /// FileNm is the only attribute in this class, while Service and SignatureFlag are child
        /// elements. The BTUOrderParams element therefore carries a FileNm attribute around nested
        /// Service and SignatureFlag elements.
        /// </summary>
        private string fileNmField;

        /// <remarks/>
        public docBTFBTUOrderParamsService Service
        {
            // Service nests a further level: its name, scope and option strings plus Container and
            // MsgName objects.
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        public docBTFBTUOrderParamsSignatureFlag SignatureFlag
        {
            get
            {
                return this.signatureFlagField;
            }
            set
            {
                this.signatureFlagField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FileNm
        {
            get
            {
                return this.fileNmField;
            }
            set
            {
                this.fileNmField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docBTFBTUOrderParamsService
    {

        /// <summary>
        /// Every member here is a child element. ServiceName, Scope and ServiceOption are free text
        /// with no restriction on their values in this class.
        /// </summary>
        private string serviceNameField;

        private string scopeField;

        private string serviceOptionField;

        /// <summary>
        /// Container and MsgName are nested elements typed specifically for the BTU side, and each
        /// is omitted while null.
        /// </summary>
        private docBTFBTUOrderParamsServiceContainer containerField;

        private docBTFBTUOrderParamsServiceMsgName msgNameField;

        /// <remarks/>
        public string ServiceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string Scope
        {
            get
            {
                return this.scopeField;
            }
            set
            {
                this.scopeField = value;
            }
        }

        /// <remarks/>
        public string ServiceOption
        {
            get
            {
                return this.serviceOptionField;
            }
            set
            {
                this.serviceOptionField = value;
            }
        }

        /// <remarks/>
        public docBTFBTUOrderParamsServiceContainer Container
        {
            get
            {
                return this.containerField;
            }
            set
            {
                this.containerField = value;
            }
        }

        /// <remarks/>
        public docBTFBTUOrderParamsServiceMsgName MsgName
        {
            get
            {
                return this.msgNameField;
            }
            set
            {
                this.msgNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docBTFBTDOrderParamsService
    {

        /// <summary>
        /// This class has the same member names and element layout as the BTU service class but is
        /// a distinct type with its own Container and MsgName types. An instance of one cannot be
        /// assigned where the other is expected, even though their XML looks alike.
        /// </summary>
        private string serviceNameField;

        private string scopeField;

        private string serviceOptionField;

        /// <summary>
        /// Container here uses the BTD-specific container type.
        /// </summary>
        private docBTFBTDOrderParamsServiceContainer containerField;

        private docBTFBTDOrderParamsServiceMsgName msgNameField;

        /// <remarks/>
        public string ServiceName
        {
            get
            {
                return this.serviceNameField;
            }
            set
            {
                this.serviceNameField = value;
            }
        }

        /// <remarks/>
        public string Scope
        {
            get
            {
                return this.scopeField;
            }
            set
            {
                this.scopeField = value;
            }
        }

        /// <remarks/>
        public string ServiceOption
        {
            get
            {
                return this.serviceOptionField;
            }
            set
            {
                this.serviceOptionField = value;
            }
        }

        /// <remarks/>
        public docBTFBTDOrderParamsServiceContainer Container
        {
            get
            {
                return this.containerField;
            }
            set
            {
                this.containerField = value;
            }
        }

        /// <remarks/>
        public docBTFBTDOrderParamsServiceMsgName MsgName
        {
            get
            {
                return this.msgNameField;
            }
            set
            {
                this.msgNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docBTFBTDOrderParamsDateRange
    {

        /// <summary>
        /// DataType = "date" makes XmlSerializer write only the calendar date in xs:date form and
        /// drop the time of day. A Start holding 14:30 comes back at 00:00 after a round trip.
        /// </summary>
        private System.DateTime startField;

        /// <summary>
        /// DateTime is a value type and has no Specified flag here, so an End that was never set
        /// still holds DateTime.MinValue and is written out as that minimum date instead of being
        /// omitted. Nothing here checks that End is not before Start.
        /// </summary>
        private System.DateTime endField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Start
        {
            // The getter returns a copy of the DateTime value, since DateTime is a struct, so
            // changing the result does not touch this object.
            get
            {
                return this.startField;
            }
            set
            {
                this.startField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime End
        {
            get
            {
                return this.endField;
            }
            set
            {
                this.endField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docAutomation
    {

        /// <summary>
        /// NPID is a free-text child element.
        /// </summary>
        private string nPIDField;

        /// <summary>
        /// Fetch and Send are separate optional sections, and each is omitted from the XML while
        /// null.
        /// </summary>
        private docAutomationFetch fetchField;

        private docAutomationSend sendField;

        /// <remarks/>
        public string NPID
        {
            get
            {
                return this.nPIDField;
            }
            set
            {
                this.nPIDField = value;
            }
        }

        /// <remarks/>
        public docAutomationFetch Fetch
        {
            get
            {
                return this.fetchField;
            }
            set
            {
                this.fetchField = value;
            }
        }

        /// <remarks/>
        public docAutomationSend Send
        {
            get
            {
                return this.sendField;
            }
            set
            {
                this.sendField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class docAutomationFetch
    {

        /// <summary>
        /// All settings in this class are child elements, not attributes. DataTargetDir and
        /// IndividualLogDir are plain strings that are not checked as paths.
        /// </summary>
        private string dataTargetDirField;

        /// <summary>
        /// The filename template is stored as text. This class expands no placeholders in it.
        /// </summary>
        private string dataTargetFilenameTemplateField;

        /// <summary>
        /// ZipTargetFiles and Persist4Caller are plain bools with no Specified companion. Both are
        /// always written as true or false, and a missing element on read leaves them false.
        /// </summary>
        private bool zipTargetFilesField;

        private bool persist4CallerField;

        /// <summary>
        /// IndividualLogDir and IndividualLogFilenameTemplate form a pair like DataTargetDir and
        /// DataTargetFilenameTemplate above. Each is omitted from the output while null.
        /// </summary>
        private string individualLogDirField;

        private string individualLogFilenameTemplateField;

        /// <remarks/>
        public string DataTargetDir
        {
            get
            {
                return this.dataTargetDirField;
            }
            set
            {
                this.dataTargetDirField = value;
            }
        }

        /// <remarks/>
        public string DataTargetFilenameTemplate
        {
            get
            {
                return this.dataTargetFilenameTemplateField;
            }
            set
            {
                this.dataTargetFilenameTemplateField = value;
            }
        }

        /// <remarks/>
        public bool ZipTargetFiles
        {
            get
            {
                return this.zipTargetFilesField;
            }
            set
            {
                this.zipTargetFilesField = value;
            }
        }

        /// <remarks/>
        public bool Persist4Caller
        {
            get
            {
                return this.persist4CallerField;
            }
            set
            {
                this.persist4CallerField = value;
            }
        }

        /// <remarks/>
        public string IndividualLogDir
        {
            get
            {
                return this.individualLogDirField;
            }
            set
            {
                this.individualLogDirField = value;
            }
        }

        /// <remarks/>
        public string IndividualLogFilenameTemplate
        {
            get
            {
                return this.individualLogFilenameTemplateField;
            }
            set
            {
                // The setter stores the template string as given, null included. A null template
                // simply drops the IndividualLogFilenameTemplate element from the next
                // serialization.
                this.individualLogFilenameTemplateField = value;
            }
        }
    }

}
