/*
 * Tests QueryParameters.ObjectIds as a live list: it raises CollectionChanged for each Add and
 * Remove, keeps the where clause beside it, supports the non-generic IList.Add, which returns the
 * new item's index, and rejects an Insert past the end without changing its contents or raising an
 * event.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using Esri.ArcGISRuntime.Data;
using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    public class MapModelTests
    {
        [Fact]
        public void QueryObjectIdsAreAnObservableListKeptWithTheCore()
        {
            // A caller builds a query: a where clause and the object ids to fetch.
            var query = new QueryParameters();
            query.WhereClause = "POP > 1000";
            IList<long> ids = query.ObjectIds;
            var changes = new List<NotifyCollectionChangedAction>();
            ((INotifyCollectionChanged)ids).CollectionChanged += (s, e) => changes.Add(e.Action);

            ids.Add(5);
            // A value above the int range checks that ids are held as 64-bit values.
            ids.Add(7_000_000_000);
            ids.Remove(5);

            Assert.Equal("POP > 1000", query.WhereClause);
            Assert.Equal(new long[] { 7_000_000_000 }, ids);
            Assert.Equal(new[] { NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Add, NotifyCollectionChangedAction.Remove }, changes);
        }

        [Fact]
        public void QueryObjectIdsAddedThroughTheListInterfaceGiveTheirPosition()
        {
            var ids = (System.Collections.IList)new QueryParameters().ObjectIds;

            // IList.Add returns the index it placed the item at: 0 for the first, 1 for the
            // second.
            Assert.Equal(0, ids.Add(5L));
            Assert.Equal(1, ids.Add(7L));
            Assert.Equal(7L, ids[1]);
        }

        [Fact]
        public void QueryObjectIdsRefuseAPositionPastTheEnd()
        {
            var query = new QueryParameters();
            IList<long> ids = query.ObjectIds;
            ids.Add(1);
            var changes = 0;
            ((INotifyCollectionChanged)ids).CollectionChanged += (s, e) => changes++;

            // With one item the valid insert positions are 0 and 1, so 2 is out of range.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => ids.Insert(2, 9));

            Assert.Equal(new long[] { 1 }, ids);
            // The failed Insert raised no event, so listeners never see a change that did not
            // happen.
            Assert.Equal(0, changes);
        }
    }
}
