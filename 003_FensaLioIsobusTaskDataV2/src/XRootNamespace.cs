using System;
using Xml.Schema.Linq;
using System.Xml.Linq;
using System.Diagnostics;

namespace FensaLio.Isobus.TaskData.V2
{
/// <summary>
/// Represents the document and the root element of the generated XML from the schema when the schema has a target namespace.
/// </summary>
public class XRootNamespace{
    /// <summary>
    /// The document that every Save overload writes. Each constructor and each Load or Parse
    /// factory assigns it before handing the instance out, so callers never see it null.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private XDocument doc;
    /// <summary>
    /// Typed view of the root element. Each per-type getter casts it with "as", so a getter returns
    /// null unless the root was built as that type or loaded into it. Constructors store their
    /// argument here; the factories store what ToXTypedElement produced from doc.Root.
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
    /// Leaves both fields null. Only the Load and Parse factories call it, and each one either
    /// assigns doc and rootObject or throws before returning. No half-built instance reaches a
    /// caller.
    /// </summary>
    private XRootNamespace(){}
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(ASP root){
        // root.Untyped is read before any field is set, so a null root throws
        // NullReferenceException and leaves nothing assigned. LINQ to XML adds a parentless
        // element to the new document as it is, but copies an element that already has a parent.
        // In that case doc.Root is the copy, and later edits through rootObject do not reach what
        // Save writes. Pass an element that is not attached to another tree.
        doc = new XDocument(root.Untyped);
        // The argument itself is kept rather than a new wrapper, so the ASP getter returns the
        // very instance the caller passed in.
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CCT root){
        // A bare null literal does not compile against these constructors because the call is
        // ambiguous among the overloads. A cast picks an overload, but the null still throws on
        // root.Untyped.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CCG root){
        // Same two steps as every constructor here. The document takes root.Untyped first, then
        // rootObject keeps root, so the CCG getter returns this argument.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CCL root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CLD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CRG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CNN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CTP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CVT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CPC root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(CTR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DLT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DLV root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DVC root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DET root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DOR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DPD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DPT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(DVP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(FRM root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(GRD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(ISO11783_TaskData root){
        // After this constructor the ISO11783_TaskData getter returns root. The other getters
        // return root only if its runtime type also converts to theirs.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(LSG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(OTQ root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(OTR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(OTP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PFD root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PNT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PLN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PTN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PDV root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PDT root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(PGP root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(TSK root){
        // As above: the TSK getter returns this argument, and Save writes doc, whose root is
        // root.Untyped when that element had no parent.
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(TIM root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(TLG root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(TZN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(VPN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(WKR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(WAN root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Initializes a new <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <param name="root">The root element of the xml document.</param>
    public XRootNamespace(XFR root){
        doc = new XDocument(root.Untyped);
        this.rootObject = root;
    }
    /// <summary>
    /// Gets the <see cref="XDocument"/> instance wrapped by the <see cref="XRootNamespace"/> instance.
    /// </summary>
    /// <value>The <see cref="XDocument"/> instance wrapped by the <see cref="XRootNamespace"/> instance.</value>
    public XDocument XDocument {get{return doc;}}
    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance by using the specified file. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <param name="xmlFile">The file specified.</param>
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Load(string xmlFile) {
        // The factories start from the private constructor and fill both fields themselves,
        // because the root's type is only known after the XML has been read.
        XRootNamespace xRootNamespace = new XRootNamespace();
        // The string is a file path or URI, not XML markup; use Parse for markup. A missing file,
        // malformed XML or a document with no root element throws here. doc.Root below is
        // therefore never null.
        xRootNamespace.doc = XDocument.Load(xmlFile);
        // The type manager maps the root element's name to one of the generated typed classes. A
        // null result means the name matched none of them.
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        // An unrecognised root fails the whole load. The alternative would be an instance whose
        // typed getters all return null.
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            // Assigned only after the null check, so every instance a factory returns has a
            // non-null rootObject.
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance from a specified file. This also loads the XML data into the underlying <see cref="XDocument"/>, and optionally preserves white space in element content.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="xmlFile">The file specified.</param>
    /// <param name="options">A set of <see cref="LoadOptions"/>.  Options include <see cref="LoadOptions.PreserveWhitespace"/> and <see cref="LoadOptions.SetBaseUri"/>. You can also combine them.</param>
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Load(string xmlFile, LoadOptions options) {
        XRootNamespace xRootNamespace = new XRootNamespace();
        // LoadOptions.PreserveWhitespace keeps insignificant whitespace as text nodes, and a later
        // Save writes them back. SetLineInfo records positions readable through IXmlLineInfo. The
        // remaining steps match Load(string).
        xRootNamespace.doc = XDocument.Load(xmlFile, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance from a <see cref="TextReader"/>.  This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="textReader">The <see cref="TextReader"/>.</param>
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Load(System.IO.TextReader textReader){
        XRootNamespace xRootNamespace = new XRootNamespace();
        // Reads the document from the reader's current position. This method never disposes
        // textReader; the caller owns it.
        xRootNamespace.doc = XDocument.Load(textReader);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance from a <see cref="TextReader"/>. This also loads the XML data into the underlying <see cref="XDocument"/>, and optionally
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
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Load(System.IO.TextReader textReader, LoadOptions options){
        XRootNamespace xRootNamespace = new XRootNamespace();
        // Same as Load(TextReader), with options applied as in Load(string, LoadOptions). The
        // caller still owns and disposes textReader.
        xRootNamespace.doc = XDocument.Load(textReader, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance from an <see cref="XmlReader"/>. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="xmlReader">The <see cref="XmlReader"/>.</param>
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Load(System.Xml.XmlReader xmlReader){
        XRootNamespace xRootNamespace = new XRootNamespace();
        // The XmlReader parses under its own settings, so its DTD and validation choices govern
        // what ends up in doc. The caller keeps ownership of xmlReader.
        xRootNamespace.doc = XDocument.Load(xmlReader);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance and using the specified string. This also loads the XML data into the underlying <see cref="XDocument"/>.
    /// </summary>
    /// <remarks>
    ///	XML entities, such as &lt; and &#160;, are automatically expanded (parsed) by the <see cref="XDocument"/>. CDATA nodes are preserved as CDATA nodes; that is, they are not changed to XText nodes.
    ///	
    ///	
    ///	XmlnsAttribute, XmlnsDeclaration, and XmlnsPrefix are refactored into the XAttribute object, and as a result are no longer a separate class or subtype.
    /// </remarks>
    /// <param name="text">A <see cref="System.String"/> that contains XML.</param>
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Parse(string text) {
        XRootNamespace xRootNamespace = new XRootNamespace();
        // text must be XML markup, not a path. Text with no root element or malformed markup
        // throws XmlException here, before any type lookup.
        xRootNamespace.doc = XDocument.Parse(text);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Creates a new <see cref="XRootNamespace"/> instance using the specified string, and optionally preserves whitespace nodes, and sets the <see cref="XObject.BaseUri"/> property, and retains line information. 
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
    /// <returns>A new <see cref="XRootNamespace"/> instance.</returns>
    public static XRootNamespace Parse(string text, LoadOptions options) {
        XRootNamespace xRootNamespace = new XRootNamespace();
        // The options act as in Load(string, LoadOptions). SetBaseUri has no source location to
        // record when the input is a string.
        xRootNamespace.doc = XDocument.Parse(text, options);
        XTypedElement rootObject = XTypedServices.ToXTypedElement(xRootNamespace.doc.Root, LinqToXsdTypeManager.Instance);
        if (rootObject == null){
            throw new LinqToXsdException("Invalid root element in xml document.");
        }
        else{
            xRootNamespace.rootObject = rootObject;
        }
        return xRootNamespace;
    }

    /// <summary>
    /// Outputs this <see cref="XRootNamespace"/> instance to a file, overwriting an existing file, if it exists.
    /// </summary>
    /// <param name="fileName">A <see cref="System.String"/> that contains the name of the file.</param>
    public virtual void Save(string fileName) {
        // Replaces an existing file. Without SaveOptions the output is indented. Only doc is
        // written, so typed edits appear in the file only when rootObject wraps doc.Root.
        doc.Save(fileName);
    }

    /// <summary>
    /// Outputs this <see cref="XRootNamespace"/> instance to a <see cref="TextWriter"/>.
    /// </summary>
    /// <param name="textWriter">A <see cref="TextWriter"/> into which this method will write.</param>
    public virtual void Save(System.IO.TextWriter textWriter){
        // This method never disposes textWriter; the caller owns it and decides when to close it.
        this.doc.Save(textWriter);
    }

    /// <summary>
    /// Outputs this <see cref="XRootNamespace"/> instance to a <see cref="XmlWriter"/>.
    /// </summary>
    /// <param name="writer">A <see cref="XmlWriter"/> into which this method will write.</param>
    public virtual void Save(System.Xml.XmlWriter writer){
        // Output follows the writer's own XmlWriterSettings, such as encoding and indentation.
        // XmlWriter can buffer, so flush or dispose it before reading what was written.
        this.doc.Save(writer);
    }

    /// <summary>
    /// Outputs this <see cref="XRootNamespace"/> instance to a <see cref="TextWriter"/>, optionally disabling formatting.
    /// </summary>
    /// <param name="textWriter">A <see cref="TextWriter"/> into which this method will write.</param>
    /// <param name="options">A set of <see cref="SaveOptions"/>.  Options include <see cref="SaveOptions.DisableFormatting"/> and <see cref="SaveOptions.OmitDuplicateNamespaces"/>. You can also combine them.</param>
    public virtual void Save(System.IO.TextWriter textWriter, SaveOptions options){
        // DisableFormatting writes without added indentation or line breaks.
        // OmitDuplicateNamespaces drops namespace declarations already in scope from an ancestor.
        this.doc.Save(textWriter, options);
    }

    /// <summary>
    /// Outputs this <see cref="XRootNamespace"/> to a file.
    /// </summary>
    /// <param name="fileName">A <see cref="System.String"/> that contains the name of the file.</param>
    /// <param name="options">A set of <see cref="SaveOptions"/>.  Options include <see cref="SaveOptions.DisableFormatting"/> and <see cref="SaveOptions.OmitDuplicateNamespaces"/>. You can also combine them.</param>
    public virtual void Save(string fileName, SaveOptions options){
        // Replaces an existing file. The options behave as in Save(TextWriter, SaveOptions).
        this.doc.Save(fileName, options);
    }
}
}
