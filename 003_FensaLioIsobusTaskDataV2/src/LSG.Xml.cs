/*
 * Wraps an LSG XML element as a typed object: the PNT list and the attributes A to E read from and
 * write to the underlying XElement on each access. Only the PNT list view is cached, in PNTField.
 * The static constructor fills a name-to-type map with PNT so the shared type manager can turn
 * child PNT elements into PNT objects, and the IXMetaData members hand that map, the name LSG and
 * the type manager to the library. Instances come from the constructor, the explicit cast, Load or
 * Parse, and Save writes the untyped element back out.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    /// <summary>
    /// Line String Geometry
    /// </summary>
    public class LSG : FensaLio.Isobus.TaskData.V2.Implementations.LSG, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ILSGXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// List view over the PNT child elements. It stays null until the PNT getter first runs or
        /// a non-null list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PNT> PNTField;
        
        /// <summary>
        /// Shared by all instances. It maps the child element name PNT to its class and is filled
        /// once by the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        public static explicit operator LSG(System.Xml.Linq.XElement xe) {
            // Converts an XElement into an LSG through the shared type manager, so an element
            // taken from a larger parsed document can be used as a typed LSG.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<LSG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static LSG() {
            // The dictionary must exist before BuildElementDictionary adds to it, or the Add call
            // would throw a null reference.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        public LSG() {
        }
        
        /// <summary>
        /// point
        /// </summary>
        public System.Collections.Generic.IList<PNT> PNT {
            get {
                // Because the list is created on first read, reading PNT on an element with no
                // points returns an empty list, never null.
                if ((PNTField == null)) {
                    PNTField = new Xml.Schema.Linq.XTypedList<PNT>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PNT", ""));
                }
                return PNTField;
            }
            set {
                // Assigning null only clears the cached view, so the next read builds a fresh list
                // bound to this element.
                if ((value == null)) {
                    PNTField = null;
                }
                else if ((PNTField == null)) {
                    // The first non-null assignment builds a list from the given items, bound to
                    // this element under the name PNT.
                    PNTField = Xml.Schema.Linq.XTypedList<PNT>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PNT", ""));
                }
                else {
                    // When a list already exists, SetList replaces its contents instead of
                    // swapping the field, so a reference obtained earlier from the getter stays
                    // the same list object.
                    Xml.Schema.Linq.XTypedServices.SetList(PNTField, value);
                }
            }
        }
        
        /// <summary>
        /// Point Type enumeration
        /// </summary>
        public string A {
            get {
                // Read and written as an XML NMTOKEN, so the value cannot contain whitespace.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// static point description
        /// </summary>
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        public System.Nullable<ulong> C {
            get {
                // If the attribute is absent, C reads as null. Otherwise its text is parsed as
                // xs:unsignedLong, so C="42" yields 42.
                var d = this.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if (d == null) {
                    return default(System.Nullable<ulong>);
                }
                return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(d, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype));
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        public System.Nullable<ulong> D {
            get {
                // Same pattern as C: an absent D gives null, and any present value is parsed as
                // xs:unsignedLong.
                var d = this.Attribute(System.Xml.Linq.XName.Get("D", ""));
                if (d == null) {
                    return default(System.Nullable<ulong>);
                }
                return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(d, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype));
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        /// <summary>
        /// optional
        /// </summary>
        public System.Nullable<byte> E {
            get {
                // An absent E gives null. A present value is parsed as xs:unsignedByte, whose
                // range 0 to 255 matches byte.
                var d = this.Attribute(System.Xml.Linq.XName.Get("E", ""));
                if (d == null) {
                    return default(System.Nullable<byte>);
                }
                return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(d, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype));
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// These explicit IXMetaData members let the library look up child types, the schema name
        /// and the type manager without adding them to the public surface of LSG.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("LSG", "");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.AutoGenerated;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(string xmlFile) {
            // Writes Untyped, the plain XElement behind this object, so the output reflects
            // whatever the properties last set.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        public static LSG Load(string xmlFile) {
            // The Load and Parse overloads read XML and return its root typed as LSG.
            return Xml.Schema.Linq.XTypedServices.Load<LSG>(xmlFile);
        }
        
        public static LSG Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<LSG>(xmlFile);
        }
        
        public static LSG Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<LSG>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a new LSG built from this element by the library's clone helper.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<LSG>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. A second call would throw, because
        /// Dictionary.Add rejects the duplicate PNT key.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PNT", ""), typeof(PNT));
        }
        
        /// <summary>
        /// Returns the library's default content model, unlike PAN, which supplies its own.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
