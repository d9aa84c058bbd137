using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace FensaLio.Isobus.TaskData.Helpers
{
    internal class InterfaceCollection<T, I> : ObservableCollection<I>
        where T : class
        where I : class
    {
        private IList<T> _internal;

        public InterfaceCollection(IList<T> source) : base(source.Cast<I>())
        {
            if (!typeof(I).IsAssignableFrom(typeof(T)))
            {
                throw new InvalidCastException(string.Format("{0} cannot be cast to {1}", typeof(T).ToString(), typeof(I).ToString()));
            }
            _internal = source;
        }

        protected override void InsertItem(int index, I item)
        {
            base.InsertItem(index, item);
            _internal.Insert(index, item as T);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _internal.Clear();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _internal.RemoveAt(index);
        }

        protected override void MoveItem(int oldIndex, int newIndex)
        {
            // Moves are rejected so the two lists can never end up in different orders.
            throw new NotSupportedException("Moving items is not supported atm");
        }

        protected override void SetItem(int index, I item)
        {
            base.SetItem(index, item);
            _internal[index] = item as T;
        }
    }
}
