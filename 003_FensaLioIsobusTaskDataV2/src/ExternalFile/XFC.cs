namespace FensaLio.Isobus.TaskData.V2.ExternalFile {

    /// <summary>
    /// Root of an external file: lists of the same top-level elements as ISO11783_TaskData.
    /// </summary>
    public class XFC : Xml.Schema.Linq.XTypedElement, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CCG> CCGField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CCT> CCTField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CLD> CLDField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CPC> CPCField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CTP> CTPField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CTR> CTRField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DVC> DVCField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<FRM> FRMField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<OTQ> OTQField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PDT> PDTField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PFD> PFDField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PGP> PGPField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<TSK> TSKField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<VPN> VPNField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<WKR> WKRField;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        /// <summary>
        /// Explicit cast wraps the given XElement in place instead of copying it.
        /// </summary>
        public static explicit operator XFC(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<XFC>(xe, LinqToXsdTypeManager.Instance);
        }

        static XFC() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }

        public XFC() {
        }

        public System.Collections.Generic.IList<CCG> CCG {
            get {
                if ((this.CCGField == null)) {
                    this.CCGField = new Xml.Schema.Linq.XTypedList<CCG>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CCG", ""));
                }
                return this.CCGField;
            }
            set {
                if ((value == null)) {
                    this.CCGField = null;
                    return;
                }
                if ((this.CCGField == null)) {
                    this.CCGField = Xml.Schema.Linq.XTypedList<CCG>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CCG", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CCGField, value);
            }
        }

        public System.Collections.Generic.IList<CCT> CCT {
            get {
                if ((this.CCTField == null)) {
                    this.CCTField = new Xml.Schema.Linq.XTypedList<CCT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CCT", ""));
                }
                return this.CCTField;
            }
            set {
                if ((value == null)) {
                    this.CCTField = null;
                    return;
                }
                if ((this.CCTField == null)) {
                    this.CCTField = Xml.Schema.Linq.XTypedList<CCT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CCT", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CCTField, value);
            }
        }

        public System.Collections.Generic.IList<CLD> CLD {
            get {
                if ((this.CLDField == null)) {
                    this.CLDField = new Xml.Schema.Linq.XTypedList<CLD>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CLD", ""));
                }
                return this.CLDField;
            }
            set {
                if ((value == null)) {
                    this.CLDField = null;
                    return;
                }
                if ((this.CLDField == null)) {
                    this.CLDField = Xml.Schema.Linq.XTypedList<CLD>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CLD", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CLDField, value);
            }
        }

        public System.Collections.Generic.IList<CPC> CPC {
            get {
                if ((this.CPCField == null)) {
                    this.CPCField = new Xml.Schema.Linq.XTypedList<CPC>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CPC", ""));
                }
                return this.CPCField;
            }
            set {
                if ((value == null)) {
                    this.CPCField = null;
                    return;
                }
                if ((this.CPCField == null)) {
                    this.CPCField = Xml.Schema.Linq.XTypedList<CPC>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CPC", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CPCField, value);
            }
        }

        public System.Collections.Generic.IList<CTP> CTP {
            get {
                if ((this.CTPField == null)) {
                    this.CTPField = new Xml.Schema.Linq.XTypedList<CTP>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CTP", ""));
                }
                return this.CTPField;
            }
            set {
                if ((value == null)) {
                    this.CTPField = null;
                    return;
                }
                if ((this.CTPField == null)) {
                    this.CTPField = Xml.Schema.Linq.XTypedList<CTP>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CTP", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CTPField, value);
            }
        }

        public System.Collections.Generic.IList<CTR> CTR {
            get {
                if ((this.CTRField == null)) {
                    this.CTRField = new Xml.Schema.Linq.XTypedList<CTR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CTR", ""));
                }
                return this.CTRField;
            }
            set {
                if ((value == null)) {
                    this.CTRField = null;
                    return;
                }
                if ((this.CTRField == null)) {
                    this.CTRField = Xml.Schema.Linq.XTypedList<CTR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CTR", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.CTRField, value);
            }
        }

        public System.Collections.Generic.IList<DVC> DVC {
            get {
                if ((this.DVCField == null)) {
                    this.DVCField = new Xml.Schema.Linq.XTypedList<DVC>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("DVC", ""));
                }
                return this.DVCField;
            }
            set {
                if ((value == null)) {
                    this.DVCField = null;
                    return;
                }
                if ((this.DVCField == null)) {
                    this.DVCField = Xml.Schema.Linq.XTypedList<DVC>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("DVC", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.DVCField, value);
            }
        }

        public System.Collections.Generic.IList<FRM> FRM {
            get {
                if ((this.FRMField == null)) {
                    this.FRMField = new Xml.Schema.Linq.XTypedList<FRM>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("FRM", ""));
                }
                return this.FRMField;
            }
            set {
                if ((value == null)) {
                    this.FRMField = null;
                    return;
                }
                if ((this.FRMField == null)) {
                    this.FRMField = Xml.Schema.Linq.XTypedList<FRM>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("FRM", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.FRMField, value);
            }
        }

        public System.Collections.Generic.IList<OTQ> OTQ {
            get {
                if ((this.OTQField == null)) {
                    this.OTQField = new Xml.Schema.Linq.XTypedList<OTQ>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("OTQ", ""));
                }
                return this.OTQField;
            }
            set {
                if ((value == null)) {
                    this.OTQField = null;
                    return;
                }
                if ((this.OTQField == null)) {
                    this.OTQField = Xml.Schema.Linq.XTypedList<OTQ>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("OTQ", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.OTQField, value);
            }
        }

        public System.Collections.Generic.IList<PDT> PDT {
            get {
                if ((this.PDTField == null)) {
                    this.PDTField = new Xml.Schema.Linq.XTypedList<PDT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PDT", ""));
                }
                return this.PDTField;
            }
            set {
                if ((value == null)) {
                    this.PDTField = null;
                    return;
                }
                if ((this.PDTField == null)) {
                    this.PDTField = Xml.Schema.Linq.XTypedList<PDT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PDT", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.PDTField, value);
            }
        }

        public System.Collections.Generic.IList<PFD> PFD {
            get {
                if ((this.PFDField == null)) {
                    this.PFDField = new Xml.Schema.Linq.XTypedList<PFD>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PFD", ""));
                }
                return this.PFDField;
            }
            set {
                if ((value == null)) {
                    this.PFDField = null;
                    return;
                }
                if ((this.PFDField == null)) {
                    this.PFDField = Xml.Schema.Linq.XTypedList<PFD>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PFD", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.PFDField, value);
            }
        }

        public System.Collections.Generic.IList<PGP> PGP {
            get {
                if ((this.PGPField == null)) {
                    this.PGPField = new Xml.Schema.Linq.XTypedList<PGP>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PGP", ""));
                }
                return this.PGPField;
            }
            set {
                if ((value == null)) {
                    this.PGPField = null;
                    return;
                }
                if ((this.PGPField == null)) {
                    this.PGPField = Xml.Schema.Linq.XTypedList<PGP>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PGP", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.PGPField, value);
            }
        }

        public System.Collections.Generic.IList<TSK> TSK {
            get {
                if ((this.TSKField == null)) {
                    this.TSKField = new Xml.Schema.Linq.XTypedList<TSK>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("TSK", ""));
                }
                return this.TSKField;
            }
            set {
                if ((value == null)) {
                    this.TSKField = null;
                    return;
                }
                if ((this.TSKField == null)) {
                    this.TSKField = Xml.Schema.Linq.XTypedList<TSK>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("TSK", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.TSKField, value);
            }
        }

        public System.Collections.Generic.IList<VPN> VPN {
            get {
                if ((this.VPNField == null)) {
                    this.VPNField = new Xml.Schema.Linq.XTypedList<VPN>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("VPN", ""));
                }
                return this.VPNField;
            }
            set {
                if ((value == null)) {
                    this.VPNField = null;
                    return;
                }
                if ((this.VPNField == null)) {
                    this.VPNField = Xml.Schema.Linq.XTypedList<VPN>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("VPN", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.VPNField, value);
            }
        }

        public System.Collections.Generic.IList<WKR> WKR {
            get {
                if ((this.WKRField == null)) {
                    this.WKRField = new Xml.Schema.Linq.XTypedList<WKR>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("WKR", ""));
                }
                return this.WKRField;
            }
            set {
                if ((value == null)) {
                    this.WKRField = null;
                    return;
                }
                if ((this.WKRField == null)) {
                    this.WKRField = Xml.Schema.Linq.XTypedList<WKR>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("WKR", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.WKRField, value);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("XFC", "");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }

        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }

        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }

        public static XFC Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<XFC>(xmlFile);
        }

        public static XFC Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<XFC>(xmlFile);
        }

        public static XFC Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<XFC>(xml);
        }

        /// <summary>
        /// Deep copy; the clone shares no nodes with this instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<XFC>(this);
        }

        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CCG", ""), typeof(CCG));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CCT", ""), typeof(CCT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CLD", ""), typeof(CLD));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CPC", ""), typeof(CPC));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CTP", ""), typeof(CTP));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CTR", ""), typeof(CTR));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DVC", ""), typeof(DVC));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("FRM", ""), typeof(FRM));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("OTQ", ""), typeof(OTQ));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PDT", ""), typeof(PDT));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PFD", ""), typeof(PFD));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PGP", ""), typeof(PGP));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("TSK", ""), typeof(TSK));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("VPN", ""), typeof(VPN));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("WKR", ""), typeof(WKR));
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class XFC
} // end of namespace
