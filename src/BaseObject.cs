using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Object representing an object on the database.
    /// Also includes references to the Key and XREF of the object so that this isn't lost on the update.
    /// </summary>
    public class BaseObject
    {
        /// <summary>
        /// Create an object with the given key
        /// </summary>
        /// <param name="key">The key of the object being loaded</param>
        public BaseObject(string key)
        {
            Key = key;
            Properties = new List<KeyValuePair<string, object>>();
        }

        [Key, Required]
        public string Key { get; private set; }  // Given at creation

        public string Name { get; set; }

        public string XREF { get; set; }

        public string XREFProvider { get; set; }

        public Guid? Guid { get; set; }

        public DateTime? UpdatedUTC { get; set; }

        public bool IsDeleted { get; set; }

        public List<KeyValuePair<string, object>> Properties { get; set; }

        public static bool operator ==(BaseObject lhs, BaseObject rhs)
        {
            // Casting to object stops this operator calling itself; two nulls compare equal, one
            // null compares unequal.
            if ((object)lhs == null || (object)rhs == null)
                return ((object)lhs == (object)rhs);
            return lhs.Key == rhs.Key;
        }

        public static bool operator !=(BaseObject lhs, BaseObject rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object obj)
        {
            // Only Key is compared, so objects with the same key but different names or properties
            // are equal.
            return obj is BaseObject other && other.Key == Key;
        }

        public override int GetHashCode()
        {
            // Hashes by Key alone to stay consistent with Equals; a null Key throws here.
            return Key.GetHashCode();
        }
    }
}
