#pragma warning disable 1591

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for creating MultiPatch geometries.
    /// </summary>
    [Guid("821003C1-2C6B-11D6-A4CE-444553547777")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeneralMultiPatchCreator
    {
        /// <summary>
        /// Every parameter is [In], so nothing comes back through Init; the material list crosses
        /// as a COM interface pointer, and the counts and flags are plain 32-bit ints and bools.
        /// </summary>
        void Init([In] int PointCount, [In] int partCount, [In] bool hasMs, [In] bool hasIDs, [In] bool hasNormals, [In] int TexturePointCount, [In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterialList pGeometryMaterialList);
        void SetPatchPointIndex([In] int patch, [In] int index);
        void SetPatchType([In] int patch, [In] esriPatchType Type);
        void SetPatchPriority([In] int patch, [In] int priority);
        void SetMaterialIndex([In] int patch, [In] int index);
        /// <summary>
        /// SetPoint and SetWKSPointZ both take an index, one as an IPoint COM object and the other
        /// as a WKSPointZ struct passed by reference.
        /// </summary>
        void SetPoint([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        /// <summary>
        /// ComAliasName only records the type library's name for the struct for tools and does not
        /// change how the struct is marshalled.
        /// </summary>
        void SetWKSPointZ([In] int index, [In, ComAliasName("esriSystem.WKSPointZ")] ref WKSPointZ pPoint);
        void SetM([In] int index, [In] double mValue);
        void SetNormal([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IVector3D pVector);
        /// <summary>
        /// Unlike the other per-patch setters, this one names its first argument part.
        /// </summary>
        void SetPatchTexturePointIndex([In] int part, [In] int index);
        void SetTexturePoint([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint);
        void SetTextureWKSPoint([In] int index, [In, ComAliasName("esriSystem.WKSPoint")] ref WKSPoint pPoint);
        void SetID([In] int index, [In] int ID);
        void ClearResources();

        /// <summary>
        /// The result is marshalled as an interface pointer, so callers get a runtime callable
        /// wrapper typed as IGeometry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry CreateMultiPatch();
    }
}

namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for working with the color and texture of a 3D geometry face.
    /// </summary>
    [Guid("E9F95F61-2BEC-11D6-A4CD-444553547777")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryMaterial
    {
        void SetColor([In] double red, [In] double green, [In] double blue);
        /// <summary>
        /// The three components come back through out parameters, not a return value.
        /// </summary>
        void GetColor(out double pRed, out double pGreen, out double pBlue);
        void ClearTextureImage();
        void ClearTransparentTextureColor();

        /// <summary>
        /// The palette comes back through an out parameter typed as IArray, not as a return value.
        /// </summary>
        void TextureColorPalette([MarshalAs(UnmanagedType.Interface)] out IArray ppRgbColors);
    }
}
namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for maintaining a list of IGeometryMaterial objects.
    /// </summary>
    [Guid("B7685A34-2BC8-11D6-A4CC-444553547777")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryMaterialList
    {
        void AddMaterial([In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterial pMaterial);
        /// <summary>
        /// The list is addressed by a 32-bit int index for insertion and removal, while AddMaterial
        /// takes no index.
        /// </summary>
        void InsertMaterial([In] int index, [In, MarshalAs(UnmanagedType.Interface)] IGeometryMaterial pMaterial);
        void RemoveMaterial([In] int index);
        void EmptyList();
    }
}
namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for managing a collection of 3D elements.
    /// </summary>
    [Guid("EF879196-01DE-11D4-AB69-0008C73FD50C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicsContainer3D
    {
        /// <summary>
        /// Next and Reset take no arguments, so any position between calls is held by the object
        /// that implements the interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IElement Next();
        void Reset();
        void BeginBatchUpdate();
        void EndBatchUpdate();
        void AddElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        void AddElements([In, MarshalAs(UnmanagedType.Interface)] IElementCollection elements);
        void DeleteElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        void DeleteAllElements();

        /// <summary>
        /// The argument order differs between these two methods: element first here, group first in
        /// MoveElementFromGroup.
        /// </summary>
        void MoveElementToGroup([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroup);
        void MoveElementFromGroup([In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroup, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement);

        /// <summary>
        /// Both locate methods return their matches as an IEnumElement, not as an array.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumElement LocateElements([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] double tolerance);

        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumElement LocateElementsByEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
    }
}
namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Interface for selecting one or more elements of a 3D graphics container.
    /// </summary>
    [Guid("79103A54-1E53-11D4-A109-00C04F8ECE27")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphicsSelection
    {
        void SelectElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
        void SelectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement pElements);
        void SelectAllElements();
        void UnselectElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
        void UnselectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement pElements);
        void UnselectAllElements();

        void DeleteAllSelectedElements();
        void SwitchSelection();
        /// <summary>
        /// With no MarshalAs, a bool return on a COM interop method is marshalled as a
        /// VARIANT_BOOL.
        /// </summary>
        bool ElementSelected([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
    }
}

namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for setting hit filtering parameters.
    /// </summary>
    [Guid("F7873924-9A19-11D4-B270-00508BCDDE28")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHit3D
    {
        void SetDepthRange([In] double dMin, [In] double dMax);
        /// <summary>
        /// The two bounds come back through out parameters in the same min, max order that
        /// SetDepthRange takes them.
        /// </summary>
        void GetDepthRange(out double pDMin, out double pDMax);
    }
}
namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Interface for setting hit filter parameters.
    /// </summary>
    [Guid("768D13F2-9A2D-11D4-B270-00508BCDDE28")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHit3DSet
    {
        /// <summary>
        /// The only argument is a double, and OnePerLayer takes none.
        /// </summary>
        void Topmost([In] double factor);
        void OnePerLayer();
    }

}
namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for extracting geometry from an application.
    /// </summary>
    [Guid("8CA5FC21-A755-400F-B47E-CBFF35F4FF46")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImport3DApplication
    {
        /// <summary>
        /// This is a plain method, not a property, despite the get_ prefix; the application
        /// argument is marshalled as a VARIANT by reference, and the bool chooses whether only the
        /// selection is used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_ApplicationGeometry([In, MarshalAs(UnmanagedType.Struct)] ref object pApplication, [In] bool onlySelected);
    }
}
namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Interface for accessing information about a 3D model in a file, and instancing the model.
    /// </summary>
    [Guid("95E48B87-336E-4062-9B68-EB8EC9177AB8")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImport3DFile
    {
        /// <summary>
        /// The path crosses as a BSTR.
        /// </summary>
        void CreateFromFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
    }
}
namespace ESRI.ArcGIS.Analyst3D
{

    /// <summary>
    /// Interface for accessing information about a 3D model in a file, and instancing the model.
    /// </summary>
    [Guid("733FF31F-1C9C-4B3A-947A-288222C35E12")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImport3DFile2
    {
        /// <summary>
        /// IndexerName gives the indexer the name IsValidFile, but C# callers still use indexer
        /// syntax, obj[path]; its getter fills the first vtable slot.
        /// </summary>
        [IndexerName("IsValidFile")]
        [DispId(1610678272)]
        bool this[[In, MarshalAs(UnmanagedType.BStr)] string FilePath] { get; }
        /// <summary>
        /// IImport3DFile2 does not inherit IImport3DFile, so CreateFromFile is declared again here,
        /// and its slot comes right after the indexer getter.
        /// </summary>
        void CreateFromFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);

        /// <summary>
        /// Each read-only property adds a single getter slot at its position in declaration order.
        /// </summary>
        [DispId(1610678274)]
        IGeometry Geometry { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678275)]
        bool CanBrowse { get; }

        [DispId(1610678276)]
        string FileDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1610678277)]
        string FileExtension { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// All four results come back through out parameters: three doubles and one bool.
        /// </summary>
        void GetPlacementPreferences(out double normalizedAnchorX, out double normalizedAnchorY, out double normalizedAnchorZ, out bool bIsBillboard);
    }
    /// <summary>
    /// Interface for accessing information about 3D model roots in a file, and extracting the root-level geometry.
    /// </summary>
    [Guid("141CED35-F903-47B3-9EA3-210B751583E7")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImport3DFileRoots
    {
        /// <summary>
        /// Same indexer pattern as in IImport3DFile2, named IsValidFile and reached as obj[path]
        /// from C#.
        /// </summary>
        [IndexerName("IsValidFile")]
        [DispId(1610678272)]
        bool this[[In, MarshalAs(UnmanagedType.BStr)] string FilePath] { get; }

        /// <summary>
        /// A plain method returning an int, taking the file path as a BSTR.
        /// </summary>
        int get_RootCountFromFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);

        /// <summary>
        /// Only a root index is passed, so the file it refers to is not part of this method's
        /// signature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry get_RootGeometry([In] int rootIndex);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        void ReleaseCurrentFile();
    }
}
