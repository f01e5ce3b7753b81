using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Repositories
{
    /// <summary>
    /// Set that keeps items marked deleted. Each item is held once, compared as BaseObject compares
    /// (by Key); IsDeleted is read when the set is enumerated or counted, so the views follow later
    /// changes to it.
    /// </summary>
    public class IsDeleteSet<T> : IIsDeletedSet<T> where T : BaseObject
    {
        private readonly List<T> _items = new List<T>();

        public int Count => Alive().Count();
        public int DeletedCount => Deleted().Count();
        public int TotalCount => _items.Count;
        public bool IsReadOnly => false;

        public IEnumerable<T> Alive()
        {
            return _items.Where(o => !o.IsDeleted);
        }

        public IEnumerable<T> Deleted()
        {
            return _items.Where(o => o.IsDeleted);
        }

        public IEnumerable<T> WithDeleted(bool includeDeleted)
        {
            return includeDeleted ? _items : Alive();
        }

        /// <summary>
        /// Returns false, adding nothing, when the set already holds the item.
        /// </summary>
        public bool Add(T item)
        {
            if (_items.Contains(item))
                return false;
            _items.Add(item);
            return true;
        }

        void ICollection<T>.Add(T item)
        {
            Add(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public bool Contains(T item)
        {
            return _items.Contains(item);
        }

        /// <summary>
        /// Copies the live items, as many as Count.
        /// </summary>
        public void CopyTo(T[] array, int arrayIndex)
        {
            Alive().ToList().CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Takes the item out for good, whether it is marked deleted or not.
        /// </summary>
        public bool Remove(T item)
        {
            return _items.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Alive().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
