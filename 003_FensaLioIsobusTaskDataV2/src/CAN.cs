/*
 * Wraps an XML element named CAN, in no namespace, in a typed LINQ to XSD object. Its attributes
 * A, B and C and its single child ASP are read and written straight on the underlying XElement,
 * with nothing cached in instance fields. The static constructor builds a shared name-to-type map
 * and a content model, and the library reaches both through the IXMetaData members. Load, Parse
 * and the explicit cast create instances, and the Save overloads write the element back out.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    
    // ReSharper disable UseNameofExpression
    public class CAN : FensaLio.Isobus.TaskData.V2.Implementations.CAN, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICANXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Shared by all instances; it maps the child name ASP to the ASP type and is returned
        /// unchanged by LocalElementsDictionary.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Turns an existing XElement into a typed CAN through the same shared type manager that
        /// the TypeManager member reports.
        /// </summary>
        public static explicit operator CAN(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CAN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must exist before BuildElementDictionary adds to it, or Add throws
        /// NullReferenceException; as a static constructor this runs once, before CAN is first
        /// used.
        /// </summary>
        static CAN() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A choice whose only option is ASP; GetContentModel hands it to the library.
            contentModel = new Xml.Schema.Linq.ChoiceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ASP", ""))});
        }
        
        public CAN() {
        }
        
        /// <summary>
        /// Goes through the ASP setter, so the child is stored exactly as a later assignment would
        /// store it.
        /// </summary>
        public CAN(ASP ASP) {
            this.ASP = ASP;
        }
        
        /// <summary>
        /// Each get looks ASP up by name and casts the result; each set passes the value to
        /// SetElement.
        /// </summary>
        public ASP ASP {
            get {
                return ((ASP)(this.GetElement(System.Xml.Linq.XName.Get("ASP", ""))));
            }
            set {
                this.SetElement(System.Xml.Linq.XName.Get("ASP", ""), value);
            }
        }
        
        /// <summary>
        /// A and B are typed xs:IDREF, which under XML Schema rules must match an xs:ID elsewhere
        /// in the same document; here they remain plain strings.
        /// </summary>
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// Plain xs:string, so C carries none of the ID reference rules of A and B.
        /// </summary>
        public string C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Explicit interface members are seen by the library, not through a CAN reference.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("CAN", "");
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
        /// Each Save overload writes Untyped, the wrapped XElement, so the output reflects every
        /// property change made so far.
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
        
        public static CAN Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CAN>(xmlFile);
        }
        
        public static CAN Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CAN>(xmlFile);
        }
        
        public static CAN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CAN>(xml);
        }
        
        /// <summary>
        /// The copy comes back typed as XTypedElement, so callers must cast it to CAN.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CAN>(this);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so this must run only once; the static
        /// constructor is its only caller.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ASP", ""), typeof(ASP));
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    } // end of class CAN
} // end of namespace
