/*
 * Wraps a CRG element as a typed object with three numeric attributes and no child elements. A and
 * B are xs:long values mapped to C# long, and C is an xs:unsignedByte value mapped to byte. Each
 * getter parses the attribute text with its XML Schema datatype, and each setter writes through
 * the same datatype. Conversion from XElement, Load, Parse and Save all go through XTypedServices
 * with the shared type manager.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    using FensaLio.Isobus.TaskData.V2.Implementations;
    using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
    
    
    public class CRG : FensaLio.Isobus.TaskData.V2.Implementations.CRG, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICRGXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        public static explicit operator CRG(XElement xe) {
            // Binds an existing XElement to CRG so the numeric properties read that element's
            // attributes.
            return XTypedServices.ToXTypedElement<CRG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        public CRG() {
        }
        
        public long A {
            get {
                // Parses attribute A as xs:long; for example, the text "-42" gives -42L, and
                // values must fit the signed 64-bit range.
                return XTypedServices.ParseValue<long>(base.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        public long B {
            get {
                // Same as A, for attribute B, also xs:long.
                return XTypedServices.ParseValue<long>(base.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        public byte C {
            get {
                // C uses xs:unsignedByte, which covers 0 to 255, the same range as byte; for
                // example, assigning 200 writes the text "200".
                return XTypedServices.ParseValue<byte>(base.Attribute(XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CRG", "");
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        
        public void Save(string xmlFile) {
            // Writes the untyped element, so the numbers appear as their datatype's text form.
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        public void Save(global::System.IO.TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }
        
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        public static CRG Load(string xmlFile) {
            return XTypedServices.Load<CRG>(xmlFile);
        }
        
        public static CRG Load(global::System.IO.TextReader xmlFile) {
            return XTypedServices.Load<CRG>(xmlFile);
        }
        
        public static CRG Parse(string xml) {
            return XTypedServices.Parse<CRG>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            // Produces an independent typed copy through XTypedServices.
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        ContentModelEntity IXMetaData.GetContentModel() {
            // Default content model, since CRG declares no child elements.
            return ContentModelEntity.Default;
        }
    }
}
