/*
 * Wraps an XML element named CCL, in no namespace, as a typed LINQ to XSD object carrying
 * attributes A and B and no child elements. Both properties go to the underlying XElement on each
 * call rather than to fields. Instances come from the explicit cast, Load or Parse, and the Save
 * overloads write the wrapped element out. The IXMetaData members give the library the name, the
 * origin, the type manager and the default content model.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    
    // ReSharper disable UseNameofExpression
    public class CCL : FensaLio.Isobus.TaskData.V2.Implementations.CCL, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCLXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Binds an existing XElement to a typed CCL through the shared LinqToXsdTypeManager.
        /// </summary>
        public static explicit operator CCL(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CCL>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CCL() {
        }
        
        /// <summary>
        /// A is typed xs:ID, so under XML Schema rules no two ID values in one document may be
        /// equal; the property itself returns a plain string.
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
        /// B uses the plain xs:string datatype.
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
        /// The name is CCL with an empty namespace string, so an element with any namespace set
        /// does not match it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CCL", "");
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
        /// The Save overloads serialize Untyped, so they write every attribute change made through
        /// A and B.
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
        
        public static CCL Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCL>(xmlFile);
        }
        
        public static CCL Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCL>(xmlFile);
        }
        
        public static CCL Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CCL>(xml);
        }
        
        /// <summary>
        /// The copy is typed XTypedElement, so a cast back to CCL is needed.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CCL>(this);
        }
        
        /// <summary>
        /// CCL has no child elements, so the default content model is enough.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class CCL
} // end of namespace
