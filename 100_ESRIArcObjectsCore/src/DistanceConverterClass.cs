/*
 * Wraps a COM distance converter as a ComImport class with one extern method, which passes a
 * string and a spatial reference to the native object and returns a double. The class is created
 * through its GUID, and no class interface is generated.
 */
#pragma warning disable 1591

namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// Class implementation for 
    /// <see cref="DistanceConverter" />
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("8416E336-A7DF-45D9-9AD4-7E5D1B5EA92A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class DistanceConverterClass : DistanceConverter, IDistanceConverter {

        /// <summary>
        /// val goes across as a BSTR and pUnits as an interface pointer. A failing HRESULT surfaces
        /// as an exception rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference pUnits);
    }
}
