/*
 * Wraps the root XML element ISO11783_TaskData as a typed object using LINQ to XSD, so callers can
 * work with lists and properties instead of raw XElement nodes. Sixteen repeatable child elements
 * are each exposed as an IList. Each list is backed by an XTypedList that is created on first use
 * and bound to this element and an unqualified child name. Seven string attributes are read and
 * written through XTypedServices, declared as either NmToken or String. A static name-to-type
 * dictionary, filled once by the static constructor, is handed to the library through IXMetaData
 * together with the schema name, origin and shared type manager, so the library can turn child
 * elements into their typed classes. Load, Parse, Save and Clone all go through XTypedServices on
 * the underlying untyped element.
 */
namespace FensaLio.Isobus.TaskData.V2
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Xml.Schema.Linq;
    using System.IO;

    
    public class ISO11783_TaskData : FensaLio.Isobus.TaskData.V2.Implementations.ISO11783_TaskData, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IISO11783_TaskDataXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, IXMetaData
    {
        
        
        /// <summary>
        /// Cached list for the CCG children. It stays null until the CCG getter or setter first
        /// runs, and becomes null again when CCG is set to null. Each of the following list fields
        /// follows the same rule for its own child name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CCG> CCGField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CCT> CCTField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CLD> CLDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CPC> CPCField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CTP> CTPField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CTR> CTRField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DVC> DVCField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<FRM> FRMField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<OTQ> OTQField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PDT> PDTField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PFD> PFDField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PGP> PGPField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TSK> TSKField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<VPN> VPNField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<WKR> WKRField;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<XFR> XFRField;
        
        /// <summary>
        /// Shared by all instances. It maps each unqualified child element name to the CLR type
        /// used to wrap it. It is filled once by BuildElementDictionary and returned through
        /// IXMetaData.LocalElementsDictionary.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;
        
        /// <summary>
        /// Turns an existing XElement into this typed wrapper through XTypedServices and the shared
        /// type manager. Use it when an untyped tree already exists, for example from
        /// XElement.Load, instead of going through Load or Parse.
        /// </summary>
        public static explicit operator ISO11783_TaskData(XElement xe) {
            return XTypedServices.ToXTypedElement<ISO11783_TaskData>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be created before BuildElementDictionary runs, because that method
        /// only calls Add on it. Reversing these two lines would throw a NullReferenceException
        /// during type initialization. The runtime runs this once, before the first use of the
        /// type.
        /// </summary>
        static ISO11783_TaskData() {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }
        
        /// <summary>
        /// Sets no state of its own. Every child list is created lazily by its getter, and
        /// attributes are read straight from the element when asked for.
        /// </summary>
        public ISO11783_TaskData() {
        }
        
        /// <summary>
        /// The getter never returns null. On first access it builds an XTypedList tied to this
        /// element under the name "CCG", and later calls return that same instance until the setter
        /// clears it. The setter has three cases: null drops the cached list; a value with no
        /// cached list builds one through Initialize; otherwise SetList moves the given items into
        /// the existing list.
        /// </summary>
        public IList<CCG> CCG {
            get {
                if ((this.CCGField == null)) {
                    this.CCGField = new XTypedList<CCG>(this, LinqToXsdTypeManager.Instance, XName.Get("CCG", ""));
                }
                return this.CCGField;
            }
            set {
                // Only the cached reference is dropped here. The next get builds a fresh
                // XTypedList over this element.
                if ((value == null)) {
                    this.CCGField = null;
                }
                else {
                    if ((this.CCGField == null)) {
                        this.CCGField = XTypedList<CCG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CCG", ""));
                        // The early return is needed because the list was just built from value.
                        // Falling through would also apply SetList with the same items.
                        return;
                    }
                    XTypedServices.SetList(this.CCGField, value);
                }
            }
        }
        
        /// <summary>
        /// Same lazy get and three-way set as CCG, for child elements named "CCT".
        /// </summary>
        public IList<CCT> CCT {
            get {
                if ((this.CCTField == null)) {
                    this.CCTField = new XTypedList<CCT>(this, LinqToXsdTypeManager.Instance, XName.Get("CCT", ""));
                }
                return this.CCTField;
            }
            set {
                if ((value == null)) {
                    this.CCTField = null;
                }
                else {
                    if ((this.CCTField == null)) {
                        this.CCTField = XTypedList<CCT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CCT", ""));
                        return;
                    }
                    XTypedServices.SetList(this.CCTField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "CLD".
        /// </summary>
        public IList<CLD> CLD {
            get {
                if ((this.CLDField == null)) {
                    this.CLDField = new XTypedList<CLD>(this, LinqToXsdTypeManager.Instance, XName.Get("CLD", ""));
                }
                return this.CLDField;
            }
            set {
                if ((value == null)) {
                    this.CLDField = null;
                }
                else {
                    if ((this.CLDField == null)) {
                        this.CLDField = XTypedList<CLD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CLD", ""));
                        return;
                    }
                    XTypedServices.SetList(this.CLDField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "CPC".
        /// </summary>
        public IList<CPC> CPC {
            get {
                if ((this.CPCField == null)) {
                    this.CPCField = new XTypedList<CPC>(this, LinqToXsdTypeManager.Instance, XName.Get("CPC", ""));
                }
                return this.CPCField;
            }
            set {
                if ((value == null)) {
                    this.CPCField = null;
                }
                else {
                    if ((this.CPCField == null)) {
                        this.CPCField = XTypedList<CPC>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CPC", ""));
                        return;
                    }
                    XTypedServices.SetList(this.CPCField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "CTP".
        /// </summary>
        public IList<CTP> CTP {
            get {
                if ((this.CTPField == null)) {
                    this.CTPField = new XTypedList<CTP>(this, LinqToXsdTypeManager.Instance, XName.Get("CTP", ""));
                }
                return this.CTPField;
            }
            set {
                if ((value == null)) {
                    this.CTPField = null;
                }
                else {
                    if ((this.CTPField == null)) {
                        this.CTPField = XTypedList<CTP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CTP", ""));
                        return;
                    }
                    XTypedServices.SetList(this.CTPField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "CTR".
        /// </summary>
        public IList<CTR> CTR {
            get {
                if ((this.CTRField == null)) {
                    this.CTRField = new XTypedList<CTR>(this, LinqToXsdTypeManager.Instance, XName.Get("CTR", ""));
                }
                return this.CTRField;
            }
            set {
                if ((value == null)) {
                    this.CTRField = null;
                }
                else {
                    if ((this.CTRField == null)) {
                        this.CTRField = XTypedList<CTR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CTR", ""));
                        return;
                    }
                    XTypedServices.SetList(this.CTRField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "DVC".
        /// </summary>
        public IList<DVC> DVC {
            get {
                if ((this.DVCField == null)) {
                    this.DVCField = new XTypedList<DVC>(this, LinqToXsdTypeManager.Instance, XName.Get("DVC", ""));
                }
                return this.DVCField;
            }
            set {
                if ((value == null)) {
                    this.DVCField = null;
                }
                else {
                    if ((this.DVCField == null)) {
                        this.DVCField = XTypedList<DVC>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DVC", ""));
                        return;
                    }
                    XTypedServices.SetList(this.DVCField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "FRM".
        /// </summary>
        public IList<FRM> FRM {
            get {
                if ((this.FRMField == null)) {
                    this.FRMField = new XTypedList<FRM>(this, LinqToXsdTypeManager.Instance, XName.Get("FRM", ""));
                }
                return this.FRMField;
            }
            set {
                if ((value == null)) {
                    this.FRMField = null;
                }
                else {
                    if ((this.FRMField == null)) {
                        this.FRMField = XTypedList<FRM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("FRM", ""));
                        return;
                    }
                    XTypedServices.SetList(this.FRMField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "OTQ".
        /// </summary>
        public IList<OTQ> OTQ {
            get {
                if ((this.OTQField == null)) {
                    this.OTQField = new XTypedList<OTQ>(this, LinqToXsdTypeManager.Instance, XName.Get("OTQ", ""));
                }
                return this.OTQField;
            }
            set {
                if ((value == null)) {
                    this.OTQField = null;
                }
                else {
                    if ((this.OTQField == null)) {
                        this.OTQField = XTypedList<OTQ>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("OTQ", ""));
                        return;
                    }
                    XTypedServices.SetList(this.OTQField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "PDT".
        /// </summary>
        public IList<PDT> PDT {
            get {
                if ((this.PDTField == null)) {
                    this.PDTField = new XTypedList<PDT>(this, LinqToXsdTypeManager.Instance, XName.Get("PDT", ""));
                }
                return this.PDTField;
            }
            set {
                if ((value == null)) {
                    this.PDTField = null;
                }
                else {
                    if ((this.PDTField == null)) {
                        this.PDTField = XTypedList<PDT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PDT", ""));
                        return;
                    }
                    XTypedServices.SetList(this.PDTField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "PFD".
        /// </summary>
        public IList<PFD> PFD {
            get {
                if ((this.PFDField == null)) {
                    this.PFDField = new XTypedList<PFD>(this, LinqToXsdTypeManager.Instance, XName.Get("PFD", ""));
                }
                return this.PFDField;
            }
            set {
                if ((value == null)) {
                    this.PFDField = null;
                }
                else {
                    if ((this.PFDField == null)) {
                        this.PFDField = XTypedList<PFD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PFD", ""));
                        return;
                    }
                    XTypedServices.SetList(this.PFDField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "PGP".
        /// </summary>
        public IList<PGP> PGP {
            get {
                if ((this.PGPField == null)) {
                    this.PGPField = new XTypedList<PGP>(this, LinqToXsdTypeManager.Instance, XName.Get("PGP", ""));
                }
                return this.PGPField;
            }
            set {
                if ((value == null)) {
                    this.PGPField = null;
                }
                else {
                    if ((this.PGPField == null)) {
                        this.PGPField = XTypedList<PGP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PGP", ""));
                        return;
                    }
                    XTypedServices.SetList(this.PGPField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "TSK".
        /// </summary>
        public IList<TSK> TSK {
            get {
                if ((this.TSKField == null)) {
                    this.TSKField = new XTypedList<TSK>(this, LinqToXsdTypeManager.Instance, XName.Get("TSK", ""));
                }
                return this.TSKField;
            }
            set {
                if ((value == null)) {
                    this.TSKField = null;
                }
                else {
                    if ((this.TSKField == null)) {
                        this.TSKField = XTypedList<TSK>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TSK", ""));
                        return;
                    }
                    XTypedServices.SetList(this.TSKField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "VPN".
        /// </summary>
        public IList<VPN> VPN {
            get {
                if ((this.VPNField == null)) {
                    this.VPNField = new XTypedList<VPN>(this, LinqToXsdTypeManager.Instance, XName.Get("VPN", ""));
                }
                return this.VPNField;
            }
            set {
                if ((value == null)) {
                    this.VPNField = null;
                }
                else {
                    if ((this.VPNField == null)) {
                        this.VPNField = XTypedList<VPN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("VPN", ""));
                        return;
                    }
                    XTypedServices.SetList(this.VPNField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "WKR".
        /// </summary>
        public IList<WKR> WKR {
            get {
                if ((this.WKRField == null)) {
                    this.WKRField = new XTypedList<WKR>(this, LinqToXsdTypeManager.Instance, XName.Get("WKR", ""));
                }
                return this.WKRField;
            }
            set {
                if ((value == null)) {
                    this.WKRField = null;
                }
                else {
                    if ((this.WKRField == null)) {
                        this.WKRField = XTypedList<WKR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("WKR", ""));
                        return;
                    }
                    XTypedServices.SetList(this.WKRField, value);
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CCG, bound to child elements named "XFR". The name passed here must
        /// match the entry for XFR in BuildElementDictionary.
        /// </summary>
        public IList<XFR> XFR {
            get {
                if ((this.XFRField == null)) {
                    this.XFRField = new XTypedList<XFR>(this, LinqToXsdTypeManager.Instance, XName.Get("XFR", ""));
                }
                return this.XFRField;
            }
            set {
                if ((value == null)) {
                    this.XFRField = null;
                }
                else {
                    if ((this.XFRField == null)) {
                        this.XFRField = XTypedList<XFR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("XFR", ""));
                        return;
                    }
                    XTypedServices.SetList(this.XFRField, value);
                }
            }
        }
        
        /// <summary>
        /// Backed directly by the unqualified attribute "VersionMajor", with no field of its own,
        /// so every get parses the attribute's current text. The type is the built-in XSD NMTOKEN.
        /// Under that type a value is a single name token, so "4" fits but "4 0" with a space does
        /// not.
        /// </summary>
        public string VersionMajor {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("VersionMajor", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("VersionMajor", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// Stored in the "VersionMinor" attribute with the same NMTOKEN typing as VersionMajor. The
        /// two are kept as separate strings and are not combined or compared here.
        /// </summary>
        public string VersionMinor {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("VersionMinor", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("VersionMinor", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// Declared as XSD string rather than NMTOKEN, so free text with spaces fits this
        /// attribute. The next three string attributes use the same typing.
        /// </summary>
        public string ManagementSoftwareManufacturer {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("ManagementSoftwareManufacturer", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("ManagementSoftwareManufacturer", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Read from and written to the "ManagementSoftwareVersion" attribute as XSD string.
        /// Nothing here parses the text as a version number.
        /// </summary>
        public string ManagementSoftwareVersion {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("ManagementSoftwareVersion", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("ManagementSoftwareVersion", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Read from and written to the "TaskControllerManufacturer" attribute as XSD string, in
        /// the same way as the other text attributes.
        /// </summary>
        public string TaskControllerManufacturer {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("TaskControllerManufacturer", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("TaskControllerManufacturer", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Read from and written to the "TaskControllerVersion" attribute as XSD string. Like
        /// ManagementSoftwareVersion, it is kept as text.
        /// </summary>
        public string TaskControllerVersion {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("TaskControllerVersion", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("TaskControllerVersion", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Uses NMTOKEN like the version attributes, so a value for "DataTransferOrigin" is a
        /// single token without spaces.
        /// </summary>
        public string DataTransferOrigin {
            get {
                return XTypedServices.ParseValue<string>(this.Attribute(XName.Get("DataTransferOrigin", "")), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("DataTransferOrigin", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
        }

        /// <summary>
        /// Implemented explicitly, so it does not appear on the public surface of the class. It
        /// hands the shared static dictionary, not a copy, to the library, so the library sees
        /// every name that BuildElementDictionary added.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get { return localElementDictionary; }
        }
        
        /// <summary>
        /// The element name has an empty namespace, matching the unqualified names used for every
        /// child list and attribute in this class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get { return XName.Get("ISO11783_TaskData", ""); }
        }
        
        /// <summary>
        /// Tells the library this type stands for an element rather than for a schema type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.Element; }
        }

        /// <summary>
        /// Returns the same singleton manager that every list, cast and parse call in this class
        /// uses, so all typed children resolve through one manager.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return LinqToXsdTypeManager.Instance; }
        }
        
        /// <summary>
        /// Writes the underlying untyped element, so anything changed through the typed lists and
        /// attributes above is part of the output. The TextWriter and XmlWriter overloads below do
        /// the same to other targets.
        /// </summary>
        public void Save(string xmlFile) {
            XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        public void Save(TextWriter tw) {
            XTypedServices.Save(tw, this.Untyped);
        }
        
        public void Save(XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        /// <summary>
        /// The new modifier hides the base class Load, so callers of ISO11783_TaskData.Load get
        /// this derived type back. The TextReader overload below does the same.
        /// </summary>
        public static new ISO11783_TaskData Load(string xmlFile) {
            return XTypedServices.Load<ISO11783_TaskData>(xmlFile);
        }
        
        public static new ISO11783_TaskData Load(TextReader xmlFile) {
            return XTypedServices.Load<ISO11783_TaskData>(xmlFile);
        }
        
        /// <summary>
        /// Builds the typed root from an XML string through XTypedServices, like Load but from text
        /// held in memory.
        /// </summary>
        public static new ISO11783_TaskData Parse(string xml) {
            return XTypedServices.Parse<ISO11783_TaskData>(xml);
        }
        
        /// <summary>
        /// The declared return type is XTypedElement, so callers need a cast to reach the typed
        /// lists of the copy.
        /// </summary>
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ISO11783_TaskData>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each of the sixteen names
        /// can appear only once. Adding a new child list also needs a field, a property and an
        /// entry here using the same name string.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("CCG", ""), typeof(CCG));
            localElementDictionary.Add(XName.Get("CCT", ""), typeof(CCT));
            localElementDictionary.Add(XName.Get("CLD", ""), typeof(CLD));
            localElementDictionary.Add(XName.Get("CPC", ""), typeof(CPC));
            localElementDictionary.Add(XName.Get("CTP", ""), typeof(CTP));
            localElementDictionary.Add(XName.Get("CTR", ""), typeof(CTR));
            localElementDictionary.Add(XName.Get("DVC", ""), typeof(DVC));
            localElementDictionary.Add(XName.Get("FRM", ""), typeof(FRM));
            localElementDictionary.Add(XName.Get("OTQ", ""), typeof(OTQ));
            localElementDictionary.Add(XName.Get("PDT", ""), typeof(PDT));
            localElementDictionary.Add(XName.Get("PFD", ""), typeof(PFD));
            localElementDictionary.Add(XName.Get("PGP", ""), typeof(PGP));
            localElementDictionary.Add(XName.Get("TSK", ""), typeof(TSK));
            localElementDictionary.Add(XName.Get("VPN", ""), typeof(VPN));
            localElementDictionary.Add(XName.Get("WKR", ""), typeof(WKR));
            localElementDictionary.Add(XName.Get("XFR", ""), typeof(XFR));
        }
        
        /// <summary>
        /// Returns the library's default content model and describes no order for the sixteen child
        /// kinds.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
