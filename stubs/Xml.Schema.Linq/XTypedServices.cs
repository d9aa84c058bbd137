// Stand-in for the LinqToXsd runtime (namespace Xml.Schema.Linq): binding typed objects to elements,
// attribute values in their XSD form, load, parse, save and clone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public static class XTypedServices
    {
        private static readonly XmlNameTable nameTable = new NameTable();

        /// <summary>
        /// The attribute's text parsed by its XSD datatype. A missing attribute gives null for a
        /// reference type and throws for a value type.
        /// </summary>
        public static T ParseValue<T>(XAttribute attribute, XmlSchemaDatatype datatype)
        {
            if (attribute == null)
            {
                if (default(T) == null)
                {
                    return default(T);
                }
                throw new LinqToXsdException("Required attribute is missing");
            }
            object value = datatype.ParseValue(attribute.Value, nameTable, null);
            return (T)datatype.ChangeType(value, typeof(T));
        }

        internal static string ToLexical(object value, XmlSchemaDatatype datatype)
        {
            string text = value as string;
            if (text != null)
            {
                return text;
            }
            return (string)datatype.ChangeType(value, typeof(string));
        }

        public static void Save(string xmlFile, XElement xe)
        {
            xe.Save(xmlFile);
        }

        public static void Save(TextWriter tw, XElement xe)
        {
            xe.Save(tw);
        }

        public static void Save(XmlWriter xmlWriter, XElement xe)
        {
            xe.Save(xmlWriter);
        }

        public static T Load<T>(string xmlFile) where T : XTypedElement, new()
        {
            return ToXTypedElement<T>(XElement.Load(xmlFile), null);
        }

        public static T Load<T>(TextReader xmlFile) where T : XTypedElement, new()
        {
            return ToXTypedElement<T>(XElement.Load(xmlFile), null);
        }

        public static T Parse<T>(string xml) where T : XTypedElement, new()
        {
            return ToXTypedElement<T>(XElement.Parse(xml), null);
        }

        /// <summary>The typed object bound to the element, made and bound on first use.</summary>
        public static T ToXTypedElement<T>(XElement xe, ILinqToXsdTypeManager typeManager) where T : XTypedElement, new()
        {
            if (xe == null)
            {
                return null;
            }
            T typed = xe.Annotation<XTypedElement>() as T;
            if (typed == null)
            {
                typed = new T();
                typed.Untyped = xe;
            }
            return typed;
        }

        /// <summary>The typed object of a global element, or null for a name the schema does not know.</summary>
        public static XTypedElement ToXTypedElement(XElement xe, ILinqToXsdTypeManager typeManager)
        {
            Type type;
            if (xe == null || !typeManager.GlobalElementDictionary.TryGetValue(xe.Name, out type))
            {
                return null;
            }
            return ToXTypedElement(xe, type);
        }

        internal static XTypedElement ToXTypedElement(XElement xe, Type type)
        {
            XTypedElement typed = xe.Annotation<XTypedElement>();
            if (typed == null || typed.GetType() != type)
            {
                typed = (XTypedElement)Activator.CreateInstance(type);
                typed.Untyped = xe;
            }
            return typed;
        }

        /// <summary>Replaces the list's items by those of value (read in full first, so value may overlap the list).</summary>
        public static void SetList<T>(XTypedList<T> list, IList<T> value) where T : XTypedElement, new()
        {
            List<T> items = value.ToList();
            list.Clear();
            foreach (T item in items)
            {
                list.Add(item);
            }
        }

        public static XTypedElement CloneXTypedElement<T>(T source) where T : XTypedElement, new()
        {
            T clone = new T();
            clone.Untyped = new XElement(source.Untyped);
            return clone;
        }

        /// <summary>The item itself when its element stands alone, else a typed copy of that element.</summary>
        internal static XTypedElement Detached(XTypedElement item)
        {
            XElement element = item.Untyped;
            if (element.Parent == null && element.Document == null)
            {
                return item;
            }
            XTypedElement copy = (XTypedElement)Activator.CreateInstance(item.GetType());
            copy.Untyped = new XElement(element);
            return copy;
        }
    }
}
