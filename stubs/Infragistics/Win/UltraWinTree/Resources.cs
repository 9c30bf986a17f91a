// Stands in for the control suite's tree resources (Infragistics.Win.UltraWinTree.Resources): the customizer of the
// strings the tree shows.
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
    public static class Resources
    {
        private static readonly ResourceCustomizer s_oCustomizer = new ResourceCustomizer();

        public static ResourceCustomizer Customizer
        {
            get { return s_oCustomizer; }
        }
    }
}
