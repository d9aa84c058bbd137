/*
 * Wraps a CPC element as a typed object holding a list of OTR child elements, an xs:ID attribute A
 * and an xs:string attribute B. The OTR property returns an XTypedList tied to this element and to
 * the child name OTR. Changes made through that list therefore apply to the element's children. A
 * static dictionary is filled once in the static constructor and maps the name OTR to the OTR
 * type. That dictionary is handed to the library through IXMetaData.LocalElementsDictionary. The
 * explicit conversion, Load, Parse and Save move whole elements in and out through XTypedServices.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    using FensaLio.Isobus.TaskData.V2.Implementations;
    using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
    
    
    public class CPC : FensaLio.Isobus.TaskData.V2.Implementations.CPC, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICPCXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<OTR> OTRField;
        
        #region LocalCollectionDictionary
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, global::System.Type> localElementDictionary;
        #endregion
        
        public static explicit operator CPC(XElement xe) {
            return XTypedServices.ToXTypedElement<CPC>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// The dictionary must be allocated before BuildElementDictionary calls Add on it, or that
        /// call would hit a null reference; running here ensures both steps finish before any
        /// instance is used.
        /// </summary>
        static CPC() {
            localElementDictionary = new Dictionary<XName, global::System.Type>();
            BuildElementDictionary();
        }
        
        public CPC() {
        }
        
        public IList<OTR> OTR {
            get {
                // Lazy creation: the first read builds an empty list view over this element for
                // the child name OTR, and later reads return that same list object.
                if ((this.OTRField == null)) {
                    this.OTRField = new XTypedList<OTR>(this, LinqToXsdTypeManager.Instance, XName.Get("OTR", ""));
                }
                return this.OTRField;
            }
            set {
                // A null assignment only clears the cached field and does nothing to the element
                // here; the next read builds a new view.
                if ((value == null)) {
                    this.OTRField = null;
                }
                else {
                    if ((this.OTRField == null)) {
                        // With no cached list yet, Initialize builds one bound to this element
                        // from the items in value.
                        this.OTRField = XTypedList<OTR>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("OTR", ""));
                    }
                    else {
                        // When a list already exists, that same object is reused and given value's
                        // items, so code still holding the old list reference sees the change.
                        XTypedServices.SetList(this.OTRField, value);
                    }
                }
            }
        }
        
        public string A {
            get {
                // A uses the xs:ID datatype both to parse and to write.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        public string B {
            get {
                // B uses plain xs:string, so any text round-trips without ID rules.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        #region LocalCollectionDictionary
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        Dictionary<XName, global::System.Type> IXMetaData.LocalElementsDictionary {
            get {
                // Returns the static dictionary, not a copy, so all instances share the same OTR
                // name-to-type entry.
                return localElementDictionary;
            }
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CPC", "");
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
            // Writes the untyped element, including its OTR children and both attributes.
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        public void Save(global::System.IO.TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }
        
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        public static CPC Load(string xmlFile) {
            return XTypedServices.Load<CPC>(xmlFile);
        }
        
        public static CPC Load(global::System.IO.TextReader xmlFile) {
            return XTypedServices.Load<CPC>(xmlFile);
        }
        
        public static CPC Parse(string xml) {
            return XTypedServices.Parse<CPC>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        #region LocalCollectionDictionary
        private static void BuildElementDictionary() {
            // This is the only entry: it maps the child name OTR, in no namespace, to the OTR
            // type. A second Add with the same key would throw, and running only from the static
            // constructor avoids that.
            localElementDictionary.Add(XName.Get("OTR", ""), typeof(OTR));
        }
        #endregion
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
