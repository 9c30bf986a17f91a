// Written from its callers: part 097's declaration of the same name, in this library's namespace.
namespace ESRI.ArcGIS.TOCControl {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Values are fixed by the COM type library and must not be renumbered.
    /// </summary>
    [Guid("042A8738-91A2-456B-8ACE-D92F37890F89")]
    public enum esriControlsAppearance {
        esriFlat = 0,
        esri3D = 1,
    }
}
