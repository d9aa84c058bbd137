/*
 * Wraps an XML element named CLD, in no namespace, as a typed LINQ to XSD object with an ID
 * attribute A, an optional byte attribute B and any number of CRG children. The CRG property hands
 * out a list wrapper that is bound to this element and cached per instance. The static constructor
 * builds the shared map from the child name CRG to its type. Attributes are read from the
 * underlying XElement on each access, the cast, Load and Parse create instances, and the Save
 * overloads write them out.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    
    // ReSharper disable UseNameofExpression
    public class CLD : FensaLio.Isobus.TaskData.V2.Implementations.CLD, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICLDXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Cached wrapper over the CRG children; it stays null until CRG is read or given a
        /// non-null list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<CRG> CRGField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        public static explicit operator CLD(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<CLD>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary is created first because BuildElementDictionary adds to it; this runs
        /// once, before CLD is first used.
        /// </summary>
        static CLD() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public CLD() {
        }
        
        /// <summary>
        /// The first read builds the wrapper, tied to this element and the child name CRG, and
        /// later reads return that same object.
        /// </summary>
        public System.Collections.Generic.IList<CRG> CRG {
            get {
                if ((this.CRGField == null)) {
                    this.CRGField = new Xml.Schema.Linq.XTypedList<CRG>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("CRG", ""));
                }
                return this.CRGField;
            }
            set {
                // Assigning null clears only the cached field, so the next read makes a fresh
                // wrapper.
                if ((value == null)) {
                    this.CRGField = null;
                }
                else {
                    // The first assignment wraps the given items with Initialize; later
                    // assignments pass them to the existing wrapper through SetList, so the same
                    // list object is kept.
                    if ((this.CRGField == null)) {
                        this.CRGField = Xml.Schema.Linq.XTypedList<CRG>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("CRG", ""));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<CRG>(this.CRGField, value);
                    }
                }
            }
        }
        
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        /// <summary>
        /// Nullable because the attribute may be absent: a missing B attribute gives null, while
        /// B="200" gives 200.
        /// </summary>
        public System.Nullable<byte> B {
            get {
                System.Xml.Linq.XAttribute tempAttribute = this.Attribute(System.Xml.Linq.XName.Get("B", ""));
                if ((tempAttribute == null)) {
                    return default(System.Nullable<byte>);
                }
                else {
                    // Parsed with xs:unsignedByte, whose range of 0 to 255 matches the byte it is
                    // stored in.
                    return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(tempAttribute, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype));
                }
            }
            // The setter passes the nullable value with the same unsignedByte datatype that is
            // used for reading.
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Hands the library the static map, one dictionary shared by every CLD.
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
                return System.Xml.Linq.XName.Get("CLD", "");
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
        /// Save writes Untyped, so it includes attribute changes and any CRG children added through
        /// the list.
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
        
        public static CLD Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLD>(xmlFile);
        }
        
        public static CLD Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<CLD>(xmlFile);
        }
        
        public static CLD Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<CLD>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<CLD>(this);
        }
        
        /// <summary>
        /// Its only caller is the static constructor; a repeat call would throw because
        /// Dictionary.Add rejects the existing CRG key.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("CRG", ""), typeof(CRG));
        }
        
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class CLD
} // end of namespace
