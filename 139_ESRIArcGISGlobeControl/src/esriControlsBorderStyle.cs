// Written from its callers: part 097's declaration of the same name, in this library's namespace.
namespace ESRI.ArcGIS.TOCControl {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Values are fixed by the COM type library and must not be renumbered.
    /// </summary>
    [Guid("165D7816-BBCE-4087-96E5-B55D861A5ED6")]
    public enum esriControlsBorderStyle {
        esriNoBorder = 0,
        esriBorder = 1,
    }
}
