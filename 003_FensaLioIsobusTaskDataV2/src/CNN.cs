/*
 * Wraps an XML element named CNN as a typed LINQ to XSD object with four string properties. The
 * properties read and write attributes A to D, and each one is parsed and written with the
 * built-in xs:IDREF datatype. The explicit conversion, the Load overloads and Parse create
 * instances through XTypedServices using the shared LinqToXsdTypeManager. Save writes the
 * underlying untyped element back out. The IXMetaData members give the library the element name,
 * origin, type manager and content model it uses to handle this class.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using FensaLio.Isobus.TaskData.V2.Implementations;
    using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
    
    
    public class CNN : FensaLio.Isobus.TaskData.V2.Implementations.CNN, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICNNXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Binds an existing XElement to this class through the shared type manager, so later
        /// property reads and writes act on that element's attributes.
        /// </summary>
        public static explicit operator CNN(XElement xe) {
            return XTypedServices.ToXTypedElement<CNN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CNN() {
        }
        
        public string A {
            get {
                // Looks up attribute A in no namespace and parses its text with the xs:IDREF
                // datatype; the setter passes the same datatype, so reading and writing use one
                // set of rules.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        public string B {
            get {
                // Same pattern as A, for attribute B, also typed as xs:IDREF.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        public string C {
            get {
                // Same pattern as A, for attribute C, typed as xs:IDREF.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        public string D {
            get {
                // Same pattern as A, for attribute D, typed as xs:IDREF.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // The element name has an empty namespace string, the same as the attribute names
                // used by the properties above.
                return XName.Get("CNN", "");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(string xmlFile) {
            // Serializes Untyped, the XElement behind this object, so every value set through the
            // properties is written out as stored attribute text.
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        public void Save(global::System.IO.TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }
        
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        public static CNN Load(string xmlFile) {
            // Reads a whole document from the file and returns its content typed as CNN.
            return XTypedServices.Load<CNN>(xmlFile);
        }
        
        public static CNN Load(global::System.IO.TextReader xmlFile) {
            return XTypedServices.Load<CNN>(xmlFile);
        }
        
        public static CNN Parse(string xml) {
            // Parses XML text instead of reading a file; otherwise it behaves like Load.
            return XTypedServices.Parse<CNN>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Copies through XTypedServices, so the caller gets a separate typed object rather
            // than this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Returns the default content model, because this class declares no child element
            // properties.
            return ContentModelEntity.Default;
        }
    }
}
