/*
 * Checks the extension methods over a Product's Properties list of key/value pairs: adding,
 * reading with conversion to the requested type, falling back to a default, getting or adding, and
 * updating by key. Values are stored as given and converted only when read, so a value that cannot
 * convert gives the default or null instead of an exception.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ag.FarmModel.Extensions;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class PropertiesTests
    {
        /// <summary>
        /// A new product per test instance, so every test starts with an empty list.
        /// </summary>
        private readonly List<KeyValuePair<string, object>> _properties = new Product("p").Properties;

        [Fact]
        public void ValuesAreAddedReadAndRemovedByKey()
        {
            _properties.Add("rate", 2.5);
            // After a second Add under the same key, GetValue still returns the first value, and
            // one Remove leaves the list empty.
            _properties.Add("rate", 3.0);

            Assert.Equal(2.5, _properties.GetValue<double>("rate"));
            _properties.Remove("rate");
            Assert.Empty(_properties);
        }

        [Fact]
        public void StoredValuesAreConvertedToTheAskedType()
        {
            var guid = Guid.NewGuid();
            _properties.Add("form", "Liquid");
            _properties.Add("formNumber", 2L);
            _properties.Add("guid", guid.ToString());
            _properties.Add("number", "1.5");

            // A string converts to an enum by name, and a long converts by number, with 2 mapping
            // to Solid.
            Assert.Equal(ProductForm.Liquid, _properties.GetValue<ProductForm>("form"));
            Assert.Equal(ProductForm.Solid, _properties.GetValue<ProductForm>("formNumber"));
            Assert.Equal(guid, _properties.GetValue<Guid>("guid"));
            Assert.Equal(1.5, _properties.GetValue<double>("number"));
            // "Liquid" cannot become an int, so the given default 7 is returned.
            Assert.Equal(7, _properties.GetValue("form", 7));
        }

        [Fact]
        public void GetOrAddValueAddsOnlyForAMissingKey()
        {
            _properties.Add("bad", "x");

            // "bad" exists but cannot convert, so the default 4 is returned without replacing it;
            // "missing" is added once with 5, and a later call returns the stored 5 instead of 6.
            Assert.Equal(4, _properties.GetOrAddValue("bad", 4));
            Assert.Equal(5, _properties.GetOrAddValue("missing", 5));
            Assert.Equal(5, _properties.GetOrAddValue("missing", 6));
            Assert.Equal(2, _properties.Count);
        }

        [Fact]
        public void TryGetGetNullableAndAddOrUpdate()
        {
            _properties.Add("count", "3");
            _properties.Add("bad", "x");

            Assert.True(_properties.TryGetValue("count", out int count));
            Assert.Equal(3, count);
            // A missing key gives false; an unconvertible one gives null from GetNullable.
            Assert.False(_properties.TryGetValue("missing", out int _));
            Assert.Null(_properties.GetNullable<int>("bad"));
            Assert.Equal(3, _properties.GetNullable<int>("count"));
            Assert.Equal(9, _properties.Get("missing", 9));

            _properties.AddOrUpdate("count", 4);
            // "count" was at index 0 and "bad" at index 1; after AddOrUpdate the new pair sits at
            // index 1 and the count stays 2, so the update removes the old entry and appends the
            // new one.
            Assert.Equal(new KeyValuePair<string, object>("count", 4), _properties[1]);
            Assert.Equal(2, _properties.Count);
        }
    }
}
