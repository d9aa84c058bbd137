namespace FensaLio.Isobus.TaskData.V2 {
    
    
    /// <summary>
    /// Typed wrapper for the XML element named DPT, with required attributes A, B and C and
    /// optional attributes D and E.
    /// </summary>
    public class DPT : FensaLio.Isobus.TaskData.V2.Implementations.DPT, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDPTXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an XML element in the DPT namespace to an instance of the <see cref="DPT" /> class." />. This method will be called when an XML element in the DPT namespace is passed to a parameter of type <see cref="DPT" /> (an explicit conversion).
        /// </summary>
        public static explicit operator DPT(System.Xml.Linq.XElement xe) {
            // This conversion depends on DPT being registered with the same type manager that
            // TypeManager returns.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DPT>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates a new <see cref="DPT"/> instance based on the provided parameters.    
        /// </summary>
        public DPT() {
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'A' of the XML type 
        /// '&lt;xs:attribute name="A" type="xs:unsignedShort" use="required" /&gt;'.
        /// </summary>
        public ushort A {
            get {
                // A is a required xs:unsignedShort that accepts 0 to 65535, and the getter does no
                // presence check.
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
                // B is hexBinary, so its text must contain an even number of hex digits to decode
                // into whole bytes. For example, "0A1B" becomes the bytes 0x0A and 0x1B.
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'C' of the XML type 
        /// '&lt;xs:attribute name="C" type="xs:long" use="required" /&gt;'.
        /// </summary>
        public long C {
            get {
                // C is a signed xs:long, so unlike the unsigned attributes it may be negative.
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'D' of the XML type 
        /// '&lt;xs:attribute name="D" type="xs:string" use="optional" /&gt;'.
        /// </summary>
        public string D {
            get {
                // D is optional but typed as string, so the getter has no explicit null branch
                // like the one on E. Its result for a missing D rests on ParseValue.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'E' of the XML type 
        /// '&lt;xs:attribute name="E" type="xs:unsignedShort" use="optional" /&gt;'.
        /// </summary>
        public System.Nullable<ushort> E {
            get {
                System.Xml.Linq.XAttribute attrE = this.Attribute(System.Xml.Linq.XName.Get("E", ""));
                // A missing E gives null, which is kept distinct from a stored 0.
                if ((attrE == null)) {
                    return default(System.Nullable<ushort>);
                }
                else {
                    // E is parsed as xs:unsignedShort, so it accepts 0 to 65535.
                    return Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(attrE, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
        }
        
        /// <summary>
        /// Gets a string containing the local name of the XML element that this type represents.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name has an empty namespace, so a namespaced DPT element would not
                // map to this class.
                return System.Xml.Linq.XName.Get("DPT", "");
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
        public static DPT Load(string xmlFile) {
            // Load and Parse expect a DPT root element, because they create a DPT from the root.
            return Xml.Schema.Linq.XTypedServices.Load<DPT>(xmlFile);
        }
        
        /// <summary>
        /// Load an instance of this class from a <see cref="System.IO.TextReader"/>.
        /// </summary>
        /// <param name="xmlFile">
        /// The <see cref="System.IO.TextReader"/> to load an instance from.
        /// </param>
        public static DPT Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DPT>(xmlFile);
        }
        
        /// <summary>
        /// Parse an input string into a new instance of this class.
        /// </summary>
        /// <param name="xml">
        /// The XML to load this instance from.
        /// </param>
        public static DPT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DPT>(xml);
        }
        
        /// <summary>
        /// Makes a deep copy of this instance.
        /// </summary>
        /// <remarks>
        /// This method performs a deep copy of the <see cref="DPT"/> instance
        /// and makes a copy of all its child properties as well.
        /// </remarks>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The clone is a separate DPT copy, and its return value must be cast back from
            // XTypedElement.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DPT>(this);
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
