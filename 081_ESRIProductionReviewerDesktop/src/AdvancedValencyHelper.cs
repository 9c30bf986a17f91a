using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// These static fields are process-wide, so each new use overwrites the values left by the
    /// previous one.
    /// </summary>
    public static class AdvancedValencyHelper
    {
        public static IPropertySet m_ipPropSet; // pset of valency parms, passed from check
        public static int m_Valency; // valency of the check: determines which tab is visible.
        public static AdvancedValencyDialog m_ipAdvValDialog; // stores the dialog containing this object for future controls and actions
    }
}
