/*
 * Maps an XML element named GRD, with no namespace, onto typed properties: each of A to J reads
 * and writes the attribute of the same name through XTypedServices, converting the text with an
 * XML Schema built-in datatype. Instances come from an explicit cast of an existing XElement, from
 * Load or Parse, or from the parameterless constructor, and Save writes the underlying Untyped
 * element back out. All instances share the static XName fields in Local Members, which the
 * properties and the IXMetaData members rely on.
 */
using FensaLio.Isobus.TaskData.V2.Implementations;
using FensaLio.Isobus.TaskData.V2.Interfaces.Xml;
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using Xml.Schema.Linq;

namespace FensaLio.Isobus.TaskData.V2
{
    public class GRD : Implementations.GRD, IGRDXml, IXmlIO, IXMetaData
    {

        /// <summary>
        /// The cast passes LinqToXsdTypeManager.Instance, the same manager that
        /// IXMetaData.TypeManager reports, so converted elements and metadata refer to one manager.
        /// </summary>
        public static explicit operator GRD(XElement xe)
        {
            return XTypedServices.ToXTypedElement<GRD>(xe, LinqToXsdTypeManager.Instance);
        }
        /// <summary>
        /// The body is empty, so any element setup comes from the base class's parameterless
        /// constructor.
        /// </summary>
        public GRD() {  }
        
        public decimal A
        {
            get
            {
                // The decimal datatype keeps decimal digits exactly, so attribute text "0.1" reads
                // back as exactly 0.1m, unlike C and D.
                return XTypedServices.ParseValue<decimal>(base.Attribute(_aName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            
            set
            {
                base.SetAttribute(_aName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
        }
        
        public decimal B
        {
            get
            {
                return XTypedServices.ParseValue<decimal>(base.Attribute(_bName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
            
            set
            {
                base.SetAttribute(_bName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Decimal).Datatype);
            }
        }
        
        /// <summary>
        /// C and D go through the double datatype, so a value such as 0.1 is held as the nearest
        /// binary double rather than exactly.
        /// </summary>
        public double C
        {
            get
            {
                return XTypedServices.ParseValue<double>(base.Attribute(_cName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            
            set
            {
                base.SetAttribute(_cName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }
        
        public double D
        {
            get
            {
                return XTypedServices.ParseValue<double>(base.Attribute(_dName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
            
            set
            {
                base.SetAttribute(_dName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Double).Datatype);
            }
        }
        
        public ulong E
        {
            get
            {
                // E and F use unsignedLong, which covers 0 to 18446744073709551615 and has no
                // negative values.
                return XTypedServices.ParseValue<ulong>(base.Attribute(_eName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
            
            set
            {
                base.SetAttribute(_eName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        public ulong F
        {
            get
            {
                return XTypedServices.ParseValue<ulong>(base.Attribute(_fName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
            
            set
            {
                base.SetAttribute(_fName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        public string G
        {
            get
            {
                // The ID datatype requires an NCName, so "G1" fits this type but "1G" does not.
                return XTypedServices.ParseValue<string>(base.Attribute(_gName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
            
            set
            {
                base.SetAttribute(_gName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.Id).Datatype);
            }
        }
        
        public Nullable<ulong> H
        {
            get
            {
                // An absent attribute returns an empty Nullable before any parsing, so a missing H
                // can be told apart from an H of 0.
                XAttribute att = base.Attribute(_hName);
                if ((att == null))
                {
                    return new Nullable<ulong>();
                }
                return XTypedServices.ParseValue<ulong>(att, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
            
            set
            {
                base.SetAttribute(_hName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedLong).Datatype);
            }
        }
        
        public string I
        {
            get
            {
                // NMTOKEN puts no rule on the first character but allows no spaces, so "1G" fits
                // here even though it does not fit G.
                return XTypedServices.ParseValue<string>(base.Attribute(_iName), XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
            
            set
            {
                base.SetAttribute(_iName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.NmToken).Datatype);
            }
        }
        
        public Nullable<byte> J
        {
            get
            {
                // Same absent-attribute check as H, but the value range is unsignedByte, 0 to 255,
                // so text such as "256" is outside the type.
                XAttribute att = base.Attribute(_jName);
                if ((att == null))
                {
                    return new Nullable<byte>();
                }
                return XTypedServices.ParseValue<byte>(att, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte).Datatype);
            }
            
            set
            {
                base.SetAttribute(_jName, value, XmlSchemaType.GetBuiltInSimpleType(XmlTypeCode.UnsignedByte).Datatype);
            }
        }
        #region IXMetaData Members
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        XName IXMetaData.SchemaName
        {
            get
            {
                // Returns the same _xname that names the element, so the reported schema name is
                // GRD in the empty namespace.
                return _xname;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SchemaOrigin IXMetaData.TypeOrigin
        {
            get
            {
                return SchemaOrigin.Element;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get
            {
                return LinqToXsdTypeManager.Instance;
            }
        }
        #endregion
        #region IXmlIO Members
        public void Save(string xmlFile)
        {
            // Untyped is the XElement behind the typed wrapper, so values set through the
            // properties appear in the saved output.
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

        public static GRD Load(string xmlFile)
        {
            // The GRD type argument makes the loaded root come back as this typed class rather
            // than a plain XElement.
            return XTypedServices.Load<GRD>(xmlFile);
        }

        public static GRD Load(TextReader xmlFile)
        {
            return XTypedServices.Load<GRD>(xmlFile);
        }

        public static GRD Parse(string xml)
        {
            // Reads from a string of XML text instead of a file or reader.
            return XTypedServices.Parse<GRD>(xml);
        }
        #endregion
        #region Local Members
        /// <summary>
        /// The empty namespace makes the element and every attribute name unqualified, and because
        /// each property looks up its attribute by one of these shared names, renaming a field's
        /// string changes which attribute that property reads and writes.
        /// </summary>
        private static XName _xname = XName.Get("GRD", "");
        private static XName _aName = XName.Get("A", "");
        private static XName _bName = XName.Get("B", "");
        private static XName _cName = XName.Get("C", "");
        private static XName _dName = XName.Get("D", "");
        private static XName _eName = XName.Get("E", "");
        private static XName _fName = XName.Get("F", "");
        private static XName _gName = XName.Get("G", "");
        private static XName _hName = XName.Get("H", "");
        private static XName _iName = XName.Get("I", "");
        private static XName _jName = XName.Get("J", "");
        #endregion
        #region XTypedServices overrides
        public override XTypedElement Clone()
        {
            // The copy is made by XTypedServices.CloneXTypedElement, so it comes back as an
            // XTypedElement, not a GRD.
            return XTypedServices.CloneXTypedElement(this);
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            // The class declares only attribute properties and no child element properties, and it
            // reports the default content model.
            return ContentModelEntity.Default;
        }
        #endregion
    }
}
