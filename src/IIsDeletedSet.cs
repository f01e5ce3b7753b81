/*
 * Collection tracking deleted and live items, with views and counts of each.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public interface IIsDeletedSet<T> : ICollection<T>
    {
        IEnumerable<T> Alive();
        IEnumerable<T> Deleted();
        IEnumerable<T> WithDeleted(bool includeDeleted);
        int DeletedCount { get; }
        int TotalCount { get; }
        /// <summary>
        /// Replaces ICollection's void Add with a bool-returning one.
        /// </summary>
        new bool Add(T item);
    }
}
