namespace FensaLio.Isobus.TaskData.V2
{
    using System.Diagnostics;
    using System;
    using System.Xml.Schema;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using Xml.Schema.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TaskData.V2", "1")]
    public class ASP : FensaLio.Isobus.TaskData.V2.Implementations.ASP, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IASPXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {
        
        #region Private Fields
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<XName, System.Type> localElementDictionary;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static ContentModelEntity contentModel;
        #endregion

        #region Explicit Operators
        public static explicit operator FensaLio.Isobus.TaskData.V2.ASP(XElement xe) {
            return XTypedServices.ToXTypedElement<FensaLio.Isobus.TaskData.V2.ASP>(xe, LinqToXsdTypeManager.Instance);
        }
        #endregion
        
        #region Constructors
        static ASP() {
            localElementDictionary = new Dictionary<XName, System.Type>();
            BuildElementDictionary();
            contentModel = new ChoiceContentModelEntity(new ContentModelEntity[] {
                        new NamedContentModelEntity(XName.Get("PTN", ""))});
        }
        
        public ASP() {
        }
        
        public ASP(FensaLio.Isobus.TaskData.V2.PTN PTN) {
            this.PTN = PTN;
        }
        #endregion
        
        #region Public Properties
        public FensaLio.Isobus.TaskData.V2.PTN PTN {
            get {
                return ((FensaLio.Isobus.TaskData.V2.PTN)(GetElement(XName.Get("PTN", ""))));
            }
            set {
                SetElement(XName.Get("PTN", ""), value);
            }
        }
        
        public System.Nullable<System.DateTime> A {
            get {
                XAttribute attr = Attribute(XName.Get("A", ""));
                return ((attr == null) ? 
                            new System.Nullable<System.DateTime>() : 
                            new System.Nullable<System.DateTime>(XTypedServices.ParseValue<System.DateTime>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.DateTime).Datatype)));
            }
            set {
                SetAttribute(XName.Get("A", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.DateTime).Datatype);
            }
        }
        
        public System.Nullable<System.DateTime> B {
            get {
                XAttribute attr = Attribute(XName.Get("B", ""));
                return ((attr == null) ? 
                            new System.Nullable<System.DateTime>() : 
                            new System.Nullable<System.DateTime>(XTypedServices.ParseValue<System.DateTime>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.DateTime).Datatype)));
            }
            set {
                SetAttribute(XName.Get("B", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.DateTime).Datatype);
            }
        }
        
        public System.Nullable<ulong> C {
            get {
                XAttribute attr = Attribute(XName.Get("C", ""));
                return ((attr == null) ? 
                            new System.Nullable<ulong>() : 
                            new System.Nullable<ulong>(XTypedServices.ParseValue<ulong>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype)));
            }
            set {
                SetAttribute(XName.Get("C", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        public string D {
            get {
                XAttribute attr = Attribute(XName.Get("D", ""));
                return XTypedServices.ParseValue<string>(attr, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
            set {
                SetAttribute(XName.Get("D", ""), value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
        }
        #endregion

        #region Untyped
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName {
            get {
                return XName.Get("ASP", "");
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin {
            get {
                return SchemaOrigin.Element;
            }
        }
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        
        #region Public Methods
        public void Save(string xmlFile) {
            XTypedServices.Save(xmlFile, this.Untyped);
        }
        
        public void Save(System.IO.TextWriter tw) {
            XTypedServices.Save(tw, this.Untyped);
        }
        
        public void Save(System.Xml.XmlWriter xmlWriter) {
            XTypedServices.Save(xmlWriter, this.Untyped);
        }
        
        public static ASP Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.ASP >(xmlFile);
        }
        
        public static ASP Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.ASP >(xmlFile);
        }
        
        public static ASP Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<FensaLio.Isobus.TaskData.V2.ASP >(xml);
        }
        
        public override XTypedElement Clone() {
            return XTypedServices.CloneXTypedElement<ASP>(this);
        }
        #endregion

        #region Private Methods
        private static void BuildElementDictionary() {
            localElementDictionary.Add(XName.Get("PTN", ""), typeof(FensaLio.Isobus.TaskData.V2.PTN));
        }
        #endregion

        #region IXMetaData Members

        ContentModelEntity IXMetaData.GetContentModel() {
            return contentModel;
        }
        #endregion
    }
}
