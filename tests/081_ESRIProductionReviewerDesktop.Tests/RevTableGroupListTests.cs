using System.Linq;
using ESRI.Reviewer.Desktop;
using Xunit;

namespace ESRI.Production.Reviewer.Desktop.Tests
{
    /// <summary>
    /// The results table's groups, built the way RevTableDataAccess adds a record's groups.
    /// </summary>
    public class RevTableGroupListTests
    {
        [Fact]
        public void GroupsOfASmallIntegerFieldStayInAscendingOrder()
        {
            // Int16.CompareTo returns the difference of the values (e.g. -2), not just -1 or 1.
            RevTableGroupList groups = new RevTableGroupList();
            RevTableGroupRecord parent = new RevTableGroupRecord("CHECKTYPE", "Polygon", null);
            foreach (short value in new short[] { 1, 5, 3 })
            {
                groups.Insert(new RevTableGroupRecord("SEVERITY", value, null));
                parent.InsertChildGroup("SEVERITY", value);
            }

            Assert.Equal(new object[] { (short)1, (short)3, (short)5 }, Enumerable.Range(0, groups.Count).Select(i => groups[i].Value));
            Assert.Equal(new object[] { (short)1, (short)3, (short)5 }, parent.ChildGroups.Select(g => g.Value));
        }
    }
}
