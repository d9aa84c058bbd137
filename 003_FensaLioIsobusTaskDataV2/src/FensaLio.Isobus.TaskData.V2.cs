/*
 * Wraps four XML elements, PDT, PDV, PFD and PGP, as typed objects over LINQ to XML using the
 * Xml.Schema.Linq library. No attribute value is cached in a field: each property reads or writes
 * the attribute directly on the underlying element. Each read and write converts through one
 * built-in XML Schema datatype (ID, IDREF, string, hexBinary, long or unsignedLong). PDV and PFD
 * also expose child elements as live lists. Their static constructors fill a per-class dictionary
 * that tells the library which wrapper class to use for each child element name. Every class
 * offers the same Load, Parse, Save and Clone entry points, and the type manager that the library
 * reaches through IXMetaData is always the shared LinqToXsdTypeManager.Instance.
 */
#pragma warning disable 1591

namespace FensaLio.Isobus.TaskData.V2 {
    /// <summary>
    /// Typed view of a PDT element with five attributes and no child elements, so unlike PDV and
    /// PFD it needs no local element dictionary or static constructor; it also satisfies IPDTXml
    /// and IXmlIO on top of its Implementations.PDT base.
    /// </summary>
    public class PDT : FensaLio.Isobus.TaskData.V2.Implementations.PDT, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPDTXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Converts an existing XElement into a PDT through ToXTypedElement, passing the same
        /// shared type manager that the IXMetaData members report, so casts and loads resolve types
        /// the same way.
        /// </summary>
        public static explicit operator PDT(global::System.Xml.Linq.XElement xe) { return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PDT>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Sets no attributes itself, so each attribute property reads whatever the base element
        /// holds until a setter is called.
        /// </summary>
        public PDT() {
        }
        /// <summary>
        /// Attribute A is typed as xs:ID; the getter parses and the setter writes with the same ID
        /// datatype, so a value round-trips through one conversion, and XML Schema requires an ID
        /// value to be unique within a document.
        /// </summary>
        public string A {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"A"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"A")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        /// <summary>
        /// Attribute B is a plain xs:string with no further lexical constraint applied by the
        /// datatype.
        /// </summary>
        public string B {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"B"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"B")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        /// <summary>
        /// Attributes C and D are typed as xs:IDREF, which under XML Schema must match an ID value
        /// declared on some element in the same document, such as the A attribute of another
        /// wrapper here.
        /// </summary>
        public string C {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"C"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"C")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string D {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"D"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"D")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        /// <summary>
        /// Attribute E is xs:hexBinary, so the byte array is stored as hex digit pairs in the
        /// attribute text; for example bytes 0x0A, 0xFF are written as "0AFF" and read back as a
        /// two-byte array.
        /// </summary>
        public System.Byte[] E {
            get {
                return ((global::System.Byte[])(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.Byte[]>(base.Attribute(((global::System.Xml.Linq.XName)(@"E"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.HexBinary).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"E")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        /// <summary>
        /// Element name the library matches against when binding this class; it is "PDT" with no
        /// namespace, so an element in a namespace would not match.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return ((global::System.Xml.Linq.XName)(@"PDT"));
            }
        }
        /// <summary>
        /// Reports that this class maps a schema element rather than a named complex type, which
        /// the library uses when deciding how to wrap and validate it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Hands the library the single shared type manager instance, the same one the cast
        /// operator and child lists use.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// All three Save overloads write the Untyped element, which is the only state the wrapper
        /// holds, so whatever the setters last wrote is what gets saved.
        /// </summary>
        public void Save(string xmlFile) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        public void Save(global::System.IO.TextWriter tw) {
            global::Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        /// <summary>
        /// Reads a whole XML file and returns it wrapped as PDT; the file-path and TextReader
        /// overloads differ only in the source.
        /// </summary>
        public static PDT Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PDT>(xmlFile);
        }
        public static PDT Load(global::System.IO.TextReader xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PDT>(xmlFile);
        }
        /// <summary>
        /// Same as Load but takes the XML text itself as a string.
        /// </summary>
        public static PDT Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PDT>(xml);
        }
        /// <summary>
        /// Returns the copy typed as XTypedElement, so callers that need PDT members must cast the
        /// result.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PDT>(this);
        }
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            #pragma warning disable 0162
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

namespace FensaLio.Isobus.TaskData.V2 {
    /// <summary>
    /// Typed view of a PDV element that can contain further PDV elements, giving a recursive tree,
    /// plus five attributes: A hexBinary, B long and C, D, E as IDREF.
    /// </summary>
    public class PDV : FensaLio.Isobus.TaskData.V2.Implementations.PDV, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPDVXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, global::Xml.Schema.Linq.IXMetaData {
        public static explicit operator PDV(global::System.Xml.Linq.XElement xe) { return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PDV>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Runs once per type before first use; the dictionary must be created before
        /// BuildElementDictionary runs, because that method calls Add on the field and would fail
        /// on a null dictionary.
        /// </summary>
        static PDV() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
        }
        public PDV() {
        }
        /// <summary>
        /// Cache for the child list; stays null until PDV1 is first read or set to a non-null
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<PDV> PDV1Field;
        /// <summary>
        /// Child PDV elements are exposed under the name PDV1 because C# forbids a member with the
        /// same name as its enclosing class. The getter creates the list on first access, bound to
        /// this element and to the child name "PDV" in no namespace, so edits to the list edit the
        /// XML children.
        /// </summary>
        public global::System.Collections.Generic.IList<PDV> PDV1 {
            get {
                if ((this.PDV1Field == null)) {
                    this.PDV1Field = new global::Xml.Schema.Linq.XTypedList<PDV>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PDV", ""));
                }
                return this.PDV1Field;
            }
            set {
                // A null assignment only drops the cached list; the next read of PDV1 builds a
                // fresh list bound to the same element.
                if ((value == null)) {
                    this.PDV1Field = null;
                }
                else {
                    // On the first non-null set, Initialize builds the bound list from the given
                    // values; once a list exists, SetList replaces its contents in place instead
                    // of creating a second list.
                    if ((this.PDV1Field == null)) {
                        this.PDV1Field = global::Xml.Schema.Linq.XTypedList<PDV>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PDV", ""));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.PDV1Field, value);
                    }
                }
            }
        }
        /// <summary>
        /// Attribute A uses xs:hexBinary, so for example a byte array 0x01, 0x2C is stored as
        /// "012C".
        /// </summary>
        public System.Byte[] A {
            get {
                return ((global::System.Byte[])(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.Byte[]>(base.Attribute(((global::System.Xml.Linq.XName)(@"A"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.HexBinary).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"A")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        /// <summary>
        /// Attribute B is xs:long, covering -9223372036854775808 to 9223372036854775807; text
        /// outside that range or not an integer cannot be parsed into the property.
        /// </summary>
        public long B {
            get {
                return ((long)(global::Xml.Schema.Linq.XTypedServices.ParseValue<long>(base.Attribute(((global::System.Xml.Linq.XName)(@"B"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"B")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        /// <summary>
        /// Attributes C, D and E are xs:IDREF and so must each name an ID value present elsewhere
        /// in the same document.
        /// </summary>
        public string C {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"C"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"C")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string D {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"D"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"D")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string E {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"E"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"E")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        /// <summary>
        /// Shared by every PDV instance and filled once by the static constructor; it maps child
        /// element names to the wrapper class used for them.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        /// <summary>
        /// Lets the library look up which class to use when it meets a child element of a PDV.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        /// <summary>
        /// Binds this class to elements named "PDV" in no namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return ((global::System.Xml.Linq.XName)(@"PDV"));
            }
        }
        /// <summary>
        /// Marks this class as mapping a schema element, as in the other wrappers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Returns the shared type manager, the same instance the PDV1 list is built with.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Writes the underlying untyped element, children included, since the child list edits
        /// that element directly.
        /// </summary>
        public void Save(string xmlFile) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        public void Save(global::System.IO.TextWriter tw) {
            global::Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        /// <summary>
        /// Loads and wraps a PDV tree from a file path or a TextReader.
        /// </summary>
        public static PDV Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PDV>(xmlFile);
        }
        public static PDV Load(global::System.IO.TextReader xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PDV>(xmlFile);
        }
        /// <summary>
        /// Parses XML text straight into a PDV tree.
        /// </summary>
        public static PDV Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PDV>(xml);
        }
        /// <summary>
        /// Copy is returned as XTypedElement; cast it back to PDV to use the typed members.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PDV>(this);
        }
        /// <summary>
        /// Registers the single child name "PDV" mapped to PDV itself; Dictionary.Add throws on a
        /// repeated key, and this method is only called from the static constructor.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PDV", ""), typeof(PDV));
        }
        /// <summary>
        /// No ordered content model is declared, so children are handled by name through the
        /// dictionary above.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            #pragma warning disable 0162
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

namespace FensaLio.Isobus.TaskData.V2 {
    public class PFD : FensaLio.Isobus.TaskData.V2.Implementations.PFD, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPFDXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, global::Xml.Schema.Linq.IXMetaData {
        public static explicit operator PFD(global::System.Xml.Linq.XElement xe) { return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PFD>(xe, LinqToXsdTypeManager.Instance); }
        /// <summary>
        /// Creates the dictionary before filling it, in the same order and for the same reason as
        /// in PDV.
        /// </summary>
        static PFD() {
            localElementDictionary = new global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type>();
            BuildElementDictionary();
        }
        public PFD() {
        }
        /// <summary>
        /// Lazily filled cache behind the LSG property; null means no list has been bound yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<LSG> LSGField;
        /// <summary>
        /// The getter binds a list to this element under the child name "LSG" on first access. The
        /// setter clears the cache on null, builds it with Initialize on the first non-null value,
        /// and otherwise replaces the contents through SetList.
        /// </summary>
        public global::System.Collections.Generic.IList<LSG> LSG {
            get {
                if ((this.LSGField == null)) {
                    this.LSGField = new global::Xml.Schema.Linq.XTypedList<LSG>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("LSG", ""));
                }
                return this.LSGField;
            }
            set {
                if ((value == null)) {
                    this.LSGField = null;
                }
                else {
                    if ((this.LSGField == null)) {
                        this.LSGField = global::Xml.Schema.Linq.XTypedList<LSG>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("LSG", ""));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.LSGField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Cache behind the PLN property, created on first use like LSGField.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<PLN> PLNField;
        /// <summary>
        /// Follows the same three-way setter logic as LSG, bound to child elements named "PLN" in
        /// no namespace.
        /// </summary>
        public global::System.Collections.Generic.IList<PLN> PLN {
            get {
                if ((this.PLNField == null)) {
                    this.PLNField = new global::Xml.Schema.Linq.XTypedList<PLN>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PLN", ""));
                }
                return this.PLNField;
            }
            set {
                if ((value == null)) {
                    this.PLNField = null;
                }
                else {
                    if ((this.PLNField == null)) {
                        this.PLNField = global::Xml.Schema.Linq.XTypedList<PLN>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PLN", ""));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.PLNField, value);
                    }
                }
            }
        }
        /// <summary>
        /// Cache behind the PNT property, null until first use.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::Xml.Schema.Linq.XTypedList<PNT> PNTField;
        /// <summary>
        /// Follows the same lazy-bind and replace logic, for child elements named "PNT".
        /// </summary>
        public global::System.Collections.Generic.IList<PNT> PNT {
            get {
                if ((this.PNTField == null)) {
                    this.PNTField = new global::Xml.Schema.Linq.XTypedList<PNT>(this, LinqToXsdTypeManager.Instance, global::System.Xml.Linq.XName.Get("PNT", ""));
                }
                return this.PNTField;
            }
            set {
                if ((value == null)) {
                    this.PNTField = null;
                }
                else {
                    if ((this.PNTField == null)) {
                        this.PNTField = global::Xml.Schema.Linq.XTypedList<PNT>.Initialize(this, LinqToXsdTypeManager.Instance, value, global::System.Xml.Linq.XName.Get("PNT", ""));
                    }
                    else {
                        global::Xml.Schema.Linq.XTypedServices.SetList(this.PNTField, value);
                    }
                }
            }
        }
        public string A {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"A"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"A")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        /// <summary>
        /// Attributes B and C are both plain xs:string values.
        /// </summary>
        public string B {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"B"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"B")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        public string C {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"C"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"C")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        /// <summary>
        /// Attribute D is xs:unsignedLong, covering 0 to 18446744073709551615; a negative number in
        /// the attribute text cannot be parsed into this property.
        /// </summary>
        public ulong D {
            get {
                return ((ulong)(global::Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(base.Attribute(((global::System.Xml.Linq.XName)(@"D"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"D")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        public string E {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"E"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"E")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string F {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"F"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"F")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string G {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"G"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"G")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string H {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"H"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"H")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        public string I {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"I"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"I")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        /// <summary>
        /// Shared by all PFD instances; holds the three child-name mappings added by
        /// BuildElementDictionary.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> localElementDictionary;
        /// <summary>
        /// Exposes the mappings so the library can wrap LSG, PLN and PNT children with their own
        /// classes.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Collections.Generic.Dictionary<global::System.Xml.Linq.XName, global::System.Type> global::Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        /// <summary>
        /// Binds this class to elements named "PFD" with no namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return ((global::System.Xml.Linq.XName)(@"PFD"));
            }
        }
        /// <summary>
        /// Marks the class as mapping an element rather than a named type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Returns the shared type manager used by the three child lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Writes the untyped element with all attributes and child elements as they currently
        /// stand.
        /// </summary>
        public void Save(string xmlFile) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        public void Save(global::System.IO.TextWriter tw) {
            global::Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        /// <summary>
        /// Loads and wraps a PFD element from a file path or a TextReader.
        /// </summary>
        public static PFD Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PFD>(xmlFile);
        }
        public static PFD Load(global::System.IO.TextReader xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PFD>(xmlFile);
        }
        /// <summary>
        /// Parses XML text into a PFD wrapper.
        /// </summary>
        public static PFD Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PFD>(xml);
        }
        /// <summary>
        /// Result comes back as XTypedElement and needs a cast to PFD.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PFD>(this);
        }
        /// <summary>
        /// Adds one entry per child name; the three keys are distinct, so no Add call throws, and
        /// all three must be present for children to be wrapped with their own classes.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("LSG", ""), typeof(LSG));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PLN", ""), typeof(PLN));
            localElementDictionary.Add(global::System.Xml.Linq.XName.Get("PNT", ""), typeof(PNT));
        }
        /// <summary>
        /// Default content model, so child order is not enforced here.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            #pragma warning disable 0162
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

namespace FensaLio.Isobus.TaskData.V2 {
    /// <summary>
    /// Typed view of a PGP element with only two attributes, A as xs:ID and B as xs:string, and no
    /// child elements, so it carries no element dictionary.
    /// </summary>
    public class PGP : FensaLio.Isobus.TaskData.V2.Implementations.PGP, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPGPXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, global::Xml.Schema.Linq.IXMetaData {
        /// <summary>
        /// Wraps an existing XElement as PGP using the shared type manager.
        /// </summary>
        public static explicit operator PGP(global::System.Xml.Linq.XElement xe) { return global::Xml.Schema.Linq.XTypedServices.ToXTypedElement<PGP>(xe, LinqToXsdTypeManager.Instance); }
        public PGP() {
        }
        /// <summary>
        /// Attribute A is xs:ID and must be unique in the document.
        /// </summary>
        public string A {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"A"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"A")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        /// <summary>
        /// Attribute B is a plain string read and written through the xs:string datatype.
        /// </summary>
        public string B {
            get {
                return ((global::System.String)(global::Xml.Schema.Linq.XTypedServices.ParseValue<global::System.String>(base.Attribute(((global::System.Xml.Linq.XName)(@"B"))), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype)));
            }
            set {
                base.SetAttribute(((global::System.Xml.Linq.XName)(@"B")), (global::System.Object)(value), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        /// <summary>
        /// Binds this class to elements named "PGP" in no namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName global::Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return ((global::System.Xml.Linq.XName)(@"PGP"));
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.SchemaOrigin global::Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return global::Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        /// <summary>
        /// Returns the same shared type manager instance as every other wrapper here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        global::Xml.Schema.Linq.ILinqToXsdTypeManager global::Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        /// <summary>
        /// Save overloads write the untyped element holding the two attributes.
        /// </summary>
        public void Save(string xmlFile) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        public void Save(global::System.IO.TextWriter tw) {
            global::Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            global::Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        /// <summary>
        /// Loads a PGP element from a file path or a TextReader.
        /// </summary>
        public static PGP Load(string xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PGP>(xmlFile);
        }
        public static PGP Load(global::System.IO.TextReader xmlFile) {
            return global::Xml.Schema.Linq.XTypedServices.Load<PGP>(xmlFile);
        }
        public static PGP Parse(string xml) {
            return global::Xml.Schema.Linq.XTypedServices.Parse<PGP>(xml);
        }
        /// <summary>
        /// Copy is typed as XTypedElement and needs a cast back to PGP.
        /// </summary>
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PGP>(this);
        }
        /// <summary>
        /// Default content model, since PGP declares no children.
        /// </summary>
        global::Xml.Schema.Linq.ContentModelEntity global::Xml.Schema.Linq.IXMetaData.GetContentModel() {
            #pragma warning disable 0162
            return global::Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}

#pragma warning restore 1591
