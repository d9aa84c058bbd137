// Stand-in for the LinqToXsd runtime (namespace Xml.Schema.Linq): the base of every typed element class.
// A typed object is a view over one XElement; the element carries its typed object as an annotation, so
// the same element always gives back the same object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Schema;

namespace Xml.Schema.Linq
{
    public abstract class XTypedElement : IXMetaData
    {
        private static readonly Dictionary<XName, Type> noElements = new Dictionary<XName, Type>();

        private XElement untyped;

        /// <summary>The element this object is bound to; a new object gets an empty element of its schema name.</summary>
        public XElement Untyped
        {
            get
            {
                if (untyped == null)
                {
                    Untyped = new XElement(((IXMetaData)this).SchemaName);
                }
                return untyped;
            }
            internal set
            {
                untyped = value;
                value.RemoveAnnotations<XTypedElement>();
                value.AddAnnotation(this);
            }
        }

        public abstract XTypedElement Clone();

        /// <summary>Queries over the XML around this element that give typed objects.</summary>
        public XTypedElementQuery Query
        {
            get { return new XTypedElementQuery(this); }
        }

        protected XAttribute Attribute(XName name)
        {
            return Untyped.Attribute(name);
        }

        /// <summary>Writes the value in its XSD lexical form; null removes the attribute.</summary>
        protected void SetAttribute(XName name, object value, XmlSchemaDatatype datatype)
        {
            Untyped.SetAttributeValue(name, value == null ? null : XTypedServices.ToLexical(value, datatype));
        }

        /// <summary>The single child of that name, typed after this class's element map.</summary>
        protected XTypedElement GetElement(XName name)
        {
            XElement child = Untyped.Element(name);
            if (child == null)
            {
                return null;
            }
            Type type;
            if (!((IXMetaData)this).LocalElementsDictionary.TryGetValue(name, out type))
            {
                throw new LinqToXsdException("No typed class for element " + name);
            }
            return XTypedServices.ToXTypedElement(child, type);
        }

        /// <summary>Replaces the single child of that name; null removes it.</summary>
        protected void SetElement(XName name, XTypedElement value)
        {
            XElement existing = Untyped.Element(name);
            if (value == null)
            {
                if (existing != null)
                {
                    existing.Remove();
                }
                return;
            }
            XElement element = XTypedServices.Detached(value).Untyped;
            if (existing != null)
            {
                existing.ReplaceWith(element);
            }
            else
            {
                Untyped.Add(element);
            }
        }

        Dictionary<XName, Type> IXMetaData.LocalElementsDictionary
        {
            get { return noElements; }
        }

        XName IXMetaData.SchemaName
        {
            get { return XName.Get(GetType().Name, ""); }
        }

        SchemaOrigin IXMetaData.TypeOrigin
        {
            get { return SchemaOrigin.None; }
        }

        ILinqToXsdTypeManager IXMetaData.TypeManager
        {
            get { return null; }
        }

        ContentModelEntity IXMetaData.GetContentModel()
        {
            return ContentModelEntity.Default;
        }
    }

    public class XTypedElementQuery
    {
        private readonly XTypedElement element;

        internal XTypedElementQuery(XTypedElement element)
        {
            this.element = element;
        }

        /// <summary>The typed objects of the enclosing elements that are a T, nearest first.</summary>
        public IEnumerable<T> Ancestors<T>() where T : class
        {
            ILinqToXsdTypeManager manager = ((IXMetaData)element).TypeManager;
            foreach (XElement ancestor in element.Untyped.Ancestors())
            {
                XTypedElement typed = ancestor.Annotation<XTypedElement>();
                if (typed == null && manager != null)
                {
                    typed = XTypedServices.ToXTypedElement(ancestor, manager);
                }
                T result = typed as T;
                if (result != null)
                {
                    yield return result;
                }
            }
        }
    }
}
