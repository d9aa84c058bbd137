using System;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Diagnostics;

namespace FensaLio.Isobus.TaskData.V2
{
/// <summary>
/// Represents the document and the root element of the generated XML from the schema when the schema does not have a target namespace.
/// </summary>
public class XRoot{
    /// <summary>
    /// The document every Save overload writes. This class mirrors XRootNamespace member for
    /// member, so a change to one usually needs the same change in the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XDocument doc;
    /// <summary>
    /// Typed view of the root element, read through "as" casts. A getter returns null unless the
    /// root converts to its type. Constructors store their argument; the factories store the result
    /// of ToXTypedElement.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XTypedElement rootObject;
    /// <summary>
    /// Gets the ASP.
    /// </summary>
    /// <value>the ASP.</value>
    public ASP ASP{ get {return rootObject as ASP;}}
    /// <summary>
    /// Gets the CCT.
    /// </summary>
    /// <value>the CCT.</value>
    public CCT CCT{ get {return rootObject as CCT;}}
    /// <summary>
    /// Gets the CCG.
    /// </summary>
    /// <value>the CCG.</value>
    public CCG CCG{ get {return rootObject as CCG;}}
    /// <summary>
    /// Gets the CCL.
    /// </summary>
    /// <value>the CCL.</value>
    public CCL CCL{ get {return rootObject as CCL;}}
    /// <summary>
    /// Gets the CLD.
    /// </summary>
    /// <value>the CLD.</value>
    public CLD CLD{ get {return rootObject as CLD;}}
    /// <summary>
    /// Gets the CRG.
    /// </summary>
    /// <value>the CRG.</value>
    public CRG CRG{ get {return rootObject as CRG;}}
    /// <summary>
    /// Gets the CAN.
    /// </summary>
    /// <value>the CAN.</value>
    public CAN CAN{ get {return rootObject as CAN;}}
    /// <summary>
    /// Gets the CNN.
    /// </summary>
    /// <value>the CNN.</value>
    public CNN CNN{ get {return rootObject as CNN;}}
    /// <summary>
    /// Gets the CTP.
    /// </summary>
    /// <value>the CTP.</value>
    public CTP CTP{ get {return rootObject as CTP;}}
    /// <summary>
    /// Gets the CVT.
    /// </summary>
    /// <value>the CVT.</value>
    public CVT CVT{ get {return rootObject as CVT;}}
    /// <summary>
    /// Gets the CPC.
    /// </summary>
    /// <value>the CPC.</value>
    public CPC CPC{ get {return rootObject as CPC;}}
    /// <summary>
    /// Gets the CTR.
    /// </summary>
    /// <value>the CTR.</value>
    public CTR CTR{ get {return rootObject as CTR;}}
    /// <summary>
    /// Gets the DLT.
    /// </summary>
    /// <value>the DLT.</value>
    public DLT DLT{ get {return rootObject as DLT;}}
    /// <summary>
    /// Gets the DLV.
    /// </summary>
    /// <value>the DLV.</value>
    public DLV DLV{ get {return rootObject as DLV;}}
    /// <summary>
    /// Gets the DVC.
    /// </summary>
    /// <value>the DVC.</value>
    public DVC DVC{ get {return rootObject as DVC;}}
    /// <summary>
    /// Gets the DAN.
    /// </summary>
    /// <value>the DAN.</value>
    public DAN DAN{ get {return rootObject as DAN;}}
    /// <summary>
    /// Gets the DET.
    /// </summary>
    /// <value>the DET.</value>
    public DET DET{ get {return rootObject as DET;}}
    /// <summary>
    /// Gets the DOR.
    /// </summary>
    /// <value>the DOR.</value>
    public DOR DOR{ get {return rootObject as DOR;}}
    /// <summary>
    /// Gets the DPD.
    /// </summary>
    /// <value>the DPD.</value>
    public DPD DPD{ get {return rootObject as DPD;}}
    /// <summary>
    /// Gets the DPT.
    /// </summary>
    /// <value>the DPT.</value>
    public DPT DPT{ get {return rootObject as DPT;}}
    /// <summary>
    /// Gets the DVP.
    /// </summary>
    /// <value>the DVP.</value>
    public DVP DVP{ get {return rootObject as DVP;}}
    /// <summary>
    /// Gets the FRM.
    /// </summary>
    /// <value>the FRM.</value>
    public FRM FRM{ get {return rootObject as FRM;}}
    /// <summary>
    /// Gets the GRD.
    /// </summary>
    /// <value>the GRD.</value>
    public GRD GRD{ get {return rootObject as GRD;}}
    /// <summary>
    /// Gets the ISO11783_TaskData.
    /// </summary>
    /// <value>the ISO11783_TaskData.</value>
    public ISO11783_TaskData ISO11783_TaskData{ get {return rootObject as ISO11783_TaskData;}}
    /// <summary>
    /// Gets the LSG.
    /// </summary>
    /// <value>the LSG.</value>
    public LSG LSG{ get {return rootObject as LSG;}}
    /// <summary>
    /// Gets the OTQ.
    /// </summary>
    /// <value>the OTQ.</value>
    public OTQ OTQ{ get {return rootObject as OTQ;}}
    /// <summary>
    /// Gets the OTR.
    /// </summary>
    /// <value>the OTR.</value>
    public OTR OTR{ get {return rootObject as OTR;}}
    /// <summary>
    /// Gets the OTP.
    /// </summary>
    /// <value>the OTP.</value>
    public OTP OTP{ get {return rootObject as OTP;}}
    /// <summary>
    /// Gets the PFD.
    /// </summary>
    /// <value>the PFD.</value>
    public PFD PFD{ get {return rootObject as PFD;}}
    /// <summary>
    /// Gets the PNT.
    /// </summary>
    /// <value>the PNT.</value>
    public PNT PNT{ get {return rootObject as PNT;}}
    /// <summary>
    /// Gets the PLN.
    /// </summary>
    /// <value>the PLN.</value>
    public PLN PLN{ get {return rootObject as PLN;}}
    /// <summary>
    /// Gets the PTN.
    /// </summary>
    /// <value>the PTN.</value>
    public PTN PTN{ get {return rootObject as PTN;}}
    /// <summary>
    /// Gets the PDV.
    /// </summary>
    /// <value>the PDV.</value>
    public PDV PDV{ get {return rootObject as PDV;}}
    /// <summary>
    /// Gets the PDT.
    /// </summary>
    /// <value>the PDT.</value>
    public PDT PDT{ get {return rootObject as PDT;}}
    /// <summary>
    /// Gets the PAN.
    /// </summary>
    /// <value>the PAN.</value>
    public PAN PAN{ get {return rootObject as PAN;}}
    /// <summary>
    /// Gets the PGP.
    /// </summary>
    /// <value>the PGP.</value>
    public PGP PGP{ get {return rootObject as PGP;}}
    /// <summary>
    /// Gets the TSK.
    /// </summary>
    /// <value>the TSK.</value>
    public TSK TSK{ get {return rootObject as TSK;}}
    /// <summary>
    /// Gets the TIM.
    /// </summary>
    /// <value>the TIM.</value>
    public TIM TIM{ get {return rootObject as TIM;}}
    /// <summary>
    /// Gets the TLG.
    /// </summary>
    /// <value>the TLG.</value>
    public TLG TLG{ get {return rootObject as TLG;}}
    /// <summary>
    /// Gets the TZN.
    /// </summary>
    /// <value>the TZN.</value>
    public TZN TZN{ get {return rootObject as TZN;}}
    /// <summary>
    /// Gets the VPN.
    /// </summary>
    /// <value>the VPN.</value>
    public VPN VPN{ get {return rootObject as VPN;}}
    /// <summary>
    /// Gets the WKR.
    /// </summary>
    /// <value>the WKR.</value>
    public WKR WKR{ get {return rootObject as WKR;}}
    /// <summary>
    /// Gets the WAN.
    /// </summary>
    /// <value>the WAN.</value>
    public WAN WAN{ get {return rootObject as WAN;}}
    /// <summary>
    /// Gets the XFR.
    /// </summary>
    /// <value>the XFR.</value>
    public XFR XFR{ get {return rootObject as XFR;}}
    
    /// <summary>
    /// Only the Load and Parse factories call this. Each factory assigns both fields or throws
    /// before returning, so no caller receives an instance with null fields.
    /// </summary>
    private XRoot(){}
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(ASP root){
        // root.Untyped is read before either field is set, so a null root throws
        // NullReferenceException and nothing is assigned. An element that already has a parent is
        // copied into the new document. Then doc.Root differs from root.Untyped, and edits through
        // rootObject miss what Save writes.
        doc = new XDocument(root.Untyped);
        // The argument itself is stored, so the ASP getter hands back the caller's own instance.
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CCT root){
        // Calling any of these constructors with a bare null literal is ambiguous and does not
        // compile. A cast selects an overload, but the null then throws on root.Untyped.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CCG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CCL root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CLD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CRG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CNN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CTP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CVT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CPC root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(CTR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DLT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DLV root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DVC root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DET root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DOR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DPD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DPT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(DVP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(FRM root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(GRD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(ISO11783_TaskData root){
        // The ISO11783_TaskData getter returns root after this constructor. Other getters return
        // it only if root's runtime type also converts to theirs.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(LSG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(OTQ root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(OTR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(OTP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PFD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PNT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PLN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PTN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PDV root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PDT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(PGP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(TSK root){
        // Same pattern: doc takes root.Untyped, then rootObject keeps root, so the TSK getter
        // returns this argument.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(TIM root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(TLG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(TZN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(VPN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(WKR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(WAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRoot"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRoot(XFR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Gets the <see cref="XDocument"/> instance wrapped by the <see cref="XRoot"/> instance.
    /// </summary>
    /// <value>The <see cref="XDocument"/> instance wrapped by the <see cref="XRoot"/> instance.</value>
    public XDocument XDocument {get{return doc;}}
    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance by using the specified file. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <param name="xmlFile">The file specified.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Load(string xmlFile) {
        // The root's typed class is unknown until the XML is read. The private constructor is
        // therefore used, and both fields are filled here.
        XRoot xRoot = new XRoot();
        // The argument is a file path or URI; XML markup goes to Parse. A missing file, malformed
        // XML or a missing root element throws here, so doc.Root is non-null afterwards.
        xRoot.doc = XDocument.Load(xmlFile);
        // Looks up the root element's name in the shared type manager, the same one XRootNamespace
        // uses. Null means no generated class matches it.
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        // An unknown root aborts the load instead of returning an instance whose getters would all
        // be null.
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            // Set only once the check has passed. A returned XRoot therefore always carries a
            // non-null rootObject.
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance from a specified file. This also loads the XML data into the underlying <see cref="XDocument"/>, and optionally preserves white space in element content.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="xmlFile">The file specified.</param>
    /// <param name="options">A set of <see cref="LoadOptions"/>.  Options include <see cref="LoadOptions.PreserveWhitespace"/> and <see cref="LoadOptions.SetBaseUri"/>. You can also combine them.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Load(string xmlFile, LoadOptions options) {
        XRoot xRoot = new XRoot();
        // PreserveWhitespace keeps insignificant whitespace nodes, and they come back out on Save.
        // SetLineInfo records positions readable through IXmlLineInfo.
        xRoot.doc = XDocument.Load(xmlFile, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance from a <see cref="TextReader"/>.  This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="textReader">The <see cref="TextReader"/>.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Load(System.IO.TextReader textReader){
        XRoot xRoot = new XRoot();
        // Reads from the reader's current position. textReader is not disposed here; the caller
        // keeps ownership.
        xRoot.doc = XDocument.Load(textReader);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance from a <see cref="TextReader"/>. This also loads the XML data into the underlying <see cref="XDocument"/>, and optionally
    ///	preserves white space in element content.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="textReader">The <see cref="TextReader"/>.</param>
    /// <param name="options">A set of <see cref="LoadOptions"/>.  Options include <see cref="LoadOptions.PreserveWhitespace"/> and <see cref="LoadOptions.SetBaseUri"/>. You can also combine them.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Load(System.IO.TextReader textReader, LoadOptions options){
        XRoot xRoot = new XRoot();
        // Behaves as Load(TextReader) with the options of Load(string, LoadOptions). The caller
        // still disposes textReader.
        xRoot.doc = XDocument.Load(textReader, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance from an <see cref="XmlReader"/>. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="xmlReader">The <see cref="XmlReader"/>.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Load(System.Xml.XmlReader xmlReader){
        XRoot xRoot = new XRoot();
        // Parsing follows the XmlReader's own settings, including how DTDs are handled. The caller
        // keeps ownership of xmlReader.
        xRoot.doc = XDocument.Load(xmlReader);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance and using the specified string. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="text">A <see cref="System.String"/> that contains XML.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Parse(string text) {
        XRoot xRoot = new XRoot();
        // text is markup, not a path. Malformed text or text without a root element throws
        // XmlException before the root's type is looked up.
        xRoot.doc = XDocument.Parse(text);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Creates a new <see cref="XRoot"/> instance using the specified string, and optionally preserves whitespace nodes, and sets the <see cref="XObject.BaseUri"/> property, and retains line information. 
    ///	This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="text">A <see cref="String"/> that contains XML.</param>
    /// <param name="options">A set of <see cref="LoadOptions"/>.  Options include <see cref="LoadOptions.PreserveWhitespace"/> and <see cref="LoadOptions.SetBaseUri"/>. You can also combine them.</param>
    /// <returns>A new <see cref="XRoot"/> instance.</returns>
    public static XRoot Parse(string text, LoadOptions options) {
        XRoot xRoot = new XRoot();
        // Options act as in Load(string, LoadOptions). A string input gives SetBaseUri no location
        // to record.
        xRoot.doc = XDocument.Parse(text, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRoot.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRoot.rootObject = rootObject;
        }
        return xRoot;
    }

    /// <summary>
    /// Outputs this <see cref="XRoot"/> instance to a file, overwriting an existing file, if it exists.
    /// </summary>
    /// <param name="fileName">A <see cref="System.String"/> that contains the name of the file.</param>
    public virtual void Save(string fileName) {
        // Overwrites any existing file with indented output. Typed edits appear only if rootObject
        // wraps doc.Root.
        doc.Save(fileName);
    }

    /// <summary>
    /// Outputs this <see cref="XRoot"/> instance to a <see cref="TextWriter"/>.
    /// </summary>
    /// <param name="textWriter">A <see cref="TextWriter"/> into which this method will write.</param>
    public virtual void Save(System.IO.TextWriter textWriter){
        // textWriter is not disposed here; closing it stays with the caller.
        this.doc.Save(textWriter);
    }

    /// <summary>
    /// Outputs this <see cref="XRoot"/> instance to a <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="writer">A <see cref="XmlWriter"/> into which this method will write.</param>
    public virtual void Save(System.Xml.XmlWriter writer){
        // The writer's XmlWriterSettings decide encoding and layout. Flush or dispose the writer
        // before relying on its output, since it can buffer.
        this.doc.Save(writer);
    }

    /// <summary>
    /// Outputs this <see cref="XRoot"/> instance to a <see cref="TextWriter"/>, optionally disabling formatting.
    /// </summary>
    /// <param name="textWriter">A <see cref="TextWriter"/> into which this method will write.</param>
    /// <param name="options">A set of <see cref="SaveOptions"/>.  Options include <see cref="SaveOptions.DisableFormatting"/> and <see cref="SaveOptions.OmitDuplicateNamespaces"/>. You can also combine them.</param>
    public virtual void Save(System.IO.TextWriter textWriter, SaveOptions options){
        // DisableFormatting suppresses added indentation. OmitDuplicateNamespaces leaves out
        // declarations already in scope.
        this.doc.Save(textWriter, options);
    }

    /// <summary>
    /// Outputs this <see cref="XRoot"/> to a file.
    /// </summary>
    /// <param name="fileName">A <see cref="System.String"/> that contains the name of the file.</param>
    /// <param name="options">A set of <see cref="SaveOptions"/>.  Options include <see cref="SaveOptions.DisableFormatting"/> and <see cref="SaveOptions.OmitDuplicateNamespaces"/>. You can also combine them.</param>
    public virtual void Save(string fileName, SaveOptions options){
        // Replaces an existing file. The options behave as in Save(TextWriter, SaveOptions).
        this.doc.Save(fileName, options);
    }
}
}
