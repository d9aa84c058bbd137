/*
 * Wraps an XML element named CCG, in no namespace, as a typed LINQ to XSD object with two
 * attributes and no child elements, so it needs no element map or static constructor. A and B are
 * read from and written to the underlying XElement on every access. The cast, Load and Parse
 * create instances, and the Save overloads write the element back.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    
    // ReSharper disable UseNameofExpression
    public class CCG : FensaLio.Isobus.TaskData.V2.Implementations.CCG, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCGXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Binds an existing XElement to a typed CCG through the shared type manager.
        /// </summary>
        public static explicit operator CCG(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CCG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CCG() {
        }
        
        /// <summary>
        /// Typed xs:ID, whose values under XML Schema rules must be unique among ID values in one
        /// document; it is held here as a plain string.
        /// </summary>
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        /// <summary>
        /// B uses plain xs:string, so no uniqueness rule applies to it.
        /// </summary>
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// The library matches this type to an element by the name CCG with an empty namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CCG", "");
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
        
        /// <summary>
        /// Every Save overload serializes Untyped, the wrapped element, so all attribute changes
        /// are included.
        /// </summary>
        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        /// <summary>
        /// Load reads from a file path or a reader, and Parse reads from a string; both return a
        /// typed CCG.
        /// </summary>
        public static CCG Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCG>(xmlFile);
        }
        
        public static CCG Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCG>(xmlFile);
        }
        
        public static CCG Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CCG>(xml);
        }
        
        /// <summary>
        /// Returns the copy as XTypedElement; cast it back to CCG to use A and B.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CCG>(this);
        }
        
        /// <summary>
        /// Returns the default content model, because CCG has no child elements to order.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class CCG
} // end of namespace
