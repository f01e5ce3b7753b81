using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Copies the items into a read-only list, so later changes to the source do not show.
        /// </summary>
        public static ReadOnlyCollection<T> ToReadOnlyList<T>(this IEnumerable<T> source)
        {
            return new ReadOnlyCollection<T>(source.ToList());
        }
    }
}
