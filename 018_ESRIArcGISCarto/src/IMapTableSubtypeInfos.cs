using System; using System.Runtime.InteropServices; namespace ESRI.ArcGIS.Carto { // Provides strong typing for ESRI.ArcGIS.Carto.IMapTableSubtypeInfos 
/// <summary>
/// COM interop view of a native subtype-info list; members are matched by vtable slot, so their
/// order here must follow the native interface and must not be rearranged. Failing HRESULTs surface
/// as exceptions rather than return values.
/// </summary>
[ComImport]
[Guid("711D6190-4843-421E-96C0-E855E59850A1")] 
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)] 
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)] 
    public interface IMapTableSubtypeInfos
    {
        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Remove(Index)
/// </code>
/// <code language="c#">
/// hr = object.Remove(Index);
/// </code>
/// </example>
/// </summary>
/// 
        void Remove([In] int Index);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.RemoveAll()
/// </code>
/// <code language="c#">
/// hr = object.RemoveAll();
/// </code>
/// </example>
/// </summary>
/// 
void RemoveAll();

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Add(pMapTableSubtypeInfo)
/// </code>
/// <code language="c#">
/// hr = object.Add(pMapTableSubtypeInfo);
/// </code>
/// </example>
/// </summary>
/// 
void Add([In, MarshalAs(UnmanagedType.Interface)] IMapTableSubtypeInfo pMapTableSubtypeInfo);

        
/// <summary>
/// Usage :<br/><example>
/// <code language="vb">
/// hr = object.Insert(Index, pMapTableSubtypeInfo)
/// </code>
/// <code language="c#">
/// hr = object.Insert(Index, pMapTableSubtypeInfo);
/// </code>
/// </example>
/// </summary>
/// 
void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IMapTableSubtypeInfo pMapTableSubtypeInfo);
    }
 // public interface IMapTableSubtypeInfos 
} // namespace ESRI.ArcGIS.Carto
