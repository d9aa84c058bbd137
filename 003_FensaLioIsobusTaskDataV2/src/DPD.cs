namespace FensaLio.Isobus.TaskData.V2 {
    
    
    /// <summary>
    /// Typed wrapper for the XML element named DPD, with required attributes A to D and optional
    /// attributes E and F.
    /// </summary>
    public class DPD : FensaLio.Isobus.TaskData.V2.Implementations.DPD, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDPDXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an XML element in the DPD namespace to an instance of the <see cref="DPD" /> class." />. This method will be called when an XML element in the DPD namespace is passed to a parameter of type <see cref="DPD" /> (an explicit conversion).
        /// </summary>
        public static explicit operator DPD(System.Xml.Linq.XElement xe) {
            // The conversion uses the shared type manager, so the element name must match the one
            // registered for DPD there.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DPD>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates a new <see cref="DPD"/> instance based on the provided parameters.    
        /// </summary>
        public DPD() {
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'A' of the XML type 
        /// '&lt;xs:attribute name="A" type="xs:unsignedShort" use="required" /&gt;'.
        /// </summary>
        public ushort A {
            get {
                // A is an xs:unsignedShort that accepts 0 to 65535. It is required, so the getter
                // does no presence check.
                return Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'B' of the XML type 
        /// '&lt;xs:attribute name="B" type="xs:hexBinary" use="required" /&gt;'.
        /// </summary>
        public byte[] B {
            get {
                // B is hexBinary and is decoded into a byte array, two hex characters per byte.
                // For example, "01FF" becomes the two bytes 0x01 and 0xFF.
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'C' of the XML type 
        /// '&lt;xs:attribute name="C" type="xs:unsignedByte" use="required" /&gt;'.
        /// </summary>
        public byte C {
            get {
                // C and D are both required xs:unsignedByte values, so each accepts only 0 to 255.
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'D' of the XML type 
        /// '&lt;xs:attribute name="D" type="xs:unsignedByte" use="required" /&gt;'.
        /// </summary>
        public byte D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'E' of the XML type 
        /// '&lt;xs:attribute name="E" type="xs:string" use="optional" /&gt;'.
        /// </summary>
        public string E {
            get {
                // E is optional, but because string is a reference type the getter has no explicit
                // presence check. Its result for a missing attribute rests on ParseValue.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("E", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'F' of the XML type 
        /// '&lt;xs:attribute name="F" type="xs:unsignedShort" use="optional" /&gt;'.
        /// </summary>
        public System.Nullable<ushort> F {
            get {
                System.Xml.Linq.XAttribute attrF = this.Attribute(System.Xml.Linq.XName.Get("F", ""));
                // F is optional, so an absent F gives null rather than 0. This keeps a missing
                // value separate from a stored zero.
                if ((attrF == null)) {
                    return default(System.Nullable<ushort>);
                }
                else {
                    // F is parsed as xs:unsignedShort, so text above 65535 or negative text cannot
                    // be read as a ushort.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(attrF, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
                }
            }
            set {
                // Assigning null to F passes null to SetAttribute. What that does to an existing
                // attribute depends on SetAttribute.
                this.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
        }
        
        /// <summary>
        /// Gets a string containing the local name of the XML element that this type represents.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name has an empty namespace, so the element must appear without a
                // namespace to map to DPD.
                return System.Xml.Linq.XName.Get("DPD", "");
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
        public static DPD Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DPD>(xmlFile);
        }
        
        /// <summary>
        /// Load an instance of this class from a <see cref="System.IO.TextReader"/>.
        /// </summary>
        /// <param name="xmlFile">
        /// The <see cref="System.IO.TextReader"/> to load an instance from.
        /// </param>
        public static DPD Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DPD>(xmlFile);
        }
        
        /// <summary>
        /// Parse an input string into a new instance of this class.
        /// </summary>
        /// <param name="xml">
        /// The XML to load this instance from.
        /// </param>
        public static DPD Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DPD>(xml);
        }
        
        /// <summary>
        /// Makes a deep copy of this instance.
        /// </summary>
        /// <remarks>
        /// This method performs a deep copy of the <see cref="DPD"/> instance
        /// and makes a copy of all its child properties as well.
        /// </remarks>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The clone is a separate copy that must be cast back to DPD.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DPD>(this);
        }
        
        /// <summary>
        /// Returns the <see cref="Xml.Schema.Linq.ContentModelEntity"/> that represents the content model of the
        /// XSD schema type that this object represents.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
