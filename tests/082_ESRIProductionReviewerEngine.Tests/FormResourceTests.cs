using System.Reflection;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace ESRI.Production.Reviewer.Engine.Tests
{
    /// <summary>
    /// The processing errors dialog builds its layout from its own embedded resources and names its two
    /// message groups from the part's strings.
    /// </summary>
    public class FormResourceTests
    {
        private static T Field<T>(object o, string strName)
        {
            return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void ProcessingErrorsDialog_IsCreatedWithItsTwoMessageGroups()
        {
            using (var dlg = new RevProcErrorsDialog_Deprecated())
            {
                Assert.Equal("Processing warnings", Field<UltraTreeNode>(dlg, "m_WarningNode").Key);
                Assert.Equal("Processing errors", Field<UltraTreeNode>(dlg, "m_ErrorsNode").Key);
            }
        }
    }
}
