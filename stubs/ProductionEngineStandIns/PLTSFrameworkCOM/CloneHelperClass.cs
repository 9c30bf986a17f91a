// Stands in for the engine's clone helper coclass (CloneHelperClass), a native COM class that is not here: it can be
// created, so the framework's storable objects can be; reading, writing and copying through it throws
// NotSupportedException.
namespace ESRI.PLTS.Framework.COM
{
    public class CloneHelperClass : CloneHelper
    {
        ESRI.ArcGIS.esriSystem.IPersist ESRI.PLTS.Framework.COM.ICloneHelper.Clone(ESRI.ArcGIS.esriSystem.IPersist ipCloner) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        void ESRI.PLTS.Framework.COM.ICloneHelper.Assign(ESRI.ArcGIS.esriSystem.IPersist ipSource, ESRI.ArcGIS.esriSystem.IPersist ipTarget) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        bool ESRI.PLTS.Framework.COM.ICloneHelper.IsEqual(ESRI.ArcGIS.esriSystem.IPersist ipSource, ESRI.ArcGIS.esriSystem.IPersist ipTarget) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        bool ESRI.PLTS.Framework.COM.ICloneHelper.IsIdentical(ESRI.ArcGIS.esriSystem.IPersist ipSource, ESRI.ArcGIS.esriSystem.IPersist ipTarget) { throw EngineStandIns.StandInRoot.NotInStandIn(); }

    }
}
