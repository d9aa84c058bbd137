/*
 * Wraps an XML element named DVC, with no namespace, as a typed LINQ to XSD object. Four child
 * collections expose the repeated DET, DPT, DPD and DVP elements as lists created on first access.
 * Seven properties map attributes A to G through XML Schema built-in datatypes, reading or writing
 * the attribute on every call. A static constructor fills a shared name-to-type table, which the
 * library reads through IXMetaData to type child elements. Instances come from the explicit
 * XElement conversion, Load or Parse, and go back to XML through Save on the untyped element.
 */
namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using Xml.Schema.Linq;
    
    /// <summary>
    ///<para>Device (DVC) Descriptor</para>
    ///<para>This element function as the frame of present the device properties in grafical form. In the ISOBUS readable version they shall be presented as a tree. The way the tree shall be represented will not be determined in this document.</para>
    ///</summary>
    public class DVC : FensaLio.Isobus.TaskData.V2.Implementations.DVC, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDVCXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        /// <summary>
        /// Backing list for DET children; stays null until the DET getter first runs or a non-null
        /// list is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DET> DETField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DPT> DPTField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DPD> DPDField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DVP> DVPField;
        
        /// <summary>
        /// Shared by every DVC instance and filled once by the static constructor; maps each child
        /// element name to the class used to type it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;
        
        /// <summary>
        /// Lets callers write (DVC)element; the conversion goes through the library's
        /// ToXTypedElement with the single type manager instance.
        /// </summary>
        public static explicit operator DVC(XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DVC>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static DVC() {
            // The dictionary must exist before BuildElementDictionary runs, or its Add calls would
            // hit a null reference.
            localElementDictionary = new System.Collections.Generic.Dictionary<XName, System.Type>();
            BuildElementDictionary();
        }
        
        public DVC() {
        }
        
        public System.Collections.Generic.IList<DET> DET {
            get {
                // Lazy creation means this getter never returns null; the new list is bound to
                // this element and to the child name DET in the empty namespace.
                if ((this.DETField == null)) {
                    this.DETField = new Xml.Schema.Linq.XTypedList<DET>(this, LinqToXsdTypeManager.Instance, XName.Get("DET", ""));
                }
                return this.DETField;
            }
            set {
                // Assigning null only drops the cached list; the next get builds a fresh one over
                // this element.
                if ((value == null)) {
                    this.DETField = null;
                    return;
                }
                // With no list yet, Initialize builds one from the given items; otherwise SetList
                // replaces the contents of the existing list, so a list object already handed out
                // by the getter stays the one in use.
                if ((this.DETField == null)) {
                    this.DETField = Xml.Schema.Linq.XTypedList<DET>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DET", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.DETField, value);
            }
        }
        
        /// <summary>
        /// Same lazy creation and three-way set logic as DET, here for DPT children.
        /// </summary>
        public System.Collections.Generic.IList<DPT> DPT {
            get {
                if ((this.DPTField == null)) {
                    this.DPTField = new Xml.Schema.Linq.XTypedList<DPT>(this, LinqToXsdTypeManager.Instance, XName.Get("DPT", ""));
                }
                return this.DPTField;
            }
            set {
                if ((value == null)) {
                    this.DPTField = null;
                    return;
                }
                if ((this.DPTField == null)) {
                    this.DPTField = Xml.Schema.Linq.XTypedList<DPT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DPT", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.DPTField, value);
            }
        }
        
        /// <summary>
        /// Same pattern again, for DPD children.
        /// </summary>
        public System.Collections.Generic.IList<DPD> DPD {
            get {
                if ((this.DPDField == null)) {
                    this.DPDField = new Xml.Schema.Linq.XTypedList<DPD>(this, LinqToXsdTypeManager.Instance, XName.Get("DPD", ""));
                }
                return this.DPDField;
            }
            set {
                if ((value == null)) {
                    this.DPDField = null;
                    return;
                }
                if ((this.DPDField == null)) {
                    this.DPDField = Xml.Schema.Linq.XTypedList<DPD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DPD", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.DPDField, value);
            }
        }
        
        /// <summary>
        /// Same pattern again, for DVP children.
        /// </summary>
        public System.Collections.Generic.IList<DVP> DVP {
            get {
                if ((this.DVPField == null)) {
                    this.DVPField = new Xml.Schema.Linq.XTypedList<DVP>(this, LinqToXsdTypeManager.Instance, XName.Get("DVP", ""));
                }
                return this.DVPField;
            }
            set {
                if ((value == null)) {
                    this.DVPField = null;
                    return;
                }
                if ((this.DVPField == null)) {
                    this.DVPField = Xml.Schema.Linq.XTypedList<DVP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DVP", ""));
                    return;
                }
                Xml.Schema.Linq.XTypedServices.SetList(this.DVPField, value);
            }
        }
        
        public string A {
            get {
                // Parsed with the xs:ID datatype, so in a valid document this value must differ
                // from every other ID attribute in that document.
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        public string C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// hexBinary maps each pair of hex digits to one byte, e.g. attribute text 0A1B reads as
        /// the two-byte array {0x0A, 0x1B}, and setting that array writes 0A1B back.
        /// </summary>
        public byte[] D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        public string E {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(XName.Get("E", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("E", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>
        /// Same hexBinary conversion as D; G below works the same way.
        /// </summary>
        public byte[] F {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(XName.Get("F", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("F", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        public byte[] G {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(XName.Get("G", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(XName.Get("G", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.HexBinary).Datatype);
            }
        }
        
        /// <summary>
        /// Exposes the shared static table, so the library sees the same four name-to-type entries
        /// for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<XName, System.Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        /// <summary>
        /// Names the schema element this class stands for: DVC in the empty namespace.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("DVC", "");
            }
        }
        
        /// <summary>
        /// Reports that the class comes from an element declaration.
        /// </summary>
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
        /// The declared return type is the base XTypedElement, so callers cast the clone back to
        /// DVC.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// The Save overloads hide the base ones with new and write the untyped XElement behind
        /// this object; a call through a base-type reference runs the base method instead.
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
        
        /// <summary>
        /// Load and Parse are static and also hidden with new; each reads XML and returns it typed
        /// as DVC through the library's generic helpers.
        /// </summary>
        new public static DVC Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DVC>(xmlFile);
        }
        
        new public static DVC Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DVC>(xmlFile);
        }
        
        new public static DVC Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DVC>(xml);
        }
        
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so each child name can appear here only once;
        /// the four entries match the four list properties.
        /// </summary>
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("DET", ""), typeof(DET));
            localElementDictionary.Add(XName.Get("DPT", ""), typeof(DPT));
            localElementDictionary.Add(XName.Get("DPD", ""), typeof(DPD));
            localElementDictionary.Add(XName.Get("DVP", ""), typeof(DVP));
        }
        
        /// <summary>
        /// Returns the library's default content model entity rather than one built for this class.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
