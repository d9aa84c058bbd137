/*
 * Pairs an XDocument with the typed element that stands for its root, in two classes,
 * XRootNamespace and XRoot, whose members behave the same way. An instance is built in one of two
 * ways. A public constructor wraps an existing typed element in a new XDocument. A static Load or
 * Parse overload reads XML first, then asks LinqToXsdTypeManager.Instance, through
 * XTypedServices.ToXTypedElement, for a typed object matching the document's root. Each typed
 * getter tries an as-cast of that one shared root object, and the Save overloads write the held
 * XDocument out.
 */
namespace FensaLio.Isobus.TaskData.V2.ExternalFile {
    using Xml.Schema.Linq;

    /// <summary>
    /// Holds one document and one typed root per instance; both fields are private and are assigned
    /// only in the constructors and in the Load and Parse factories, so after an instance is handed
    /// out neither reference is replaced by any code here.
    /// </summary>
    public class XRootNamespace
    {
        /// <summary>
        /// Hidden from debugger variable windows by this attribute; read it through the public
        /// XDocument property instead. Every public constructor and every Load or Parse overload
        /// sets it to a non-null document before the instance is returned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XDocument doc;
        /// <summary>
        /// Typed view of the document's root, stored as the common base type so that one field can
        /// back every typed getter below; its runtime type alone decides which getters return
        /// non-null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedElement rootObject;
    
        /// <summary>
        /// Returns the root as ASP when its runtime type is ASP or a subclass of it, otherwise
        /// null. It never throws, so a caller tests for null to learn whether the root is of this
        /// kind.
        /// </summary>
        public ASP ASP
        {
            get
            {
                return this.rootObject as ASP;
            }
        }
    
        /// <summary>
        /// Same as-cast pattern as ASP: after new XRootNamespace(c) with some CCT c, this getter
        /// returns c itself, while a getter whose type c is not an instance of returns null.
        /// </summary>
        public CCT CCT
        {
            get
            {
                return this.rootObject as CCT;
            }
        }
    
        public CCG CCG
        {
            get
            {
                return this.rootObject as CCG;
            }
        }
    
        public CCL CCL
        {
            get
            {
                return this.rootObject as CCL;
            }
        }
    
        /// <summary>
        /// No getter looks at the XML element name; the result rests only on the CLR type of
        /// rootObject, so a typed object built for a different element still answers here if its
        /// class matches.
        /// </summary>
        public CLD CLD
        {
            get
            {
                return this.rootObject as CLD;
            }
        }
    
        public CRG CRG
        {
            get
            {
                return this.rootObject as CRG;
            }
        }
    
        public CAN CAN
        {
            get
            {
                return this.rootObject as CAN;
            }
        }
    
        public CNN CNN
        {
            get
            {
                return this.rootObject as CNN;
            }
        }
    
        public CTP CTP
        {
            get
            {
                return this.rootObject as CTP;
            }
        }
    
        public CVT CVT
        {
            get
            {
                return this.rootObject as CVT;
            }
        }
    
        public CPC CPC
        {
            get
            {
                return this.rootObject as CPC;
            }
        }
    
        public CTR CTR
        {
            get
            {
                return this.rootObject as CTR;
            }
        }
    
        public DLT DLT
        {
            get
            {
                return this.rootObject as DLT;
            }
        }
    
        public DLV DLV
        {
            get
            {
                return this.rootObject as DLV;
            }
        }
    
        /// <summary>
        /// The cast is redone on each call and nothing is cached, so the answer always reflects the
        /// object held in rootObject at that moment.
        /// </summary>
        public DVC DVC
        {
            get
            {
                return this.rootObject as DVC;
            }
        }
    
        public DAN DAN
        {
            get
            {
                return this.rootObject as DAN;
            }
        }
    
        public DET DET
        {
            get
            {
                return this.rootObject as DET;
            }
        }
    
        public DOR DOR
        {
            get
            {
                return this.rootObject as DOR;
            }
        }
    
        public DPD DPD
        {
            get
            {
                return this.rootObject as DPD;
            }
        }
    
        public DPT DPT
        {
            get
            {
                return this.rootObject as DPT;
            }
        }
    
        public DVP DVP
        {
            get
            {
                return this.rootObject as DVP;
            }
        }
    
        public FRM FRM
        {
            get
            {
                return this.rootObject as FRM;
            }
        }
    
        public GRD GRD
        {
            get
            {
                return this.rootObject as GRD;
            }
        }
    
        public LSG LSG
        {
            get
            {
                return this.rootObject as LSG;
            }
        }
    
        public OTQ OTQ
        {
            get
            {
                return this.rootObject as OTQ;
            }
        }
    
        public OTR OTR
        {
            get
            {
                return this.rootObject as OTR;
            }
        }
    
        public OTP OTP
        {
            get
            {
                return this.rootObject as OTP;
            }
        }
    
        public PFD PFD
        {
            get
            {
                return this.rootObject as PFD;
            }
        }
    
        public PNT PNT
        {
            get
            {
                return this.rootObject as PNT;
            }
        }
    
        public PLN PLN
        {
            get
            {
                return this.rootObject as PLN;
            }
        }
    
        public PTN PTN
        {
            get
            {
                return this.rootObject as PTN;
            }
        }
    
        public PDV PDV
        {
            get
            {
                return this.rootObject as PDV;
            }
        }
    
        public PDT PDT
        {
            get
            {
                return this.rootObject as PDT;
            }
        }
    
        public PAN PAN
        {
            get
            {
                return this.rootObject as PAN;
            }
        }
    
        public PGP PGP
        {
            get
            {
                return this.rootObject as PGP;
            }
        }
    
        /// <summary>
        /// A root loaded through Load or Parse reaches this getter only if the type manager mapped
        /// the root element to a TSK instance; otherwise this returns null, even when the document
        /// parsed without error.
        /// </summary>
        public TSK TSK
        {
            get
            {
                return this.rootObject as TSK;
            }
        }
    
        public TIM TIM
        {
            get
            {
                return this.rootObject as TIM;
            }
        }
    
        public TLG TLG
        {
            get
            {
                return this.rootObject as TLG;
            }
        }
    
        public TZN TZN
        {
            get
            {
                return this.rootObject as TZN;
            }
        }
    
        public VPN VPN
        {
            get
            {
                return this.rootObject as VPN;
            }
        }
    
        public WKR WKR
        {
            get
            {
                return this.rootObject as WKR;
            }
        }
    
        public WAN WAN
        {
            get
            {
                return this.rootObject as WAN;
            }
        }
    
        /// <summary>
        /// Last of the typed getters; like the others it is read-only, so the kind of root can be
        /// chosen only at construction or load time, not changed afterwards.
        /// </summary>
        public XFC XFC
        {
            get
            {
                return this.rootObject as XFC;
            }
        }

        /// <summary>
        /// Used by the static Load and Parse factories, which fill doc and rootObject before
        /// returning or else throw. Being private, it cannot hand callers an instance whose fields
        /// are both still null.
        /// </summary>
        private XRootNamespace()
        {
        }

        /// <summary>
        /// Builds the document around root.Untyped, the plain XElement behind the typed object,
        /// then keeps root itself so the typed getters can return it. A null root fails when
        /// Untyped is read, before either field is assigned.
        /// </summary>
        public XRootNamespace(ASP root)
        {
            // XDocument holds XElement nodes rather than typed wrappers, so the document has to be
            // built from the untyped element.
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Same two steps as the ASP overload. There is one overload per typed root class, and
        /// overload resolution picks it from the argument's static type; a value typed only as
        /// XTypedElement matches none of them.
        /// </summary>
        public XRootNamespace(CCT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CCG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CCL root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CLD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CRG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CNN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CTP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CVT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CPC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(CTR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Identical in shape to every other public constructor: afterwards the DLT getter returns
        /// this root, and Save writes the document built around its untyped element.
        /// </summary>
        public XRootNamespace(DLT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DLV root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DVC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DET root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DOR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DPD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DPT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(DVP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(FRM root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(GRD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(LSG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(OTQ root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(OTR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(OTP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PFD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PNT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PLN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PTN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PDV root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PDT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(PGP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// As with the other overloads, the argument is not checked against the type manager, so
        /// any TSK instance is accepted as the root without validation.
        /// </summary>
        public XRootNamespace(TSK root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(TIM root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(TLG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(TZN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(VPN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(WKR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRootNamespace(WAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Last of the per-type constructors; after it, doc and rootObject are both set, which the
        /// XDocument property and the Save overloads rely on.
        /// </summary>
        public XRootNamespace(XFC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }
        /// <summary>
        /// Returns the same XDocument instance that Save writes, so edits made through this
        /// property appear in the next Save. It is non-null on any instance a caller can hold.
        /// </summary>
        public System.Xml.Linq.XDocument XDocument
        {
            get
            {
                return this.doc;
            }
        }

        /// <summary>
        /// Reads the file named by xmlFile into an XDocument, then maps its root element to a typed
        /// object. The order is required, because the document must exist before its Root can be
        /// mapped. Parse and I/O errors from XDocument.Load pass straight through to the caller.
        /// </summary>
        public static XRootNamespace Load(string xmlFile) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlFile);
            // ToXTypedElement chooses the typed class for the root through
            // LinqToXsdTypeManager.Instance; the result is held as the base type, so its specific
            // kind shows only later through the getters' casts.
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            // A null result means no typed wrapper was produced for this root. Throwing here keeps
            // an instance with doc set but rootObject null from reaching the caller.
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// Same as Load(string) but passes options on to XDocument.Load;
        /// LoadOptions.PreserveWhitespace, for example, keeps insignificant whitespace nodes in the
        /// tree. The typed mapping step and its exception are unchanged.
        /// </summary>
        public static XRootNamespace Load(string xmlFile, System.Xml.Linq.LoadOptions options) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// Takes text from an already-open TextReader instead of a file path. Apart from the
        /// source, the steps and the exception on an unmapped root match Load(string).
        /// </summary>
        public static XRootNamespace Load(System.IO.TextReader textReader) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Load(textReader);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// TextReader source combined with load options; the mapping and the null check are the
        /// same as in every other factory here.
        /// </summary>
        public static XRootNamespace Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Load(textReader, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// Reads through the caller's XmlReader, so reader settings such as how DTDs are handled
        /// come from the way the caller created that reader, not from this method.
        /// </summary>
        public static XRootNamespace Load(System.Xml.XmlReader xmlReader) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Load(xmlReader);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// Parses XML held in a string rather than reading from a source. Malformed text throws
        /// from XDocument.Parse before any typed mapping is tried.
        /// </summary>
        public static XRootNamespace Parse(string text) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Parse(text);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// String source plus load options; an empty or root-less string fails inside
        /// XDocument.Parse, so the null check below only ever sees a document that has a root.
        /// </summary>
        public static XRootNamespace Parse(string text, System.Xml.Linq.LoadOptions options) {
            XRootNamespace xRootNamespace = new XRootNamespace();
            xRootNamespace.doc = System.Xml.Linq.XDocument.Parse(text, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRootNamespace.rootObject = xTypedElement;
            return xRootNamespace;
        }

        /// <summary>
        /// Writes doc, not rootObject. The typed root is never consulted here, so the output shows
        /// whatever the XElement tree inside doc holds at the time of the call.
        /// </summary>
        public virtual void Save(string fileName) {
            this.doc.Save(fileName);
        }
    
        /// <summary>
        /// Writes to the caller's TextWriter; the writer stays with the caller, and this method
        /// does nothing beyond the single XDocument.Save call.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter) {
            this.doc.Save(textWriter);
        }

        /// <summary>
        /// Output formatting and encoding follow the settings of the XmlWriter the caller supplies.
        /// </summary>
        public virtual void Save(System.Xml.XmlWriter writer) {
            this.doc.Save(writer);
        }

        /// <summary>
        /// Passes options through, for example SaveOptions.DisableFormatting to write the document
        /// without indentation.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
            this.doc.Save(textWriter, options);
        }

        /// <summary>
        /// Every Save overload is virtual, so a subclass can change how the document is written
        /// while the getters and factories stay as they are.
        /// </summary>
        public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options) {
            this.doc.Save(fileName, options);
        }
    }

    /// <summary>
    /// Repeats XRootNamespace member for member: the same two fields, the same getters,
    /// constructors, factories and Save overloads, and the same null and exception behavior. A
    /// change to one class leaves the other as it was unless it is made there too.
    /// </summary>
    public class XRoot
    {
        /// <summary>
        /// Same role as in XRootNamespace: the document behind this wrapper, set by every
        /// constructor and factory and hidden from the debugger's variable views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Xml.Linq.XDocument doc;
        /// <summary>
        /// Shared typed root that every getter in this class casts; its runtime type decides which
        /// of them return non-null.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedElement rootObject;
    
        /// <summary>
        /// As-cast of the root to ASP; it returns null rather than throwing when the root is some
        /// other kind.
        /// </summary>
        public ASP ASP
        {
            get
            {
                return this.rootObject as ASP;
            }
        }
    
        public CCT CCT
        {
            get
            {
                return this.rootObject as CCT;
            }
        }
    
        public CCG CCG
        {
            get
            {
                return this.rootObject as CCG;
            }
        }
    
        public CCL CCL
        {
            get
            {
                return this.rootObject as CCL;
            }
        }
    
        public CLD CLD
        {
            get
            {
                return this.rootObject as CLD;
            }
        }
    
        public CRG CRG
        {
            get
            {
                return this.rootObject as CRG;
            }
        }
    
        public CAN CAN
        {
            get
            {
                return this.rootObject as CAN;
            }
        }
    
        public CNN CNN
        {
            get
            {
                return this.rootObject as CNN;
            }
        }
    
        public CTP CTP
        {
            get
            {
                return this.rootObject as CTP;
            }
        }
    
        public CVT CVT
        {
            get
            {
                return this.rootObject as CVT;
            }
        }
    
        public CPC CPC
        {
            get
            {
                return this.rootObject as CPC;
            }
        }
    
        public CTR CTR
        {
            get
            {
                return this.rootObject as CTR;
            }
        }
    
        public DLT DLT
        {
            get
            {
                return this.rootObject as DLT;
            }
        }
    
        public DLV DLV
        {
            get
            {
                return this.rootObject as DLV;
            }
        }
    
        /// <summary>
        /// Returns the root only when it is a DVC instance, for example one passed to the DVC
        /// constructor or mapped to DVC by Load; otherwise null.
        /// </summary>
        public DVC DVC
        {
            get
            {
                return this.rootObject as DVC;
            }
        }
    
        public DAN DAN
        {
            get
            {
                return this.rootObject as DAN;
            }
        }
    
        public DET DET
        {
            get
            {
                return this.rootObject as DET;
            }
        }
    
        public DOR DOR
        {
            get
            {
                return this.rootObject as DOR;
            }
        }
    
        public DPD DPD
        {
            get
            {
                return this.rootObject as DPD;
            }
        }
    
        public DPT DPT
        {
            get
            {
                return this.rootObject as DPT;
            }
        }
    
        public DVP DVP
        {
            get
            {
                return this.rootObject as DVP;
            }
        }
    
        public FRM FRM
        {
            get
            {
                return this.rootObject as FRM;
            }
        }
    
        public GRD GRD
        {
            get
            {
                return this.rootObject as GRD;
            }
        }
    
        public LSG LSG
        {
            get
            {
                return this.rootObject as LSG;
            }
        }
    
        public OTQ OTQ
        {
            get
            {
                return this.rootObject as OTQ;
            }
        }
    
        public OTR OTR
        {
            get
            {
                return this.rootObject as OTR;
            }
        }
    
        public OTP OTP
        {
            get
            {
                return this.rootObject as OTP;
            }
        }
    
        public PFD PFD
        {
            get
            {
                return this.rootObject as PFD;
            }
        }
    
        public PNT PNT
        {
            get
            {
                return this.rootObject as PNT;
            }
        }
    
        public PLN PLN
        {
            get
            {
                return this.rootObject as PLN;
            }
        }
    
        public PTN PTN
        {
            get
            {
                return this.rootObject as PTN;
            }
        }
    
        public PDV PDV
        {
            get
            {
                return this.rootObject as PDV;
            }
        }
    
        public PDT PDT
        {
            get
            {
                return this.rootObject as PDT;
            }
        }
    
        public PAN PAN
        {
            get
            {
                return this.rootObject as PAN;
            }
        }
    
        public PGP PGP
        {
            get
            {
                return this.rootObject as PGP;
            }
        }
    
        /// <summary>
        /// Like every getter here, this recomputes the cast on each read, so two reads on the same
        /// instance always agree.
        /// </summary>
        public TSK TSK
        {
            get
            {
                return this.rootObject as TSK;
            }
        }
    
        public TIM TIM
        {
            get
            {
                return this.rootObject as TIM;
            }
        }
    
        public TLG TLG
        {
            get
            {
                return this.rootObject as TLG;
            }
        }
    
        public TZN TZN
        {
            get
            {
                return this.rootObject as TZN;
            }
        }
    
        public VPN VPN
        {
            get
            {
                return this.rootObject as VPN;
            }
        }
    
        public WKR WKR
        {
            get
            {
                return this.rootObject as WKR;
            }
        }
    
        public WAN WAN
        {
            get
            {
                return this.rootObject as WAN;
            }
        }
    
        /// <summary>
        /// Read-only like the rest; the root's kind is fixed when the instance is constructed or
        /// loaded.
        /// </summary>
        public XFC XFC
        {
            get
            {
                return this.rootObject as XFC;
            }
        }

        /// <summary>
        /// Reached only from the Load and Parse factories of this class, each of which assigns both
        /// fields or throws before an instance escapes.
        /// </summary>
        private XRoot()
        {
        }

        /// <summary>
        /// Wraps root.Untyped in a new XDocument and keeps root for the getters; a null argument
        /// fails at the Untyped read before anything is assigned.
        /// </summary>
        public XRoot(ASP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CCT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CCG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CCL root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CLD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CRG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CNN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CTP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CVT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CPC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(CTR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DLT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DLV root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DVC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DET root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DOR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DPD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DPT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(DVP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(FRM root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(GRD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(LSG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(OTQ root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(OTR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(OTP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PFD root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PNT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PLN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PTN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PDV root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PDT root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(PGP root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Same pattern as the other constructors; afterwards the TSK getter returns this root.
        /// </summary>
        public XRoot(TSK root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(TIM root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(TLG root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(TZN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(VPN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(WKR root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        public XRoot(WAN root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }

        /// <summary>
        /// Last per-type constructor of this class; both fields are set when it returns.
        /// </summary>
        public XRoot(XFC root)
        {
            this.doc = new System.Xml.Linq.XDocument(root.Untyped);
            this.rootObject = root;
        }
        /// <summary>
        /// Gives direct access to the document that the Save overloads serialize; the reference is
        /// never null on an instance a caller holds.
        /// </summary>
        public System.Xml.Linq.XDocument XDocument
        {
            get
            {
                return this.doc;
            }
        }

        /// <summary>
        /// File-path factory: load the document first, then map its Root through the type manager,
        /// and throw if no typed object comes back.
        /// </summary>
        public static XRoot Load(string xmlFile) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile);
            // The type manager decides which typed class stands for the root element; the getters
            // later recover that class through as-casts.
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            // Prevents handing out an instance whose rootObject is null while doc is loaded; the
            // message names the root element as the cause.
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// File path plus LoadOptions, passed unchanged to XDocument.Load; the mapping step is the
        /// same.
        /// </summary>
        public static XRoot Load(string xmlFile, System.Xml.Linq.LoadOptions options) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Load(xmlFile, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// TextReader source; apart from where the text comes from, it matches Load(string).
        /// </summary>
        public static XRoot Load(System.IO.TextReader textReader) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Load(textReader);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// TextReader source with load options; the mapping and the failure case are unchanged.
        /// </summary>
        public static XRoot Load(System.IO.TextReader textReader, System.Xml.Linq.LoadOptions options) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Load(textReader, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// XmlReader source; the reader's own settings govern how the XML is read.
        /// </summary>
        public static XRoot Load(System.Xml.XmlReader xmlReader) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Load(xmlReader);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// String source; malformed XML throws from XDocument.Parse before the type manager is
        /// consulted.
        /// </summary>
        public static XRoot Parse(string text) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Parse(text);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// String source with load options; otherwise the same as Parse(string).
        /// </summary>
        public static XRoot Parse(string text, System.Xml.Linq.LoadOptions options) {
            XRoot xRoot = new XRoot();
            xRoot.doc = System.Xml.Linq.XDocument.Parse(text, options);
            Xml.Schema.Linq.XTypedElement xTypedElement = Xml.Schema.Linq.XTypedServices.ToXTypedElement(xRoot.doc.Root, FensaLio.Isobus.TaskData.V2.ExternalFile.LinqToXsdTypeManager.Instance);
            if ((xTypedElement == null)) {
                throw new Xml.Schema.Linq.LinqToXsdException("Invalid root element in xml document.");
            }
            xRoot.rootObject = xTypedElement;
            return xRoot;
        }

        /// <summary>
        /// Writes doc exactly as it stands, without consulting rootObject.
        /// </summary>
        public virtual void Save(string fileName) {
            this.doc.Save(fileName);
        }
    
        /// <summary>
        /// Writes to the caller's TextWriter through a single XDocument.Save call.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter) {
            this.doc.Save(textWriter);
        }

        /// <summary>
        /// The supplied XmlWriter's settings control the output format.
        /// </summary>
        public virtual void Save(System.Xml.XmlWriter writer) {
            this.doc.Save(writer);
        }

        /// <summary>
        /// SaveOptions pass straight through to XDocument.Save.
        /// </summary>
        public virtual void Save(System.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options) {
            this.doc.Save(textWriter, options);
        }

        /// <summary>
        /// Virtual like the other Save overloads, so a subclass can replace how the file is
        /// written.
        /// </summary>
        public virtual void Save(string fileName, System.Xml.Linq.SaveOptions options) {
            this.doc.Save(fileName, options);
        }
    }
}
