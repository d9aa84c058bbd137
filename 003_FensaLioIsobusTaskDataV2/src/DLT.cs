namespace FensaLio.Isobus.TaskData.V2 {

    /// <summary>
    /// Data log trigger.
    /// </summary>
    public class DLT : FensaLio.Isobus.TaskData.V2.Implementations.DLT, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IDLTXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData {

        /// <summary>
        /// Explicit cast wraps the given XElement in place instead of copying it.
        /// </summary>
        public static explicit operator DLT(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<DLT>(xe, LinqToXsdTypeManager.Instance);
        }

        public DLT() {
        }

        public byte[] A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte[]>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.HexBinary).Datatype);
            }
        }

        public byte B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }

        public System.Nullable<long> C {
            get {
                System.Xml.Linq.XAttribute attrC = this.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if ((attrC == null)) {
                    return default(System.Nullable<long>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(attrC, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }

        public System.Nullable<long> D {
            get {
                System.Xml.Linq.XAttribute attrD = this.Attribute(System.Xml.Linq.XName.Get("D", ""));
                if ((attrD == null)) {
                    return default(System.Nullable<long>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(attrD, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }

        public System.Nullable<long> E {
            get {
                System.Xml.Linq.XAttribute attrE = this.Attribute(System.Xml.Linq.XName.Get("E", ""));
                if ((attrE == null)) {
                    return default(System.Nullable<long>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(attrE, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }

        public System.Nullable<long> F {
            get {
                System.Xml.Linq.XAttribute attrF = this.Attribute(System.Xml.Linq.XName.Get("F", ""));
                if ((attrF == null)) {
                    return default(System.Nullable<long>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(attrF, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }

        public System.Nullable<long> G {
            get {
                System.Xml.Linq.XAttribute attrG = this.Attribute(System.Xml.Linq.XName.Get("G", ""));
                if ((attrG == null)) {
                    return default(System.Nullable<long>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(attrG, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("G", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }

        public string H {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("H", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("H", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        public string I {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("I", "")), System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("I", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }

        public System.Nullable<ulong> J {
            get {
                System.Xml.Linq.XAttribute attrJ = this.Attribute(System.Xml.Linq.XName.Get("J", ""));
                if ((attrJ == null)) {
                    return default(System.Nullable<ulong>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(attrJ, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("J", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }

        public System.Nullable<byte> K {
            get {
                System.Xml.Linq.XAttribute attrK = this.Attribute(System.Xml.Linq.XName.Get("K", ""));
                if ((attrK == null)) {
                    return default(System.Nullable<byte>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(attrK, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("K", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }

        public System.Nullable<byte> L {
            get {
                System.Xml.Linq.XAttribute attrL = this.Attribute(System.Xml.Linq.XName.Get("L", ""));
                if ((attrL == null)) {
                    return default(System.Nullable<byte>);
                }
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(attrL, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("L", ""), value, System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("DLT", "");
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin {
            get {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager {
            get {
                return LinqToXsdTypeManager.Instance;
            }
        }

        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, this.Untyped);
        }

        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, this.Untyped);
        }

        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, this.Untyped);
        }

        public static DLT Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DLT>(xmlFile);
        }

        public static DLT Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<DLT>(xmlFile);
        }

        public static DLT Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<DLT>(xml);
        }

        /// <summary>
        /// Deep copy; the clone shares no nodes with this instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<DLT>(this);
        }

        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    } // end of class DLT
} // end of namespace
