// Stands in for the engine's stream helper coclass (PersistStreamHelperClass), a native COM class that is not here: it can be
// created, so the framework's storable objects can be; reading, writing and copying through it throws
// NotSupportedException.
namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// All 22 Save and Read members throw here, whereas the framework's helper writes each value to
    /// the stream and reads it back. An object whose persistence goes through this helper therefore
    /// cannot be saved to or loaded from a stream in this stub.
    /// </summary>
    public class PersistStreamHelperClass : PersistStreamHelper
    {
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveObjectSafely(ESRI.ArcGIS.esriSystem.IStream ipStream, ESRI.ArcGIS.esriSystem.IPersist ipPersist) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        ESRI.ArcGIS.esriSystem.IPersist ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadObjectSafely(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveBoolean(ESRI.ArcGIS.esriSystem.IStream ipStream, bool vblnValue) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        bool ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadBoolean(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveInt32(ESRI.ArcGIS.esriSystem.IStream ipStream, int int32Value) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        int ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadInt32(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveGuid(ESRI.ArcGIS.esriSystem.IStream ipStream, System.Guid guidValue) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        System.Guid ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadGuid(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveByte(ESRI.ArcGIS.esriSystem.IStream ipStream, byte int8Value) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        byte ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadByte(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveString(ESRI.ArcGIS.esriSystem.IStream ipStream, string bstrString) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        string ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadString(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveChar(ESRI.ArcGIS.esriSystem.IStream ipStream, ushort wcharCharacter) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        ushort ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadChar(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveInt16(ESRI.ArcGIS.esriSystem.IStream ipStream, short int16Value) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        short ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadInt16(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveInt64(ESRI.ArcGIS.esriSystem.IStream ipStream, long int64Value) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        long ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadInt64(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveDouble(ESRI.ArcGIS.esriSystem.IStream ipStream, double dblValue) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        double ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadDouble(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        uint ESRI.PLTS.Framework.COM.IPersistStreamHelper.SaveObject(ESRI.ArcGIS.esriSystem.IStream ipStream, ESRI.ArcGIS.esriSystem.IPersist ipPersist) { throw EngineStandIns.StandInRoot.NotInStandIn(); }
        ESRI.ArcGIS.esriSystem.IPersist ESRI.PLTS.Framework.COM.IPersistStreamHelper.ReadObject(ESRI.ArcGIS.esriSystem.IStream ipStream) { throw EngineStandIns.StandInRoot.NotInStandIn(); }

    }
}
