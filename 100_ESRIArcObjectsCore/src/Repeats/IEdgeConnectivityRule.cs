/*
 * Declares a COM rule interface that manages junction class and subtype pairs by index. The base
 * rule's properties are redeclared with new first, because interop lays out only the members
 * declared in this interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [GuidAttribute("F290D9E2-58E5-11D2-AB26-000000000000")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IEdgeConnectivityRule : IConnectivityRule
      {
          [DispId(1610678272)]
          new int Category { get; [param: In] set; }

          [DispId(1610678274)]
          new string Helpstring { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

          /// <summary>
          /// FHidden marks ID's accessors as hidden in the type library, but they remain in the
          /// vtable and callable.
          /// </summary>
          [DispId(1610678276)]
          new int ID { [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }

          [DispId(1610678278)]
          new esriRuleType Type { get; }

          /// <summary>
          /// SpecialName keeps this indexed getter a plain method, since C# has no parameterized
          /// named properties.
          /// </summary>
          [SpecialName]
          int get_JunctionSubtypeCode([In] int Index);

          void AddJunction([In] int ClassID, [In] int SubtypeCode);

          bool ContainsJunction([In] int ClassID, [In] int SubtypeCode);

          void GetJunctionInfo([In] int Index, out int ClassID, out int SubtypeCode);
      }
}
