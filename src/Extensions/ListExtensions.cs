using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// Index of an equal item, adding the item at the end when the list has none.
        /// </summary>
        public static int FindOrAdd<T>(this List<T> list, T item)
        {
            var index = list.IndexOf(item);
            if (index < 0)
            {
                list.Add(item);
                index = list.Count - 1;
            }

            return index;
        }
    }
}
