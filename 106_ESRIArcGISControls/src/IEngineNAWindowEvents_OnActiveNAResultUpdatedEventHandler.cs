/*
 * Parameterless managed delegate for the OnActiveNAResultUpdated callback, hidden from COM.
 */
namespace ESRI.ArcGIS.Controls
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IEngineNAWindowEvents_OnActiveNAResultUpdatedEventHandler();
}
