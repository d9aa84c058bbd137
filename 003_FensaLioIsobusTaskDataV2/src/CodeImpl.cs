namespace FensaLio.Isobus.TaskData.V2 {
    using System.Xml.Linq;
    using Xml.Schema.Linq;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq", "4.6.1055.0")]
    public class TIM : global::FensaLio.Isobus.TaskData.V2.Implementations.TIM, Xml.Schema.Linq.IXMetaData, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITIMXml, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<DLV> DLVField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PTN> PTNField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <param name="xe">Der XElement, aus das neue Objekt initialisiert wird.</param>
        /// <summary>Ruft eine Objektdarstellung von XML ab, kann <see cref="TIM" />.</summary>
        public static explicit operator TIM(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TIM>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static TIM() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="TIM" />-Klasse.</summary>
        public TIM() {
        }
        
        /// <summary>Ruft eine Objektdarstellung eines Satzes des optionalen Elements <c>DLV</c> ab oder legt ihn fest.</summary>
        public System.Collections.Generic.IList<DLV> DLV {
            get {
                if ((this.DLVField == null)) {
                    this.DLVField = new Xml.Schema.Linq.XTypedList<DLV>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("DLV", ""));
                }
                return this.DLVField;
            }
            set {
                if ((value == null)) {
                    this.DLVField = null;
                }
                else {
                    if ((this.DLVField == null)) {
                        this.DLVField = Xml.Schema.Linq.XTypedList<DLV>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("DLV", ""));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<DLV>(this.DLVField, value);
                    }
                }
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung eines Satzes des optionalen Elements <c>PTN</c> ab oder legt ihn fest.</summary>
        public System.Collections.Generic.IList<PTN> PTN {
            get {
                if ((this.PTNField == null)) {
                    this.PTNField = new Xml.Schema.Linq.XTypedList<PTN>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PTN", ""));
                }
                return this.PTNField;
            }
            set {
                if ((value == null)) {
                    this.PTNField = null;
                }
                else {
                    if ((this.PTNField == null)) {
                        this.PTNField = Xml.Schema.Linq.XTypedList<PTN>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PTN", ""));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<PTN>(this.PTNField, value);
                    }
                }
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>A</c> ab, oder legt sie fest.</summary>
        public System.Nullable<System.DateTime> A {
            get {
                System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("A", ""));
                if ((attr == null)) {
                    return new System.Nullable<System.DateTime>();
                }
                else {
                    return new System.Nullable<System.DateTime>(Xml.Schema.Linq.XTypedServices.ParseValue<System.DateTime>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.DateTime).Datatype));
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.DateTime).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>B</c> ab, oder legt sie fest.</summary>
        public System.Nullable<System.DateTime> B {
            get {
                System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("B", ""));
                if ((attr == null)) {
                    return new System.Nullable<System.DateTime>();
                }
                else {
                    return new System.Nullable<System.DateTime>(Xml.Schema.Linq.XTypedServices.ParseValue<System.DateTime>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.DateTime).Datatype));
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.DateTime).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>C</c> ab, oder legt sie fest.</summary>
        public System.Nullable<ulong>  C {
            get {
                System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if ((attr == null)) {
                    return new System.Nullable<ulong>();
                }
                else {
                    return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype));
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>D</c> ab, oder legt sie fest.</summary>
        public string D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        #region IXMetaData Members
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TIM", "");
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
        #endregion
        
        /// <summary>Speichert XML in einer XML-Datei.</summary>
        /// <param name="xmlFile">Name der XML-Datei.</param>
        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        
        /// <summary>Speichert die XML in einem TextWriter.</summary>
        /// <param name="tw">Der TextWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        
        /// <summary>Speichert die XML in einem XmlWriter.</summary>
        /// <param name="xmlWriter">Der XmlWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        
        /// <summary>Lädt typisierte XML-Daten aus einer XML-Datei.</summary>
        /// <param name="xmlFile">Der Name der Datei, in welche die XML geschrieben wird.</param>
        public static TIM Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TIM>(xmlFile);
        }
        
        /// <summary>Lädt typisierte XML-Daten von einem TextReader.</summary>
        /// <param name="xmlFile">Der TextReader, von welchem die XML geladen wird.</param>
        public static TIM Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TIM>(xmlFile);
        }
        
        /// <summary>Parst typisierte XML für alle Load()-Methoden.</summary>
        /// <param name="xml">Die zu parsende XML.</param>
        public static TIM Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TIM>(xml);
        }
        
        /// <summary>Überschreibt Xml.Schema.Linq.XTypedElement.Clone()</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("DLV", ""), typeof(DLV));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PTN", ""), typeof(PTN));
        }
        
        /// <summary>
        /// Interne Methode für Linq to XSD
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq", "4.6.1055.0")]
    public class TLG : global::FensaLio.Isobus.TaskData.V2.Implementations.TLG, Xml.Schema.Linq.IXMetaData, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITLGXml, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO {
        
        /// <param name="xe">Der XElement, aus das neue Objekt initialisiert wird.</param>
        /// <summary>Ruft eine Objektdarstellung von XML ab, kann <see cref="TLG" />.</summary>
        public static explicit operator TLG(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TLG>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="TLG" />-Klasse.</summary>
        public TLG() {
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>A</c> ab, oder legt sie fest.</summary>
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>B</c> ab, oder legt sie fest.</summary>
        public System.Nullable<ulong>  B {
            get {
                System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("B", ""));
                if ((attr == null)) {
                    return new System.Nullable<ulong>();
                }
                else {
                    return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype));
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>C</c> ab, oder legt sie fest.</summary>
        public string C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.NmToken).Datatype);
            }
        }
        
        #region IXMetaData Members
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TLG", "");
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
        #endregion
        
        /// <summary>Speichert XML in einer XML-Datei.</summary>
        /// <param name="xmlFile">Name der XML-Datei.</param>
        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        
        /// <summary>Speichert die XML in einem TextWriter.</summary>
        /// <param name="tw">Der TextWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        
        /// <summary>Speichert die XML in einem XmlWriter.</summary>
        /// <param name="xmlWriter">Der XmlWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        
        /// <summary>Lädt typisierte XML-Daten aus einer XML-Datei.</summary>
        /// <param name="xmlFile">Der Name der Datei, in welche die XML geschrieben wird.</param>
        public static TLG Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TLG>(xmlFile);
        }
        
        /// <summary>Lädt typisierte XML-Daten von einem TextReader.</summary>
        /// <param name="xmlFile">Der TextReader, von welchem die XML geladen wird.</param>
        public static TLG Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TLG>(xmlFile);
        }
        
        /// <summary>Parst typisierte XML für alle Load()-Methoden.</summary>
        /// <param name="xml">Die zu parsende XML.</param>
        public static TLG Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TLG>(xml);
        }
        
        /// <summary>Überschreibt Xml.Schema.Linq.XTypedElement.Clone()</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Interne Methode für Linq to XSD
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq", "4.6.1055.0")]
    public class TZN : global::FensaLio.Isobus.TaskData.V2.Implementations.TZN, Xml.Schema.Linq.IXMetaData, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.ITZNXml, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PDV> PDVField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<PLN> PLNField;
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;
        
        /// <param name="xe">Der XElement, aus das neue Objekt initialisiert wird.</param>
        /// <summary>Ruft eine Objektdarstellung von XML ab, kann <see cref="TZN" />.</summary>
        public static explicit operator TZN(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<TZN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        static TZN() {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="TZN" />-Klasse.</summary>
        public TZN() {
        }
        
        /// <summary>Ruft eine Objektdarstellung eines Satzes des optionalen Elements <c>PDV</c> ab oder legt ihn fest.</summary>
        public System.Collections.Generic.IList<PDV> PDV {
            get {
                if ((this.PDVField == null)) {
                    this.PDVField = new Xml.Schema.Linq.XTypedList<PDV>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PDV", ""));
                }
                return this.PDVField;
            }
            set {
                if ((value == null)) {
                    this.PDVField = null;
                }
                else {
                    if ((this.PDVField == null)) {
                        this.PDVField = Xml.Schema.Linq.XTypedList<PDV>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PDV", ""));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<PDV>(this.PDVField, value);
                    }
                }
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung eines Satzes des optionalen Elements <c>PLN</c> ab oder legt ihn fest.</summary>
        public System.Collections.Generic.IList<PLN> PLN {
            get {
                if ((this.PLNField == null)) {
                    this.PLNField = new Xml.Schema.Linq.XTypedList<PLN>(this, LinqToXsdTypeManager.Instance, System.Xml.Linq.XName.Get("PLN", ""));
                }
                return this.PLNField;
            }
            set {
                if ((value == null)) {
                    this.PLNField = null;
                }
                else {
                    if ((this.PLNField == null)) {
                        this.PLNField = Xml.Schema.Linq.XTypedList<PLN>.Initialize(this, LinqToXsdTypeManager.Instance, value, System.Xml.Linq.XName.Get("PLN", ""));
                    }
                    else {
                        Xml.Schema.Linq.XTypedServices.SetList<PLN>(this.PLNField, value);
                    }
                }
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>A</c> ab, oder legt sie fest.</summary>
        public byte A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>B</c> ab, oder legt sie fest.</summary>
        public string B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des optionalen Attributs <c>C</c> ab, oder legt sie fest.</summary>
        public System.Nullable<byte>  C {
            get {
                System.Xml.Linq.XAttribute attr = this.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if ((attr == null)) {
                    return new System.Nullable<byte>();
                }
                else {
                    return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(attr, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype));
                }
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        #region IXMetaData Members
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary {
            get {
                return localElementDictionary;
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("TZN", "");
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
        #endregion
        
        /// <summary>Speichert XML in einer XML-Datei.</summary>
        /// <param name="xmlFile">Name der XML-Datei.</param>
        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        
        /// <summary>Speichert die XML in einem TextWriter.</summary>
        /// <param name="tw">Der TextWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        
        /// <summary>Speichert die XML in einem XmlWriter.</summary>
        /// <param name="xmlWriter">Der XmlWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        
        /// <summary>Lädt typisierte XML-Daten aus einer XML-Datei.</summary>
        /// <param name="xmlFile">Der Name der Datei, in welche die XML geschrieben wird.</param>
        public static TZN Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TZN>(xmlFile);
        }
        
        /// <summary>Lädt typisierte XML-Daten von einem TextReader.</summary>
        /// <param name="xmlFile">Der TextReader, von welchem die XML geladen wird.</param>
        public static TZN Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<TZN>(xmlFile);
        }
        
        /// <summary>Parst typisierte XML für alle Load()-Methoden.</summary>
        /// <param name="xml">Die zu parsende XML.</param>
        public static TZN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<TZN>(xml);
        }
        
        /// <summary>Überschreibt Xml.Schema.Linq.XTypedElement.Clone()</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        private static void BuildElementDictionary() {
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PDV", ""), typeof(PDV));
            localElementDictionary.Add(System.Xml.Linq.XName.Get("PLN", ""), typeof(PLN));
        }
        
        /// <summary>
        /// Interne Methode für Linq to XSD
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml.Schema.Linq", "4.6.1055.0")]
    public class VPN : global::FensaLio.Isobus.TaskData.V2.Implementations.VPN, Xml.Schema.Linq.IXMetaData, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IVPNXml, global::FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO {
        
        /// <param name="xe">Der XElement, aus das neue Objekt initialisiert wird.</param>
        /// <summary>Ruft eine Objektdarstellung von XML ab, kann <see cref="VPN" />.</summary>
        public static explicit operator VPN(System.Xml.Linq.XElement xe) {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<VPN>(xe, LinqToXsdTypeManager.Instance);
        }
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="VPN" />-Klasse.</summary>
        public VPN() {
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>A</c> ab, oder legt sie fest.</summary>
        public string A {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("A", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Id).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>B</c> ab, oder legt sie fest.</summary>
        public long B {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<long>(this.Attribute(System.Xml.Linq.XName.Get("B", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Long).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>C</c> ab, oder legt sie fest.</summary>
        public decimal C {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(this.Attribute(System.Xml.Linq.XName.Get("C", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Decimal).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>D</c> ab, oder legt sie fest.</summary>
        public byte D {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<byte>(this.Attribute(System.Xml.Linq.XName.Get("D", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>E</c> ab, oder legt sie fest.</summary>
        public string E {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("E", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.String).Datatype);
            }
        }
        
        /// <summary>Ruft eine Objektdarstellung des erforderlichen Attributs <c>F</c> ab, oder legt sie fest.</summary>
        public string F {
            get {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(this.Attribute(System.Xml.Linq.XName.Get("F", "")), global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
            set {
                this.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value, global::System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType(global::System.Xml.Schema.XmlTypeCode.Idref).Datatype);
            }
        }
        
        #region IXMetaData Members
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName {
            get {
                return System.Xml.Linq.XName.Get("VPN", "");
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
        #endregion
        
        /// <summary>Speichert XML in einer XML-Datei.</summary>
        /// <param name="xmlFile">Name der XML-Datei.</param>
        public void Save(string xmlFile) {
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }
        
        /// <summary>Speichert die XML in einem TextWriter.</summary>
        /// <param name="tw">Der TextWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.IO.TextWriter tw) {
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }
        
        /// <summary>Speichert die XML in einem XmlWriter.</summary>
        /// <param name="xmlWriter">Der XmlWriter, in welchen die XML geschrieben wird.</param>
        public void Save(System.Xml.XmlWriter xmlWriter) {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }
        
        /// <summary>Lädt typisierte XML-Daten aus einer XML-Datei.</summary>
        /// <param name="xmlFile">Der Name der Datei, in welche die XML geschrieben wird.</param>
        public static VPN Load(string xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VPN>(xmlFile);
        }
        
        /// <summary>Lädt typisierte XML-Daten von einem TextReader.</summary>
        /// <param name="xmlFile">Der TextReader, von welchem die XML geladen wird.</param>
        public static VPN Load(System.IO.TextReader xmlFile) {
            return Xml.Schema.Linq.XTypedServices.Load<VPN>(xmlFile);
        }
        
        /// <summary>Parst typisierte XML für alle Load()-Methoden.</summary>
        /// <param name="xml">Die zu parsende XML.</param>
        public static VPN Parse(string xml) {
            return Xml.Schema.Linq.XTypedServices.Parse<VPN>(xml);
        }
        
        /// <summary>Überschreibt Xml.Schema.Linq.XTypedElement.Clone()</summary>
        public override Xml.Schema.Linq.XTypedElement Clone() {
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement(this);
        }
        
        /// <summary>
        /// Interne Methode für Linq to XSD
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel() {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
