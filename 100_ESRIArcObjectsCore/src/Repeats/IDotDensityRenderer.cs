namespace ESRI.ArcObjects.Core
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///IDotDensityRenderer Interface.
    ///</summary>
    ///<Remarks>The IDotDensityRenderer interface provides members to regenerate the legend for a multiclass dot density renderer.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("9C7776B7-0421-11D4-9F7C-00C04F6BC709")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDotDensityRenderer {
        
        void CreateLegend();
    }
}
