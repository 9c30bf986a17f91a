using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
   /// <summary>
   /// A collection of site objects.
   /// </summary>
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
   [Guid("B2849AF3-A9F4-4DA2-8D46-1A5490B747F5")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface IPCatInstanceCollection : IPCatEntryCollection
   {
      /// <summary>
      /// Gets the number of site objects in this collection.
      /// </summary>
      [DispId(1610678272)]
      int Count
      {
         // Count is the upper bound for Entry and Item. Valid indexes come from Count and no lower
         // bound is declared here.
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
      }

      /// <summary>
      /// Gets the site entry by index in this collection.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatEntry Entry([In] int lIndex);

      /// <summary>
      /// Gets the site object by index in this collection.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Interface)]
      IPCatInstance Item([In] int lIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IPCatInstance get_Item(int lIndex);
   }
}
