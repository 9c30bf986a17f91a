// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Describes the rule objects that IRelationshipClass adds, removes and lists: category, help
    /// text and ID can be read and set, while the type can only be read. DispIds step by two
    /// between the read-write properties and follow declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BAD34625-0E59-461F-BE38-83BEDBB1721D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRule
    {
        [DispId(1610678272)]
        int Category { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [DispId(1610678274)]
        string Helpstring { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// Both ID accessors are flagged FHidden in the type library attributes, which hides them
        /// from browsing tools but not from C# calls.
        /// </summary>
        [DispId(1610678276)]
        int ID { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }

        [DispId(1610678278)]
        esriRuleType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
