/*
 * Wraps a CTP element as a typed object holding CVT child elements, an xs:ID attribute A and an
 * xs:string attribute B. The CVT property exposes an XTypedList bound to this element and to the
 * child name CVT, and it creates the list on first use. A static dictionary maps the name CVT to
 * the CVT type. That dictionary is filled once by the static constructor and returned to the
 * library through LocalElementsDictionary. Load, Parse, the explicit conversion and Save move
 * whole elements through XTypedServices.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    using FensaLio.Isobus.TaskData.V2.Implementations;
    using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
    
    
    public class CTP : FensaLio.Isobus.TaskData.V2.Implementations.CTP, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ICTPXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private XTypedList<CVT> CVTField;
        
        #region LocalCollectionDictionary
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Dictionary<XName, global::System.Type> localElementDictionary;
        #endregion
        
        public static explicit operator CTP(XElement xe) {
            return XTypedServices.ToXTypedElement<CTP>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>
        /// Allocation must come before BuildElementDictionary, because that method adds to the
        /// field without checking it for null.
        /// </summary>
        static CTP() {
            localElementDictionary = new Dictionary<XName, global::System.Type>();
            BuildElementDictionary();
        }
        
        public CTP() {
        }
        
        public IList<CVT> CVT {
            get {
                // On the first read, this creates an empty list view keyed on the child name CVT;
                // every later read returns the same object.
                if ((this.CVTField == null)) {
                    this.CVTField = new XTypedList<CVT>(this, LinqToXsdTypeManager.Instance, XName.Get("CVT", ""));
                }
                return this.CVTField;
            }
            set {
                // Assigning null resets only the cached field, and the getter builds a fresh view
                // next time.
                if ((value == null)) {
                    this.CVTField = null;
                }
                else {
                    if ((this.CVTField == null)) {
                        // With no cached list, Initialize creates one from value, bound to this
                        // element.
                        this.CVTField = XTypedList<CVT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CVT", ""));
                    }
                    else {
                        // The existing list object is kept and filled from value, so earlier
                        // references to it stay valid.
                        XTypedServices.SetList(this.CVTField, value);
                    }
                }
            }
        }
        
        public string A {
            get {
                // A is read and written as xs:ID.
                return XTypedServices.ParseValue<string>(base.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                base.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        public string B {
            get {
                // B is read and written as plain xs:string.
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
                // Gives the library the shared static dictionary itself, not a copy.
                return localElementDictionary;
            }
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("CTP", "");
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
            // Serializes the untyped element together with its CVT children.
            XTypedServices.Save(xmlFile, Untyped);
        }
        
        public void Save(global::System.IO.TextWriter tw) {
            XTypedServices.Save(tw, Untyped);
        }
        
        public void Save(global::System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, Untyped);
        }
        
        public static CTP Load(string xmlFile) {
            return XTypedServices.Load<CTP>(xmlFile);
        }
        
        public static CTP Load(global::System.IO.TextReader xmlFile) {
            return XTypedServices.Load<CTP>(xmlFile);
        }
        
        public static CTP Parse(string xml) {
            return XTypedServices.Parse<CTP>(xml);
        }
        
        public override global::Xml.Schema.Linq.XTypedElement Clone() {
            return global::Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        #region LocalCollectionDictionary
        private static void BuildElementDictionary() {
            // Registers CVT as the only child element name; a repeated Add of that key would
            // throw, so this runs only once from the static constructor.
            localElementDictionary.Add(XName.Get("CVT", ""), typeof(CVT));
        }
        #endregion
        
        ContentModelEntity IXMetaData.GetContentModel() {
            return ContentModelEntity.Default;
        }
    }
}
