/*
 * Wraps a PAN XML element as a typed object whose ASP child and attributes A to F are read from
 * and written to the underlying XElement on each access. A, E and F are typed as IDREF, B as
 * hexBinary bytes, C as a long and D as an NMTOKEN. The static constructor builds a name-to-type
 * map for ASP and a choice content model naming ASP, and the library reaches both through the
 * IXMetaData members. Objects come from the two constructors, the explicit cast, Load or Parse,
 * and Save writes the untyped element out.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    /// <summary>
    /// process data as attribute
    /// </summary>
    public class PAN : FensaLio.Isobus.TaskData.V2.Implementations.PAN, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPANXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Shared by all instances. It maps the child name ASP to the ASP class and is filled once
        /// in the static constructor.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Shared choice model with the single option ASP. The static constructor builds it and
        /// GetContentModel returns it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Xml.Schema.Linq.ContentModelEntity contentModel;
        
        public static explicit operator PAN(System.Xml.Linq.XElement xe) {
            // Converts an XElement into a PAN through the shared type manager.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PAN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static PAN() {
            // The dictionary has to be created before BuildElementDictionary runs, because that
            // method adds to it directly.
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
            // A choice with exactly one named entry, ASP.
            contentModel = new Xml.Schema.Linq.ChoiceContentModelEntity(new Xml.Schema.Linq.ContentModelEntity[] {
                        new Xml.Schema.Linq.NamedContentModelEntity(System.Xml.Linq.XName.Get("ASP", ""))});
        }
        
        public PAN() {
        }
        
        public PAN(ASP ASP) {
            // Goes through the ASP setter, so the given object is stored as this element's ASP
            // child.
            this.ASP = ASP;
        }
        
        /// <summary>
        /// Actual Set Point
        /// </summary>
        public ASP ASP {
            get {
                // Looks up the ASP child by name and casts the result to the typed ASP class.
                return ((ASP)(this.GetElement(System.Xml.Linq.XName.Get("ASP", ""))));
            }
            set {
                // SetElement stores the value under the name ASP on this element.
                this.SetElement(System.Xml.Linq.XName.Get("ASP", ""), value);
            }
        }
        
        /// <summary>
        /// object id
        /// </summary>
        public string A {
            get {
                // IDREF is an XML type whose value must match an ID declared elsewhere in the same
                // document when the document is validated.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// pd: process data
        /// </summary>
        public byte[] B {
            get {
                // In hexBinary each byte is two hex digits, so B="0A1F" reads as the two bytes
                // 0x0A and 0x1F.
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        /// <summary>
        /// t: timestamp in milliseconds
        /// </summary>
        public System.Nullable<long> C {
            get {
                // If the attribute is absent, C reads as null. Otherwise it is parsed as xs:long,
                // so C="1500" yields 1500.
                var d = this.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if (d == null) {
                    return default(System.Nullable<long>);
                }
                return new System.Nullable<long>(Xml.Schema.Linq.XTypedServices.ParseValue<long>(d, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype));
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        /// <summary>
        /// StartTime or StopTime
        /// </summary>
        public string D {
            get {
                // Read and written as an NMTOKEN, so the value cannot contain whitespace.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        /// <summary>
        /// Previous PAN
        /// </summary>
        public string E {
            get {
                // E and F use IDREF like A, so they hold references to IDs elsewhere in the
                // document.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("E", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// Following PAN
        /// </summary>
        public string F {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("F", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// These explicit IXMetaData members expose the element map, the name PAN and the type
        /// manager to the library only.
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
                return System.Xml.Linq.XName.Get("PAN", "");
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
            // Writes Untyped, the plain XElement behind this object, so the output shows the
            // current ASP child and attributes.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        public static PAN Load(string xmlFile) {
            // The Load and Parse overloads read XML and return its root typed as PAN.
            return Xml.Schema.Linq.XTypedServices.Load<PAN>(xmlFile);
        }
        
        public static PAN Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<PAN>(xmlFile);
        }
        
        public static PAN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<PAN>(xml);
        }
        
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Returns a new PAN built from this element by the library's clone helper.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<PAN>(this);
        }
        
        /// <summary>
        /// Called only from the static constructor. A repeat call would throw, because
        /// Dictionary.Add rejects the duplicate ASP key.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("ASP", ""), typeof(ASP));
        }
        
        /// <summary>
        /// Returns the shared choice model, which the static constructor has already built before
        /// any instance exists.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return contentModel;
        }
    }
}
