// Stand-in for the LinqToXsd runtime (namespace Xml.Schema.Linq): a live list of the child elements of
// one name. It holds no copy: every read goes to the container's element, every change is made there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq
{
    public class XTypedList<T> : IList<T> where T : XTypedElement, new()
    {
        private readonly XTypedElement container;
        private readonly ILinqToXsdTypeManager typeManager;
        private readonly XName itemName;

        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName itemName)
        {
            this.container = container;
            this.typeManager = typeManager;
            this.itemName = itemName;
        }

        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IList<T> items, XName itemName)
        {
            XTypedList<T> list = new XTypedList<T>(container, typeManager, itemName);
            XTypedServices.SetList(list, items);
            return list;
        }

        private IEnumerable<XElement> Elements
        {
            get { return container.Untyped.Elements(itemName); }
        }

        private XElement ElementAt(int index)
        {
            XElement element = index < 0 ? null : Elements.ElementAtOrDefault(index);
            if (element == null)
            {
                throw new ArgumentOutOfRangeException("index");
            }
            return element;
        }

        private static XElement NewElement(T item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            return XTypedServices.Detached(item).Untyped;
        }

        public T this[int index]
        {
            get { return XTypedServices.ToXTypedElement<T>(ElementAt(index), typeManager); }
            set { ElementAt(index).ReplaceWith(NewElement(value)); }
        }

        public int Count
        {
            get { return Elements.Count(); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>Adds after the last item of this list, or at the end of the container when it has none.</summary>
        public void Add(T item)
        {
            XElement element = NewElement(item);
            XElement last = Elements.LastOrDefault();
            if (last != null)
            {
                last.AddAfterSelf(element);
            }
            else
            {
                container.Untyped.Add(element);
            }
        }

        public void Insert(int index, T item)
        {
            if (index == Count)
            {
                Add(item);
            }
            else
            {
                ElementAt(index).AddBeforeSelf(NewElement(item));
            }
        }

        public void Clear()
        {
            Elements.Remove();
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        public int IndexOf(T item)
        {
            int index = 0;
            foreach (XElement element in Elements)
            {
                if (item != null && element == item.Untyped)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        public bool Remove(T item)
        {
            int index = IndexOf(item);
            if (index < 0)
            {
                return false;
            }
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            ElementAt(index).Remove();
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (XElement element in Elements.ToList())
            {
                yield return XTypedServices.ToXTypedElement<T>(element, typeManager);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
