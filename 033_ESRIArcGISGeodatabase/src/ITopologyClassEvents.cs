/*
 * Declares a COM callback interface whose OnValidate receives the validated area as a geometry. It
 * also declares a managed delegate with the same parameter, marked ComVisible(false) so COM does
 * not see it. A handler written against the delegate takes the same argument that OnValidate
 * receives.
 */
namespace ESRI.ArcGIS.Geodatabase
{

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AB85A26E-2CEB-41D0-9EE6-7030A8DA9174")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologyClassEvents
    {

        /// <summary>
        /// The geometry is passed In only, so this method gives the handler no channel back to the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnValidate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry validatedArea);
    }

    // Event delegate ESRI.ArcGIS.Geodatabase.ITopologyClassEvents_OnValidateEventHandler
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITopologyClassEvents_OnValidateEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry validatedArea);
}
