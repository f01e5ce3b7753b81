/*
 * Checks IsDeleteSet, which keeps deleted items but leaves them out of plain enumeration and
 * Count, and BaseObject equality, which compares keys only, across types and regardless of Name.
 */
using System.Linq;
using Brimeto.Ag.FarmModel.Repositories;
using Xunit;

namespace Brimeto.Ag.FarmModel.Tests
{
    public class IsDeleteSetTests
    {
        [Fact]
        public void ViewsFollowIsDeletedAndEachItemIsHeldOnce()
        {
            var set = new IsDeleteSet<Crop>();
            var corn = new Crop("corn");
            var wheat = new Crop("wheat");

            Assert.True(set.Add(corn));
            Assert.True(set.Add(wheat));
            // A different instance with an existing key is rejected, so each key is held only
            // once.
            Assert.False(set.Add(new Crop("corn")));
            // The flag is set after adding, so the views read IsDeleted when they are enumerated
            // rather than when an item is added.
            wheat.IsDeleted = true;

            Assert.Equal(new[] { corn }, set);
            Assert.Equal(new[] { corn }, set.Alive());
            Assert.Equal(new[] { wheat }, set.Deleted());
            // Passing true includes deleted items, and insertion order is kept.
            Assert.Equal(new[] { corn, wheat }, set.WithDeleted(true));
            Assert.Equal(new[] { corn }, set.WithDeleted(false));
            Assert.Equal((1, 1, 2), (set.Count, set.DeletedCount, set.TotalCount));

            // Remove also works on a deleted item and takes it out of TotalCount.
            Assert.True(set.Remove(wheat));
            Assert.Equal(1, set.TotalCount);
        }

        [Fact]
        public void ObjectsAreEqualByKey()
        {
            BaseObject none = null;

            Assert.True(new Crop("corn") == new Farm("corn"));
            Assert.True(new Crop("corn").Equals(new Crop("corn") { Name = "Maize" }));
            Assert.True(new Crop("corn") != new Crop("wheat"));
            // Comparing with a null reference does not throw and gives unequal.
            Assert.True(new Crop("corn") != none);
            Assert.True(none == null);
        }
    }
}
