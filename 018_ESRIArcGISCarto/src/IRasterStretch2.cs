// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares a COM interface with five read-write properties, each accessor an InternalCall
    /// through the COM vtable: StretchType as an esriRasterStretchTypesEnum value,
    /// StandardDeviationsParam as a double, Invert and Background as bool flags, and
    /// BackgroundColor passed as an IColor interface pointer. The order of the declarations fixes
    /// the vtable slots, getter before setter, so reordering or inserting members would make calls
    /// land on the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("030D6962-6337-461A-B9BB-9E3555619C8F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterStretch2
    {
        esriRasterStretchTypesEnum StretchType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        double StandardDeviationsParam { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool Invert { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool Background { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        IColor BackgroundColor { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
