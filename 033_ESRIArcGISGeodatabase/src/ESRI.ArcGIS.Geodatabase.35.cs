namespace ESRI.ArcGIS.Geodatabase
{

using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;


#region Coclass definition, ThumbnailInfoClass 

/// <summary>
/// Managed wrapper for a creatable COM class; ComImport with no class interface means every member
/// is dispatched to the native object identified by the GUID, so the GUID must not be changed or
/// instances will fail to activate.
/// </summary>
[
System.Runtime.InteropServices.ComImportAttribute(),
System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
System.Runtime.InteropServices.GuidAttribute("90578C48-5D05-4EFA-8AD8-783B8464B7A7")
]
public class ThumbnailInfoClass : 
    ThumbnailInfo, 
    IThumbnailInfo,
    ESRI.ArcGIS.esriSystem.IXMLSerialize,
    ESRI.ArcGIS.esriSystem.IPersistStream,
    ESRI.ArcGIS.esriSystem.IPersist
{
    #region Class Implementation

    #region Get EmbeddedData (HRESULT property transformation
    /// <summary>Supported by the object to resolve interfaces.</summary>
    // The getter has no managed body; InternalCall routes it through the runtime's COM
    // interop, and each read marshals a byte array back from the native object.
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern byte[] get_EmbeddedData();
    #endregion
    #region Set EmbeddedData (HRESULT [In] By Reference transformation
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void set_EmbeddedData([System.Runtime.InteropServices.In] ref byte[] Data);
    public virtual extern string URL { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
    #endregion
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out System.Guid pClassID);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Save([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    #region Explicit Interface Implementation
    /// <summary>Supported by the object to resolve interfaces.</summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);
    
    #endregion
    #endregion
}
#endregion

#region Coclass definition, TimeOffsetClass 

/// <summary>
/// Managed wrapper for the creatable time-offset COM class; the GUID binds it to the native
/// implementation, and all four members are forwarded to it through interop with no managed logic.
/// </summary>
[
System.Runtime.InteropServices.ComImportAttribute(),
System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None),
System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
System.Runtime.InteropServices.GuidAttribute("C9C9F68B-D34A-4F85-9DDC-021179335EF4")
]
public class TimeOffsetClass : 
    TimeOffset, 
    ITimeOffset
{
    #region Class Implementation

    /// <summary>Supported by the object to resolve interfaces.</summary>
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PutOffsetInMinutes([System.Runtime.InteropServices.In] short offsetInMinutes);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short GetOffsetInMinutes();
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PutOffsets(
        [System.Runtime.InteropServices.In] short hoursOffset, 
        [System.Runtime.InteropServices.In] short minutesOffset);
    
    /// <summary>Supported by the object to resolve interfaces.</summary>
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetOffsets(out short hoursOffset, out short minutesOffset);
    #endregion
}
#endregion

}
