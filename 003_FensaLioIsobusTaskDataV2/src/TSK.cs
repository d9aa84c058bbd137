/*
 * Wraps an XML element named TSK as a typed object through LINQ to XSD. It exposes eleven kinds of
 * child element as lists and ten attributes as string or nullable byte properties. Each list field
 * stays null until its property is first read or assigned; after that it holds an XTypedList bound
 * to this element and one unqualified child name. The static constructor fills a shared
 * name-to-type map once. The IXMetaData members hand that map, the schema name and the type
 * manager to the library so it can match child elements to their classes. Load, Parse, the
 * explicit cast and Save move the element between text, streams and the typed wrapper.
 */
using System;
using System.Xml.Schema;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Xml.XPath;
using Xml.Schema.Linq;
using FensaLio.Isobus.TaskData.V2;
using FensaLio.Isobus.TaskData.V2.Implementations;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using FensaLio.Isobus.TaskData.V2.Interfaces;

namespace FensaLio.Isobus.TaskData.V2
{
    /// <summary>
    /// Extends Implementations.TSK and adds the XML metadata and I/O interfaces. Attribute values
    /// are read from and written to the underlying element on each access, and the fields below
    /// only cache the list views.
    /// </summary>
    public class TSK : Implementations.TSK, IXMetaData, ITSKXml, IXmlIO
    {
        /// <summary>
        /// Cache for the CNN list view, where null means no view has been built yet. The other ten
        /// list fields below follow the same rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CNN> CNNField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DAN> DANField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<DLT> DLTField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<GRD> GRDField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<OTP> OTPField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<PAN> PANField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TIM> TIMField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TLG> TLGField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<TZN> TZNField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<WAN> WANField;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XTypedList<CAN> CANField;

        /// <summary>
        /// Shared by every instance and filled once by the static constructor. It maps each child
        /// element name to the class used for it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Dictionary<XName, Type> localElementDictionary;

        /// <summary>
        /// Lets code that holds a raw XElement write (TSK)element to get the typed wrapper from the
        /// shared type manager, instead of going through Load or Parse.
        /// </summary>
        public static explicit operator TSK(XElement xe)
        {
            return XTypedServices.ToXTypedElement<TSK>(xe, (ILinqToXsdTypeManager)LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once before the type is first used, so the dictionary is complete before any
        /// instance or metadata query can read it.
        /// </summary>
        static TSK()
        {
            localElementDictionary = new Dictionary<XName, Type>();
            BuildElementDictionary();
        }

        /// <summary>
        /// Adds no children or attributes of its own; lists and attributes are filled through the
        /// properties after construction.
        /// </summary>
        public TSK()
        {
        }

        /// <summary>
        /// Gives the CNN children as a list, and the same getter and setter pattern repeats for
        /// each of the eleven list properties.
        /// </summary>
        public IList<CNN> CNN
        {
            get
            {
                // The first read builds the view on demand, and every later read returns that same
                // cached instance until the setter clears it.
                if (CNNField == null)
                {
                    // The name has no namespace, so only unqualified CNN children are bound. It
                    // must equal the key registered in BuildElementDictionary.
                    CNNField = new XTypedList<CNN>(this, LinqToXsdTypeManager.Instance, XName.Get("CNN"));
                }

                return CNNField;
            }

            // A null value only drops the cached view, so the next read builds a fresh one. A
            // first non-null assignment creates a view from the given items. A later one replaces
            // the contents of the existing view through SetList. For example, assigning a two-item
            // list while CNNField is null takes the Initialize branch. Assigning another list
            // afterwards goes to SetList and keeps the same list object.
            set
            {
                if (value == null)
                {
                    CNNField = null;
                }
                else if (CNNField == null)
                {
                    CNNField = XTypedList<CNN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CNN"));
                }
                else
                {
                    XTypedServices.SetList(CNNField, value);
                }
            }
        }

        /// <summary>
        /// DAN through CAN copy CNN's pattern exactly, and only the element name and item type
        /// differ. When adding or renaming one, change the XName.Get string, the field and the
        /// dictionary entry together.
        /// </summary>
        public IList<DAN> DAN
        {
            get
            {
                if (DANField == null)
                {
                    DANField = new XTypedList<DAN>(this, LinqToXsdTypeManager.Instance, XName.Get("DAN"));
                }

                return DANField;
            }

            set
            {
                if (value == null)
                {
                    DANField = null;
                }
                else if (DANField == null)
                {
                    DANField = XTypedList<DAN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DAN"));
                }
                else
                {
                    XTypedServices.SetList(DANField, value);
                }
            }
        }

        public IList<DLT> DLT
        {
            get
            {
                if (DLTField == null)
                {
                    DLTField = new XTypedList<DLT>(this, LinqToXsdTypeManager.Instance, XName.Get("DLT"));
                }

                return DLTField;
            }

            set
            {
                if (value == null)
                {
                    DLTField = null;
                }
                else if (DLTField == null)
                {
                    DLTField = XTypedList<DLT>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("DLT"));
                }
                else
                {
                    XTypedServices.SetList(DLTField, value);
                }
            }
        }

        /// <summary>
        /// Same lazy view and three-way setter, bound to unqualified children named GRD.
        /// </summary>
        public IList<GRD> GRD
        {
            get
            {
                if (GRDField == null)
                {
                    GRDField = new XTypedList<GRD>(this, LinqToXsdTypeManager.Instance, XName.Get("GRD"));
                }

                return GRDField;
            }

            set
            {
                if (value == null)
                {
                    GRDField = null;
                }
                else if (GRDField == null)
                {
                    GRDField = XTypedList<GRD>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("GRD"));
                }
                else
                {
                    XTypedServices.SetList(GRDField, value);
                }
            }
        }

        public IList<OTP> OTP
        {
            get
            {
                if (OTPField == null)
                {
                    OTPField = new XTypedList<OTP>(this, LinqToXsdTypeManager.Instance, XName.Get("OTP"));
                }

                return OTPField;
            }

            set
            {
                if (value == null)
                {
                    OTPField = null;
                }
                else if (OTPField == null)
                {
                    OTPField = XTypedList<OTP>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("OTP"));
                }
                else
                {
                    XTypedServices.SetList(OTPField, value);
                }
            }
        }

        public IList<PAN> PAN
        {
            get
            {
                if (PANField == null)
                {
                    PANField = new XTypedList<PAN>(this, LinqToXsdTypeManager.Instance, XName.Get("PAN"));
                }

                return PANField;
            }

            set
            {
                if (value == null)
                {
                    PANField = null;
                }
                else if (PANField == null)
                {
                    PANField = XTypedList<PAN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("PAN"));
                }
                else
                {
                    XTypedServices.SetList(PANField, value);
                }
            }
        }

        /// <summary>
        /// Same lazy view and three-way setter, bound to unqualified children named TIM.
        /// </summary>
        public IList<TIM> TIM
        {
            get
            {
                if (TIMField == null)
                {
                    TIMField = new XTypedList<TIM>(this, LinqToXsdTypeManager.Instance, XName.Get("TIM"));
                }

                return TIMField;
            }

            set
            {
                if (value == null)
                {
                    TIMField = null;
                }
                else if (TIMField == null)
                {
                    TIMField = XTypedList<TIM>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TIM"));
                }
                else
                {
                    XTypedServices.SetList(TIMField, value);
                }
            }
        }

        public IList<TLG> TLG
        {
            get
            {
                if (TLGField == null)
                {
                    TLGField = new XTypedList<TLG>(this, LinqToXsdTypeManager.Instance, XName.Get("TLG"));
                }

                return TLGField;
            }

            set
            {
                if (value == null)
                {
                    TLGField = null;
                }
                else if (TLGField == null)
                {
                    TLGField = XTypedList<TLG>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TLG"));
                }
                else
                {
                    XTypedServices.SetList(TLGField, value);
                }
            }
        }

        public IList<TZN> TZN
        {
            get
            {
                if (TZNField == null)
                {
                    TZNField = new XTypedList<TZN>(this, LinqToXsdTypeManager.Instance, XName.Get("TZN"));
                }

                return TZNField;
            }

            set
            {
                if (value == null)
                {
                    TZNField = null;
                }
                else if (TZNField == null)
                {
                    TZNField = XTypedList<TZN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("TZN"));
                }
                else
                {
                    XTypedServices.SetList(TZNField, value);
                }
            }
        }

        public IList<WAN> WAN
        {
            get
            {
                if (WANField == null)
                {
                    WANField = new XTypedList<WAN>(this, LinqToXsdTypeManager.Instance, XName.Get("WAN"));
                }

                return WANField;
            }

            set
            {
                if (value == null)
                {
                    WANField = null;
                }
                else if (WANField == null)
                {
                    WANField = XTypedList<WAN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("WAN"));
                }
                else
                {
                    XTypedServices.SetList(WANField, value);
                }
            }
        }

        /// <summary>
        /// Last of the list properties. Its name matches the last entry in BuildElementDictionary.
        /// </summary>
        public IList<CAN> CAN
        {
            get
            {
                if (CANField == null)
                {
                    CANField = new XTypedList<CAN>(this, LinqToXsdTypeManager.Instance, XName.Get("CAN"));
                }

                return CANField;
            }

            set
            {
                if (value == null)
                {
                    CANField = null;
                }
                else if (CANField == null)
                {
                    CANField = XTypedList<CAN>.Initialize(this, LinqToXsdTypeManager.Instance, value, XName.Get("CAN"));
                }
                else
                {
                    XTypedServices.SetList(CANField, value);
                }
            }
        }

        /// <summary>
        /// Read and written with the xs:ID datatype, so the value must be a valid XML ID name. C
        /// through F use IDREF, the datatype for values that refer to such an ID.
        /// </summary>
        public string A
        {
            get
            {
                // Unlike the byte properties below, this getter has no missing-attribute check of
                // its own and passes the attribute straight to ParseValue.
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("A")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("A"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id)).Datatype);
            }
        }

        /// <summary>
        /// Typed as plain xs:string, the only attribute here without a name-shaped or numeric
        /// datatype.
        /// </summary>
        public string B
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("B")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("B"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.String)).Datatype);
            }
        }

        /// <summary>
        /// C, D, E and F share the same IDREF handling and differ only in the attribute name.
        /// </summary>
        public string C
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("C")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("C"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }
        }

        public string D
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("D")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("D"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }
        }

        public string E
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("E")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("E"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }
        }

        public string F
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("F")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("F"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Idref)).Datatype);
            }
        }

        /// <summary>
        /// Typed as NMTOKEN, which under XML Schema allows only name characters and no whitespace.
        /// </summary>
        public string G
        {
            get
            {
                return XTypedServices.ParseValue<string>(Attribute(XName.Get("G")) , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("G"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken)).Datatype);
            }
        }

        /// <summary>
        /// Nullable because the attribute may be missing. An absent H yields null, while H="7"
        /// parses through the unsignedByte datatype to 7. unsignedByte spans 0 to 255, the same
        /// range as byte.
        /// </summary>
        public byte? H
        {
            get
            {
                XAttribute xattr = Attribute(XName.Get("H"));
                // Checks for absence before parsing, so a missing attribute becomes null instead
                // of reaching ParseValue.
                if (xattr == null)
                    return new Nullable<byte>();
                return XTypedServices.ParseValue<byte>(xattr, ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }

            set
            {
                // Writes with the same unsignedByte datatype the getter reads with, keeping both
                // directions on one value range.
                SetAttribute(XName.Get("H"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// Same missing-gives-null rule and unsignedByte datatype as H.
        /// </summary>
        public byte? I
        {
            get
            {
                XAttribute xattr = Attribute(XName.Get("I"));
                if (xattr == null)
                    return new Nullable<byte>();
                return XTypedServices.ParseValue<byte>(xattr, ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("I"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// Same missing-gives-null rule and unsignedByte datatype as H and I.
        /// </summary>
        public byte? J
        {
            get
            {
                XAttribute xattr = Attribute(XName.Get("J"));
                if (xattr == null)
                    return new Nullable<byte>();
                return XTypedServices.ParseValue<byte>(xattr, ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }

            set
            {
                SetAttribute(XName.Get("J"), value , ((XmlSchemaSimpleType)XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// Gives the library the shared static map, so every TSK instance reports the same
        /// child-name-to-type entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// The element name this class stands for, unqualified like the child and attribute names.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                return XName.Get("TSK");
            }
        }

        /// <summary>
        /// Reports that this class comes from an element declaration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The lists, the cast and this metadata all use the one singleton manager, so type lookups
        /// agree among them.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Each Save overload writes Untyped, the underlying element. Changes made through the
        /// typed properties are therefore what gets written.
        /// </summary>
        public void Save(string xmlFile)
        {
            XTypedServices.Save(xmlFile, Untyped);
        }

        public void Save(TextWriter tw)
        {
            XTypedServices.Save(tw, Untyped);
        }

        public void Save(XmlWriter xmlWriter)
        {
            XTypedServices.Save(xmlWriter, Untyped);
        }

        /// <summary>
        /// Load and Parse build a new TSK from a path, a reader or a string. Parsing and any error
        /// reporting happen inside XTypedServices, not in this class.
        /// </summary>
        public static TSK Load(string xmlFile)
        {
            return XTypedServices.Load<TSK>( xmlFile);
        }

        public static TSK Load(TextReader xmlFile)
        {
            return XTypedServices.Load<TSK>( xmlFile);
        }

        public static TSK Parse(string xml)
        {
            return XTypedServices.Parse<TSK>(xml);
        }

        /// <summary>
        /// Overrides the base Clone so the copy is created as a TSK through the library.
        /// </summary>
        public override XTypedElement Clone()
        {
            return XTypedServices.CloneXTypedElement<TSK>(this);
        }

        /// <summary>
        /// Registers eleven child names, one per list property, and keeps them in step with the
        /// XName.Get strings those properties use. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each name may appear only once and this method must run only from the
        /// static constructor.
        /// </summary>
        private static void BuildElementDictionary()
        {
            localElementDictionary.Add(XName.Get("CNN"), typeof(CNN));
            localElementDictionary.Add(XName.Get("DAN"), typeof(DAN));
            localElementDictionary.Add(XName.Get("DLT"), typeof(DLT));
            localElementDictionary.Add(XName.Get("GRD"), typeof(GRD));
            localElementDictionary.Add(XName.Get("OTP"), typeof(OTP));
            localElementDictionary.Add(XName.Get("PAN"), typeof(PAN));
            localElementDictionary.Add(XName.Get("TIM"), typeof(TIM));
            localElementDictionary.Add(XName.Get("TLG"), typeof(TLG));
            localElementDictionary.Add(XName.Get("TZN"), typeof(TZN));
            localElementDictionary.Add(XName.Get("WAN"), typeof(WAN));
            localElementDictionary.Add(XName.Get("CAN"), typeof(CAN));
        }

        /// <summary>
        /// Returns the library's default content model instead of one specific to this type.
        /// </summary>
        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }
}
