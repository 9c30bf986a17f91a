/*
 * Wraps a COM object that works on the file named by changesFileName, which Init receives together
 * with an export option. GetModifiedClassesInfo returns an enumerator of modified class info.
 * Extract returns an IDifferenceCursor, the interface DifferenceCursorClass implements, for one
 * table and one esriDataChangeType. The wrapper holds no state of its own.
 */
namespace ESRI.ArcObjects.Core {
  [System.Runtime.InteropServices.ComImport()]
  [System.Runtime.InteropServices.GuidAttribute("50FFE4DC-0E25-4D5B-9BDF-D6A2B3169CA6")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class DeltaDataChangesClass : ESRI.ArcObjects.Core.DeltaDataChanges, IDataChanges, IDeltaDataChanges, IDeltaDataChangesInit, IDeltaDataChangesRelease {
      
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern IEnumModifiedClassInfo GetModifiedClassesInfo();
      
      /// <summary>
      /// The table name goes in as a BSTR and changeType as an enum value. The cursor comes back as
      /// an interface pointer in a runtime callable wrapper.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern IDifferenceCursor Extract([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TableName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriDataChangeType")] esriDataChangeType changeType);
      
      [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string changesFileName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.esriExportDataChangesOption")] esriExportDataChangesOption exportOption);
  }
}
