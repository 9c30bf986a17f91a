/*
 * Declares a COM interface that builds a coded-value domain from an array of values and an
 * existing domain. Attributes are written with full namespaces, so the file needs no using
 * directives.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.GuidAttribute("1A4B7A52-E1D9-4AB8-A741-70467CBF9F5F")]
    public interface IGPChoiceList
    {
        
        /// <summary>
        /// Takes an esriSystem IArray of values and an IGPDomain, and returns the resulting
        /// IGPCodedValueDomain as a COM interface pointer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geodatabase.IGPCodedValueDomain MakeChoiceList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray Value, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
    }
}
