/*
 * Checks which values the MergeTarget setter refuses: an empty target, or "QATItems" on a
 * collection with no items, throws NotSupportedException, while null is accepted.
 */
namespace Autodesk.Aec.Tests
{
    using System;
    using Autodesk.Aec.Windows;
    using Autodesk.Windows;
    using Xunit;

    public class MergeAbleRibbonItemCollectionTests
    {
        [Fact]
        public void MergeTargetRefusesWhatCannotBeMerged()
        {
            var item = new RibbonItem { Id = "ID_Own" };
            var hidden = new ForceHiddenItem { Id = "ID_Host" };
            var items = new MergeAbleRibbonItemCollection { item, hidden };

            // After a refused empty target, both items stay in their order and MergeTarget stays
            // null, so a failed set changes nothing.
            var empty = Assert.Throws<NotSupportedException>(() => items.MergeTarget = "");
            Assert.Equal("Can not set MergeTarget to Null or Empty.", empty.Message);
            Assert.Equal(new RibbonItem[] { item, hidden }, items);
            Assert.Null(items.MergeTarget);

            var none = Assert.Throws<NotSupportedException>(() => new MergeAbleRibbonItemCollection().MergeTarget = "QATItems");
            Assert.StartsWith("No items on the QAT", none.Message);

            var fresh = new MergeAbleRibbonItemCollection();
            // On an empty collection, setting null does not throw and leaves the collection empty
            // and untargeted.
            fresh.MergeTarget = null;
            Assert.Null(fresh.MergeTarget);
            Assert.Empty(fresh);
        }
    }
}
