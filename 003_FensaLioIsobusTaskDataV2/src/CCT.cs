/*
 * Wraps an XML element named CCT, in no namespace, as a typed LINQ to XSD object with four
 * attributes and any number of CCL child elements. The CCL property exposes those children as a
 * list bound to this element; the list is created on first read and kept in an instance field. The
 * static constructor fills the shared map that tells the library which type wraps a CCL child.
 * Attributes are read and written on the underlying XElement each time, Load, Parse and the cast
 * create instances, and Save writes them out.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    
    // ReSharper disable UseNameofExpression
    public class CCT : FensaLio.Isobus.TaskData.V2.Implementations.CCT, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICCTXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached list wrapper for the CCL children; it is null until the CCL property is first
        /// read or set to a non-null list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CCL> CCLField;
        
        /// <summary>
        /// Shared by all instances; it is filled once in the static constructor with the single
        /// entry mapping CCL to the CCL type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        public static explicit operator CCT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CCT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Create the map before BuildElementDictionary calls Add on it, otherwise Add throws
        /// NullReferenceException.
        /// </summary>
        static CCT() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public CCT() {
        }
        
        /// <summary>
        /// The list is bound to this element and the child name CCL, so its items come from and go
        /// to this element's CCL children.
        /// </summary>
        public System.Collections.Generic.IList<CCL> CCL {
            get {
                // Lazy creation: the first read builds the wrapper, and later reads return the
                // same one.
                if ((this.CCLField == null)) {
                    this.CCLField = new Xml.Schema.Linq.XTypedList<CCL>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CCL", ""));
                }
                return this.CCLField;
            }
            set {
                // Assigning null only drops the cached wrapper; the next read builds a new one.
                if ((value == null)) {
                    this.CCLField = null;
                }
                else {
                    // With no wrapper yet, Initialize builds one around this element from the
                    // given items.
                    if ((this.CCLField == null)) {
                        this.CCLField = Xml.Schema.Linq.XTypedList<CCL>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CCL", ""));
                    }
                    else {
                        // A wrapper already exists, so SetList loads the given items into it and
                        // the same list object stays cached.
                        Xml.Schema.Linq.XTypedServices.SetList<CCL>(this.CCLField, value);
                    }
                }
            }
        }
        
        /// <summary>
        /// A is typed xs:ID, which under XML Schema rules must be unique among ID values in one
        /// document.
        /// </summary>
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// C is typed xs:NMTOKEN: a single token of name characters with no spaces, so 12AB is
        /// valid but 12 AB is not.
        /// </summary>
        public string C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// D is typed xs:IDREF, which under XML Schema rules must match some xs:ID value in the
        /// same document.
        /// </summary>
        public string D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// Gives the library the static map, so the same dictionary object serves every CCT.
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
                return System.Xml.Linq.XName.Get("CCT", "");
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
        /// Each Save overload writes Untyped, including any CCL children added through the list.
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
        
        public static CCT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCT>(xmlFile);
        }
        
        public static CCT Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CCT>(xmlFile);
        }
        
        public static CCT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CCT>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CCT>(this);
        }
        
        /// <summary>
        /// Called once, from the static constructor; a second call would throw because
        /// Dictionary.Add rejects the existing CCL key.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CCL", ""), typeof(CCL));
        }
        
        /// <summary>
        /// Returns the default content model, unlike CAN, which supplies a choice model.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class CCT
} // end of namespace
