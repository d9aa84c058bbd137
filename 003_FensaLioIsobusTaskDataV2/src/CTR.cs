/*
 * Wraps a CTR element as a typed object whose thirteen string properties, A to M, each map to a
 * same-named attribute in no namespace. A is parsed and written as xs:ID, while B to M use plain
 * xs:string. Every getter passes the attribute to XTypedServices.ParseValue with its datatype, and
 * every setter calls SetAttribute with that same datatype, so reading and writing use matching
 * rules. The class declares no child elements. Instances come from the explicit XElement
 * conversion, Load or Parse, and Save writes the untyped element back out through XTypedServices.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using FensaLio.Isobus.TaskData.V2.Implementations;
    using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
    
    
    public class CTR : FensaLio.Isobus.TaskData.V2.Implementations.CTR, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICTRXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator CTR(XElement xe) {
            // Binds an existing XElement to CTR through the shared type manager; all property
            // access then goes to that element's attributes.
            return XTypedServices.ToXTypedElement<CTR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CTR() {
        }
        
        public string A {
            get {
                // A is the only attribute here typed as xs:ID, so it follows ID rules rather than
                // the plain string rules used for B to M.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        public string B {
            get {
                // B starts the run of xs:string attributes; each of B to M repeats this getter and
                // setter pattern with its own attribute name.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string C {
            get {
                // Attribute C, handled as xs:string like B.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string D {
            get {
                // Attribute D, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string E {
            get {
                // Attribute E, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("E", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("E", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string F {
            get {
                // Attribute F, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("F", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("F", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string G {
            get {
                // Attribute G, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("G", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("G", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string H {
            get {
                // Attribute H, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("H", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("H", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string I {
            get {
                // Attribute I, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("I", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("I", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string J {
            get {
                // Attribute J, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("J", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("J", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string K {
            get {
                // Attribute K, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("K", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("K", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string L {
            get {
                // Attribute L, handled as xs:string.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("L", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("L", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public string M {
            get {
                // Attribute M is the last one and uses the same xs:string pattern.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("M", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("M", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                // Names the element CTR with an empty namespace, the same way the attribute names
                // are built.
                return XName.Get("CTR", "");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                // Marks this type as coming from a schema element, not a named complex type.
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                // Returns the shared type manager, the same instance used by the explicit
                // conversion above.
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(string xmlFile) {
            // Writes the untyped element to the file, with all attributes set so far.
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        public void Save(global::System.IO.TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }
        
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        public static CTR Load(string xmlFile) {
            // Loads a document from the file and types its content as CTR.
            return XTypedServices.Load<CTR>(xmlFile);
        }
        
        public static CTR Load(global::System.IO.TextReader xmlFile) {
            return XTypedServices.Load<CTR>(xmlFile);
        }
        
        public static CTR Parse(string xml) {
            // Builds a CTR from XML text through the same XTypedServices path as Load.
            return XTypedServices.Parse<CTR>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Makes an independent copy, so later changes to the clone's attributes do not affect
            // this instance.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default content model, because only attributes are declared.
            return ContentModelEntity.Default;
        }
    }
}
