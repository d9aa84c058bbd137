/*
 * Wraps three XML element kinds, PLN, PNT and PTN, as typed objects over LINQ to XML elements, so
 * their attributes can be read and written as CLR values. Each property getter looks up its
 * attribute by name on the underlying element and converts the text through an XML Schema built-in
 * datatype. Each setter hands the value and the same datatype to SetAttribute, so the XML itself
 * holds all instance state and these classes keep no separate copy of it. All three classes share
 * the singleton LinqToXsdTypeManager, expose schema metadata through IXMetaData, and offer
 * matching Load, Parse, Save and Clone entry points. Of the three, only PLN declares child
 * elements here: a lazily built typed list of LSG children, registered in a static name-to-type
 * dictionary.
 */
namespace FensaLio.Isobus.TaskData.V2
{
    /// <summary>
    /// an XML element
    /// </summary>
    public class PLN : FensaLio.Isobus.TaskData.V2.Implementations.PLN, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPLNXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Caches the typed list wrapper over this element's LSG children. It stays null until the
        /// LSG getter first runs or a non-null list is assigned, and it is hidden from debugger
        /// variable windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Xml.Schema.Linq.XTypedList<FensaLio.Isobus.TaskData.V2.LSG> LSGField;

        /// <summary>
        /// Static, so a single dictionary is shared by every PLN instance. The static constructor
        /// fills it once, and it is handed out through IXMetaData.LocalElementsDictionary so the
        /// typed-element machinery can map a child element name to its CLR type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> localElementDictionary;

        /// <summary>
        /// Lets a caller cast an XElement that already holds a PLN element, for example one taken
        /// from a parent's children, with (PLN)xe. The conversion is delegated to ToXTypedElement
        /// together with the shared type manager.
        /// </summary>
        public static explicit operator PLN(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PLN>(xe, FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Runs once per application domain, before the type is first used. The dictionary must be
        /// created before BuildElementDictionary adds to it; in the reverse order the Add call
        /// would run against a null field.
        /// </summary>
        static PLN()
        {
            localElementDictionary = new System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type>();
            BuildElementDictionary();
        }

        /// <summary>
        /// Sets no attributes, so every nullable property of a new instance reads as empty until it
        /// is assigned.
        /// </summary>
        public PLN()
        {
        }

        /// <summary>
        /// Exposes the LSG child elements as a typed list bound to this element, so additions and
        /// removals made through it act on those children.
        /// </summary>
        public System.Collections.Generic.IList<FensaLio.Isobus.TaskData.V2.LSG> LSG
        {
            get
            {
                // The wrapper is created only on first read, and later reads return that same
                // instance, so callers holding an earlier reference keep seeing one list.
                if ((LSGField == null))
                {
                    LSGField = new Xml.Schema.Linq.XTypedList<FensaLio.Isobus.TaskData.V2.LSG>(this,
                                FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance,
                                System.Xml.Linq.XName.Get("LSG", ""));
                }
                return LSGField;
            }
            set
            {
                // Assigning null only drops the cached wrapper. This branch itself removes no
                // child elements, and the next read of LSG builds a fresh wrapper.
                if ((value == null))
                {
                    LSGField = null;
                }
                else
                {
                    // With no wrapper yet, Initialize creates one bound to this element and fills
                    // it from the given items.
                    if ((LSGField == null))
                    {
                        LSGField = Xml.Schema.Linq.XTypedList<FensaLio.Isobus.TaskData.V2.LSG>.Initialize(this,
                                    FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance, value,
                                    System.Xml.Linq.XName.Get("LSG", ""));
                    }
                    else
                    {
                        // With a wrapper already cached, SetList replaces its contents with the
                        // given items, so existing references to the list stay valid.
                        Xml.Schema.Linq.XTypedServices.SetList(LSGField, value);
                    }
                }
            }
        }

        /// <summary>
        /// Read through the NMTOKEN datatype. There is no null check before parsing, so the result
        /// for a missing attribute is whatever ParseValue returns for a null attribute.
        /// </summary>
        public string A
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(base.Attribute(System.Xml.Linq.XName.Get("A", "")),
                                                                         System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
            set
            {
                // Uses the same NMTOKEN datatype as the getter, so a value written here can be
                // read back by it.
                base.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
        }

        /// <summary>
        /// Plain string datatype, so no token restriction applies as it does for A.
        /// </summary>
        public string B
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(base.Attribute(System.Xml.Linq.XName.Get("B", "")),
                                                                         System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
        }

        /// <summary>
        /// Absence is checked before parsing, so a missing attribute yields an empty Nullable
        /// instead of reaching ParseValue. A present value must fit unsignedLong, which runs from 0
        /// to 18446744073709551615.
        /// </summary>
        public System.Nullable<ulong> C
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if ((d == null))
                {
                    return new System.Nullable<ulong>();
                }

                return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(d,
                                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedLong)).Datatype));
            }
            set
            {
                // The nullable value is passed to SetAttribute as is, so what happens on null is
                // decided by that method.
                base.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedLong)).Datatype);
            }
        }

        /// <summary>
        /// Follows the same absent-check pattern as C, but with the unsignedByte datatype, which
        /// covers 0 to 255. An attribute text of 300, for example, lies outside that range and
        /// cannot be parsed into a byte.
        /// </summary>
        public System.Nullable<byte> D
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("D", ""));
                if ((d == null))
                {
                    return new System.Nullable<byte>();
                }

                return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(d,
                                                 System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// Returns the shared static dictionary, whose single entry maps the child name LSG to the
        /// LSG type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Collections.Generic.Dictionary<System.Xml.Linq.XName, System.Type> Xml.Schema.Linq.IXMetaData.LocalElementsDictionary
        {
            get
            {
                return localElementDictionary;
            }
        }

        /// <summary>
        /// The element name this type is bound to. It must match the XML element name for loading
        /// and casting to pick this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        global::System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PLN", "");
            }
        }

        /// <summary>
        /// Marks this type as coming from a schema element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same singleton used by the cast operator and the LSG list, so every PLN path
        /// converts children and values the same way.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the current XML element instance to the specified file path.
        /// </summary>
        /// <param name="xmlFile">The path to file used to save the current XML element instance.</param>
        public void Save(string xmlFile)
        {
            // Writes Untyped, the underlying XElement, so the output is exactly the current
            // attributes and children, including any LSG changes made through the list.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified TextWriter.
        /// </summary>
        /// <param name="tw">The TextWriter for the current XML element instance.</param>
        public void Save(System.IO.TextWriter tw)
        {
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter for the current XML element instance.</param>
        public void Save(System.Xml.XmlWriter xmlWriter)
        {
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element.
        /// </summary>
        /// <param name="xmlFile">The file to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PLN Load(string xmlFile)
        {
            // Reads the file and returns it wrapped as a typed PLN.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PLN>(xmlFile);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element and loads the schema data using the TextReader.
        /// </summary>
        /// <param name="xmlFile">The TextReader used to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PLN Load(System.IO.TextReader xmlFile)
        {
            // Same as the path overload, but reads from a caller-owned TextReader.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PLN>(xmlFile);
        }

        /// <summary>
        /// Parses an XML element string to load as a new XML element instance.
        /// </summary>
        /// <param name="xml">A string containing an XML element.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PLN Parse(string xml)
        {
            // Builds the typed element from XML text held in memory instead of from a file or
            // reader.
            return Xml.Schema.Linq.XTypedServices.Parse<FensaLio.Isobus.TaskData.V2.PLN>(xml);
        }

        /// <summary>
        /// Creates a deep copy of the current Xml element instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a deep copy of this element, so edits to the copy, its attributes or its LSG
            // children leave this instance unchanged.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<FensaLio.Isobus.TaskData.V2.PLN>(this);
        }

        /// <summary>
        /// Builds a dictionary of local elements.
        /// </summary>
        private static void BuildElementDictionary()
        {
            // The only registered child. A new child element kind would need its own Add here
            // alongside a matching list property.
            localElementDictionary.Add(System.Xml.Linq.XName.Get("LSG", ""), typeof(FensaLio.Isobus.TaskData.V2.LSG));
        }

        /// <summary>
        /// Reports the default content model, so no specific ordering of child elements is
        /// described by this type.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// an XML element
    /// </summary>
    public class PNT : FensaLio.Isobus.TaskData.V2.Implementations.PNT, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPNTXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Casts an XElement holding a PNT element into this wrapper through ToXTypedElement and
        /// the shared type manager.
        /// </summary>
        public static explicit operator PNT(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PNT>(xe, FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Sets no attributes, so the nullable properties E and F read as empty until they are
        /// assigned.
        /// </summary>
        public PNT()
        {
        }

        /// <summary>
        /// Read and written through the NMTOKEN datatype, as PLN.A is.
        /// </summary>
        public string A
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(base.Attribute(System.Xml.Linq.XName.Get("A", "")),
                                                                         System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
        }

        /// <summary>
        /// Plain string datatype, with no token restriction.
        /// </summary>
        public string B
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(base.Attribute(System.Xml.Linq.XName.Get("B", "")),
                                                                         System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.String)).Datatype);
            }
        }

        /// <summary>
        /// Non-nullable decimal, so the setter always writes the attribute; a default instance
        /// writes 0 here.
        /// </summary>
        public decimal C
        {
            get
            {
                // There is no absence check before parsing, so reading C before it is set depends
                // on how ParseValue handles a null attribute.
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(base.Attribute(System.Xml.Linq.XName.Get("C", "")),
                                                                          System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Same handling as C, using the decimal datatype, with no nullable form.
        /// </summary>
        public decimal D
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(base.Attribute(System.Xml.Linq.XName.Get("D", "")),
                                                                          System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Absence yields an empty Nullable. A present value must fit the signed 64-bit long range,
        /// from -9223372036854775808 to 9223372036854775807.
        /// </summary>
        public System.Nullable<long> E
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("E", ""));
                if ((d == null))
                {
                    return new System.Nullable<long>();
                }

                return new System.Nullable<long>(Xml.Schema.Linq.XTypedServices.ParseValue<long>(d,
                                                 System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Long)).Datatype));
            }
            set
            {
                // A null value is handed to SetAttribute unchanged.
                base.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Long)).Datatype);
            }
        }

        /// <summary>
        /// The unsignedByte datatype limits a present value to 0 through 255.
        /// </summary>
        public System.Nullable<byte> F
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("F", ""));
                if ((d == null))
                {
                    return new System.Nullable<byte>();
                }

                return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(d,
                                                 System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// The element name that binds XML elements to PNT during loading and casting.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PNT", "");
            }
        }

        /// <summary>
        /// Marks this type as coming from a schema element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same shared type manager that PLN and PTN use.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the current XML element instance to the specified file path.
        /// </summary>
        /// <param name="xmlFile">The path to file used to save the current XML element instance.</param>
        public void Save(string xmlFile)
        {
            // Writes the underlying element, with its current attribute values, to the given path.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified TextWriter.
        /// </summary>
        /// <param name="tw">The TextWriter for the current XML element instance.</param>
        public void Save(System.IO.TextWriter tw)
        {
            // Writes to a caller-owned TextWriter.
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter for the current XML element instance.</param>
        public void Save(System.Xml.XmlWriter xmlWriter)
        {
            // Writes through a caller-owned XmlWriter, so that writer's settings govern the
            // output.
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element.
        /// </summary>
        /// <param name="xmlFile">The file to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PNT Load(string xmlFile)
        {
            // Loads a file and returns it wrapped as a typed PNT.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PNT>(xmlFile);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element and loads the schema data using the TextReader.
        /// </summary>
        /// <param name="xmlFile">The TextReader used to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PNT Load(System.IO.TextReader xmlFile)
        {
            // Loads from a caller-owned TextReader.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PNT>(xmlFile);
        }

        /// <summary>
        /// Parses an XML element string to load as a new XML element instance.
        /// </summary>
        /// <param name="xml">A string containing an XML element.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PNT Parse(string xml)
        {
            // Parses XML text held in memory into a typed PNT.
            return Xml.Schema.Linq.XTypedServices.Parse<FensaLio.Isobus.TaskData.V2.PNT>(xml);
        }

        /// <summary>
        /// Creates a deep copy of the current Xml element instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a deep copy, so changing its attributes does not affect this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<FensaLio.Isobus.TaskData.V2.PNT>(this);
        }

        /// <summary>
        /// Reports the default content model.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }

    /// <summary>
    /// an XML element
    /// </summary>
    public class PTN : FensaLio.Isobus.TaskData.V2.Implementations.PTN, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IPTNXml, FensaLio.Isobus.TaskData.V2.Interfaces.Xml.IXmlIO, Xml.Schema.Linq.IXMetaData
    {
        /// <summary>
        /// Casts an XElement holding a PTN element into this wrapper through ToXTypedElement and
        /// the shared type manager.
        /// </summary>
        public static explicit operator PTN(System.Xml.Linq.XElement xe)
        {
            return Xml.Schema.Linq.XTypedServices.ToXTypedElement<PTN>(xe, FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance);
        }

        /// <summary>
        /// Sets no attributes, so each nullable property reads as empty until it is assigned.
        /// </summary>
        public PTN()
        {
        }

        /// <summary>
        /// Non-nullable decimal, and the setter always writes it. Reading it with no attribute
        /// present rests on how ParseValue handles a null attribute.
        /// </summary>
        public decimal A
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(base.Attribute(System.Xml.Linq.XName.Get("A", "")),
                                                                          System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("A", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Handled the same way as A: a required-style decimal read without an absence check.
        /// </summary>
        public decimal B
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(base.Attribute(System.Xml.Linq.XName.Get("B", "")),
                                                                          System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("B", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Absence yields an empty Nullable. A present value must fit the signed 64-bit long range.
        /// </summary>
        public System.Nullable<long> C
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("C", ""));
                if ((d == null))
                {
                    return new System.Nullable<long>();
                }

                return new System.Nullable<long>(Xml.Schema.Linq.XTypedServices.ParseValue<long>(d,
                                                 System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Long)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("C", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Long)).Datatype);
            }
        }

        /// <summary>
        /// Read and written through the NMTOKEN datatype.
        /// </summary>
        public string D
        {
            get
            {
                return Xml.Schema.Linq.XTypedServices.ParseValue<string>(base.Attribute(System.Xml.Linq.XName.Get("D", "")),
                                                                         System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("D", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.NmToken)).Datatype);
            }
        }

        /// <summary>
        /// Optional decimal: a missing attribute reads as an empty Nullable rather than as 0, so
        /// callers can tell "not set" apart from zero.
        /// </summary>
        public System.Nullable<decimal> E
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("E", ""));
                if ((d == null))
                {
                    return new System.Nullable<decimal>();
                }

                return new System.Nullable<decimal>(Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(d,
                                                    System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("E", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Same optional decimal pattern as E.
        /// </summary>
        public System.Nullable<decimal> F
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("F", ""));
                if ((d == null))
                {
                    return new System.Nullable<decimal>();
                }

                return new System.Nullable<decimal>(Xml.Schema.Linq.XTypedServices.ParseValue<decimal>(d,
                                                    System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("F", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.Decimal)).Datatype);
            }
        }

        /// <summary>
        /// Optional unsignedByte, so a present value must lie between 0 and 255.
        /// </summary>
        public System.Nullable<byte> G
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("G", ""));
                if ((d == null))
                {
                    return new System.Nullable<byte>();
                }

                return new System.Nullable<byte>(Xml.Schema.Linq.XTypedServices.ParseValue<byte>(d,
                                                 System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("G", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedByte)).Datatype);
            }
        }

        /// <summary>
        /// Optional unsignedLong, so a present value must lie between 0 and 18446744073709551615
        /// and can never be negative.
        /// </summary>
        public System.Nullable<ulong> H
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("H", ""));
                if ((d == null))
                {
                    return new System.Nullable<ulong>();
                }

                return new System.Nullable<ulong>(Xml.Schema.Linq.XTypedServices.ParseValue<ulong>(d,
                                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedLong)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("H", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedLong)).Datatype);
            }
        }

        /// <summary>
        /// Optional unsignedShort, so a present value must lie between 0 and 65535. An attribute
        /// text of 70000, for example, is out of range and cannot be parsed into a ushort.
        /// </summary>
        public System.Nullable<ushort> I
        {
            get
            {
                global::System.Xml.Linq.XAttribute d = base.Attribute(System.Xml.Linq.XName.Get("I", ""));
                if ((d == null))
                {
                    return new System.Nullable<ushort>();
                }

                return new System.Nullable<ushort>(Xml.Schema.Linq.XTypedServices.ParseValue<ushort>(d,
                                                   System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedShort)).Datatype));
            }
            set
            {
                base.SetAttribute(System.Xml.Linq.XName.Get("I", ""), value,
                                  System.Xml.Schema.XmlSchemaType.GetBuiltInSimpleType((System.Xml.Schema.XmlTypeCode.UnsignedShort)).Datatype);
            }
        }

        /// <summary>
        /// The element name that binds XML elements to PTN during loading and casting.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.Xml.Linq.XName Xml.Schema.Linq.IXMetaData.SchemaName
        {
            get
            {
                return System.Xml.Linq.XName.Get("PTN", "");
            }
        }

        /// <summary>
        /// Marks this type as coming from a schema element declaration.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.SchemaOrigin Xml.Schema.Linq.IXMetaData.TypeOrigin
        {
            get
            {
                return Xml.Schema.Linq.SchemaOrigin.Element;
            }
        }

        /// <summary>
        /// The same shared type manager used by the other two classes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        Xml.Schema.Linq.ILinqToXsdTypeManager Xml.Schema.Linq.IXMetaData.TypeManager
        {
            get
            {
                return FensaLio.Isobus.TaskData.V2.LinqToXsdTypeManager.Instance;
            }
        }

        /// <summary>
        /// Saves the current XML element instance to the specified file path.
        /// </summary>
        /// <param name="xmlFile">The path to file used to save the current XML element instance.</param>
        public void Save(string xmlFile)
        {
            // Writes the underlying element, with its current attribute values, to the given path.
            Xml.Schema.Linq.XTypedServices.Save(xmlFile, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified TextWriter.
        /// </summary>
        /// <param name="tw">The TextWriter for the current XML element instance.</param>
        public void Save(System.IO.TextWriter tw)
        {
            // Writes to a caller-owned TextWriter.
            Xml.Schema.Linq.XTypedServices.Save(tw, Untyped);
        }

        /// <summary>
        /// Saves the current XML element instance using the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter for the current XML element instance.</param>
        public void Save(System.Xml.XmlWriter xmlWriter)
        {
            // Writes through a caller-owned XmlWriter.
            Xml.Schema.Linq.XTypedServices.Save(xmlWriter, Untyped);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element.
        /// </summary>
        /// <param name="xmlFile">The file to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PTN Load(string xmlFile)
        {
            // Loads a file and returns it wrapped as a typed PTN.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PTN>(xmlFile);
        }

        /// <summary>
        /// Creates a new instance of the XML schema root element and loads the schema data using the TextReader.
        /// </summary>
        /// <param name="xmlFile">The TextReader used to loaded the new XML element instance from.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PTN Load(System.IO.TextReader xmlFile)
        {
            // Loads from a caller-owned TextReader.
            return Xml.Schema.Linq.XTypedServices.Load<FensaLio.Isobus.TaskData.V2.PTN>(xmlFile);
        }

        /// <summary>
        /// Parses an XML element string to load as a new XML element instance.
        /// </summary>
        /// <param name="xml">A string containing an XML element.</param>
        /// <returns>The loaded XML element instance.</returns>
        public static FensaLio.Isobus.TaskData.V2.PTN Parse(string xml)
        {
            // Parses XML text held in memory into a typed PTN.
            return Xml.Schema.Linq.XTypedServices.Parse<FensaLio.Isobus.TaskData.V2.PTN>(xml);
        }

        /// <summary>
        /// Creates a deep copy of the current Xml element instance.
        /// </summary>
        public override Xml.Schema.Linq.XTypedElement Clone()
        {
            // Returns a deep copy, independent of this instance.
            return Xml.Schema.Linq.XTypedServices.CloneXTypedElement<FensaLio.Isobus.TaskData.V2.PTN>(this);
        }

        /// <summary>
        /// Reports the default content model, as the other two classes do.
        /// </summary>
        Xml.Schema.Linq.ContentModelEntity Xml.Schema.Linq.IXMetaData.GetContentModel()
        {
            return Xml.Schema.Linq.ContentModelEntity.Default;
        }
    }
}
