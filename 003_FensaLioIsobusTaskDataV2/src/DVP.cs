namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using Xml.Schema.Linq;
    
    /// <summary>
    ///<para>Device value presentation (DVP)</para>
    ///<para>Defines a single member in device value presentation structure.</para>
    ///<para>A. DVP id: Id number.</para>
    ///<para>B. Offset: The recommended value to show as 0.</para>
    ///<para>C. Scale: The value to multiply displayed (offset corrected) value with. The result should be used to compare value, transfer to machine and display.</para>
    ///<para>D. Number of decimals: Recommended number of decimals to the right of decimal character to represent the scaled value.</para>
    ///<para>E. Unit designator: The unit designator string shouldb displayed after the scaled value to indicate what the shown value represents. Multilingual unit strings shall be used for localization if the producer so wants. There shall be at least a unit delivered for each used language. If not e.g. blank string shall be used.</para>
    ///</summary>
    public class DVP : FensaLio.Isobus.TaskData.V2.Implementations.DVP, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDVPXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Wraps an untyped XElement as a DVP through the shared type manager. DVP has no child
        /// elements, so it needs no element dictionary.
        /// </summary>
        public static explicit operator DVP(XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DVP>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public DVP() {
        }
        
        /// <summary>
        /// Typed as xs:unsignedShort, so only 0 through 65535 is accepted.
        /// </summary>
        public ushort A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(this.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedShort).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedShort).Datatype);
            }
        }
        
        /// <summary>
        /// Signed 64-bit offset, read and written as xs:long.
        /// </summary>
        public long B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(this.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Long).Datatype);
            }
        }
        
        /// <summary>
        /// Scale factor, kept as decimal so values such as 0.01 stay exact. With offset -100, scale
        /// 0.01 and 2 decimals, a raw value of 250 shows as (250 - 100) * 0.01 = 1.50.
        /// </summary>
        public decimal C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(this.Attribute(XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
        }
        
        /// <summary>
        /// Typed as xs:unsignedByte, so the decimal count is limited to 0 through 255.
        /// </summary>
        public byte D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>
        /// Free text unit string. The schema type places no length or content limit on it.
        /// </summary>
        public string E {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("E", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("E", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DVP", "");
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        /// <summary>
        /// Returns the base XTypedElement type. Callers must cast the result back to DVP.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// "new" hides the inherited Save and Load members. Calls made through a base-typed
        /// reference reach the base versions.
        /// </summary>
        new public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        new public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }
        
        new public void Save(XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        new public static DVP Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DVP>(xmlFile);
        }
        
        new public static DVP Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DVP>(xmlFile);
        }
        
        new public static DVP Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DVP>(xml);
        }
        
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
