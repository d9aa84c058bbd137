namespace FensaLio.Isobus.TaskData.V2 {
    
    
    /// <summary>
    /// Typed wrapper for the XML element named DLV. Each property reads or writes one attribute
    /// directly on the underlying element, so nothing is cached and every get parses the current
    /// attribute text again.
    /// </summary>
    public class DLV : FensaLio.Isobus.TaskData.V2.Implementations.DLV, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDLVXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an XML element in the DLV namespace to an instance of the <see cref="DLV" /> class." />. This method will be called when an XML element in the DLV namespace is passed to a parameter of type <see cref="DLV" /> (an explicit conversion).
        /// </summary>
        public static explicit operator DLV(System.Xml.Linq.XElement xe) {
            // The conversion goes through the shared type manager, so the element name must match
            // the one this class registers there or the typed wrapper will not be created.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DLV>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates a new <see cref="DLV"/> instance based on the provided parameters.    
        /// </summary>
        public DLV() {
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'A' of the XML type 
        /// '&lt;xs:attribute name="A" type="xs:hexBinary" use="required" /&gt;'.
        /// </summary>
        public byte[] A {
            get {
                // A is declared required, so the getter does no null check. On a missing attribute
                // the result depends on how ParseValue treats a null attribute, unlike the
                // optional D, E and F below.
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
            set {
                // The value is written as xs:hexBinary, so each byte becomes two hex characters in
                // the file. For example, the two bytes 0x0A and 0xFF are written as "0AFF".
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'B' of the XML type 
        /// '&lt;xs:attribute name="B" type="xs:long" use="required" /&gt;'.
        /// </summary>
        public long B {
            get {
                // B is parsed as xs:long, so text outside the signed 64-bit range or with a
                // fraction cannot be read as a long.
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'C' of the XML type 
        /// '&lt;xs:attribute name="C" type="xs:IDREF" use="required" /&gt;'.
        /// </summary>
        public string C {
            get {
                // C is typed as xs:IDREF, which means its text must match the ID of some other
                // element in the same document. This property only reads and writes the string and
                // does not resolve that reference.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'D' of the XML type 
        /// '&lt;xs:attribute name="D" type="xs:unsignedLong" use="optional" /&gt;'.
        /// </summary>
        public System.Nullable<ulong> D {
            get {
                System.Xml.Linq.XAttribute attrD = this.Attribute(System.Xml.Linq.XName.Get("D", ""));
                // D is optional, so a missing attribute gives null rather than zero. This keeps an
                // absent value distinct from a stored 0.
                if ((attrD == null)) {
                    return default(System.Nullable<ulong>);
                }
                else {
                    // D uses xs:unsignedLong, which allows values up to 18446744073709551615, so a
                    // negative number in the file cannot be parsed as a ulong.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(attrD, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
                }
            }
            set {
                // The setter receives the nullable D as is. Whether assigning null removes the
                // attribute depends on SetAttribute.
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'E' of the XML type 
        /// '&lt;xs:attribute name="E" type="xs:unsignedByte" use="optional" /&gt;'.
        /// </summary>
        public System.Nullable<byte> E {
            get {
                System.Xml.Linq.XAttribute attrE = this.Attribute(System.Xml.Linq.XName.Get("E", ""));
                // A missing E gives null. The same null-for-absent rule holds for F.
                if ((attrE == null)) {
                    return default(System.Nullable<byte>);
                }
                else {
                    // E is an xs:unsignedByte, so only 0 to 255 can be parsed. A value such as 256
                    // falls outside the byte range.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(attrE, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'F' of the XML type 
        /// '&lt;xs:attribute name="F" type="xs:unsignedByte" use="optional" /&gt;'.
        /// </summary>
        public System.Nullable<byte> F {
            get {
                System.Xml.Linq.XAttribute attrF = this.Attribute(System.Xml.Linq.XName.Get("F", ""));
                if ((attrF == null)) {
                    return default(System.Nullable<byte>);
                }
                else {
                    return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(attrF, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Gets a string containing the local name of the XML element that this type represents.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The schema name has an empty namespace, so the element must appear without a
                // namespace to map to this class.
                return System.Xml.Linq.XName.Get("DLV", "");
            }
        }
        
        /// <summary>
        /// Gets a <see cref="Xml.Schema.Linq.SchemaOrigin"/> value that indicates what the origin
        /// of the model is.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        /// <summary>
        /// Gets the <see cref="Xml.Schema.Linq.ILinqToXsdTypeManager"/>
        /// that is associated with this instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Saves this instance to a file.
        /// </summary>
        /// <param name="xmlFile">
        /// The file to save this instance to.
        /// </param>
        public void Save(string xmlFile) {
            // Saving writes the untyped element that backs this instance, so the output reflects
            // the attribute text exactly as the setters last stored it.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        /// <summary>
        /// Saves this instance to a <see cref="System.IO.TextWriter"/>.
        /// </summary>
        /// <param name="tw">
        /// The <see cref="System.IO.TextWriter"/> to save this instance to.
        /// </param>
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        
        /// <summary>
        /// Saves this instance to a <see cref="System.Xml.XmlWriter"/>.
        /// </summary>
        /// <param name="xmlWriter">
        /// The <see cref="System.Xml.XmlWriter"/> to save this instance to.
        /// </param>
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        /// <summary>
        /// Load an instance of this class from an xml file.
        /// </summary>
        /// <param name="xmlFile">
        /// The xml file to load this instance from.
        /// </param>
        public static DLV Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DLV>(xmlFile);
        }
        
        /// <summary>
        /// Load an instance of this class from a <see cref="System.IO.TextReader"/>.
        /// </summary>
        /// <param name="xmlFile">
        /// The <see cref="System.IO.TextReader"/> to load an instance from.
        /// </param>
        public static DLV Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DLV>(xmlFile);
        }
        
        /// <summary>
        /// Parse an input string into a new instance of this class.
        /// </summary>
        /// <param name="xml">
        /// The XML to load this instance from.
        /// </param>
        public static DLV Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DLV>(xml);
        }
        
        /// <summary>
        /// Makes a deep copy of this instance.
        /// </summary>
        /// <remarks>
        /// This method performs a deep copy of the <see cref="DLV"/> instance
        /// and makes a copy of all its child properties as well.
        /// </remarks>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // Cloning yields a DLV that is independent of this instance. The result is typed as
            // XTypedElement, so callers must cast it back to DLV.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DLV>(this);
        }
        
        /// <summary>
        /// Returns the <see cref="Xml.Schema.Linq.ContentModelEntity"/> that represents the content model of the
        /// XSD schema type that this object represents.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            // The default content model means no child element order is declared here, and only
            // attributes are exposed.
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
