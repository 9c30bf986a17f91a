// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ImageServer.ServiceEditor
{
    /// <summary>
    /// Builds (rebuilds, compiles, recomputes footprints of) the current image service.
    /// </summary>
    [ComVisible(true), Guid("2B941E1D-AB55-4459-8ACE-7F89C82D58A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IServiceBuilder
    {
        string BuildOptions { get; }
        event BuildProgressHandler BuildProgressing;

        int ShowBuildDialog();
        bool Build();
        bool CompileService(string destinationPath);
        int ComputeFootprintByGeometry(string parameters);
        int ComputeFootprintByRadiometry(string parameters);
        void ShrinkFeatureLayer(ILayer layer, double width, double height);
        bool IsProcessRunning();
        void EndProcess();
    }
}
