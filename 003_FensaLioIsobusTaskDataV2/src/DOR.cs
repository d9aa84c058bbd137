namespace FensaLio.Isobus.TaskData.V2 {
    
    
    /// <summary>
    /// Typed wrapper for the XML element named DOR. It carries a single required unsigned 16-bit
    /// attribute.
    /// </summary>
    public class DOR : FensaLio.Isobus.TaskData.V2.Implementations.DOR, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDORXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Converts an XML element in the DOR namespace to an instance of the <see cref="DOR" /> class." />. This method will be called when an XML element in the DOR namespace is passed to a parameter of type <see cref="DOR" /> (an explicit conversion).
        /// </summary>
        public static explicit operator DOR(System.Xml.Linq.XElement xe) {
            // This conversion depends on DOR being registered with the same type manager that
            // TypeManager returns.
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DOR>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Creates a new <see cref="DOR"/> instance based on the provided parameters.    
        /// </summary>
        public DOR() {
        }
        
        /// <summary>
        /// Represents the actual value of the attribute 'A' of the XML type 
        /// '&lt;xs:attribute name="A" type="xs:unsignedShort" use="required" /&gt;'.
        /// </summary>
        public ushort A {
            get {
                // A is an xs:unsignedShort, so it accepts 0 to 65535. Being required, it has no
                // null check, and how a missing attribute is handled depends on ParseValue.
                return Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedShort).Datatype);
            }
        }
        
        /// <summary>
        /// Gets a string containing the local name of the XML element that this type represents.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                // The element name has an empty namespace, so a namespaced DOR element would not
                // map to this class.
                return System.Xml.Linq.XName.Get("DOR", "");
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
            // All three Save overloads serialise the same untyped element and differ only in the
            // output target.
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
        public static DOR Load(string xmlFile) {
            // Load and Parse both build a typed DOR from its root element, so the input's root
            // must be a DOR element.
            return Xml.Schema.Linq.XTypedServices.Load<DOR>(xmlFile);
        }
        
        /// <summary>
        /// Load an instance of this class from a <see cref="System.IO.TextReader"/>.
        /// </summary>
        /// <param name="xmlFile">
        /// The <see cref="System.IO.TextReader"/> to load an instance from.
        /// </param>
        public static DOR Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DOR>(xmlFile);
        }
        
        /// <summary>
        /// Parse an input string into a new instance of this class.
        /// </summary>
        /// <param name="xml">
        /// The XML to load this instance from.
        /// </param>
        public static DOR Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DOR>(xml);
        }
        
        /// <summary>
        /// Makes a deep copy of this instance.
        /// </summary>
        /// <remarks>
        /// This method performs a deep copy of the <see cref="DOR"/> instance
        /// and makes a copy of all its child properties as well.
        /// </remarks>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            // The clone is a separate copy, and edits to it do not change this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DOR>(this);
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
