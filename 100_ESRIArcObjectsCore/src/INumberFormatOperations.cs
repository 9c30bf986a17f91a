/*
 * Declares a single COM method that takes a double and returns a double. The COM implementation
 * decides the amount added, not this declaration.
 */
namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("5EF43B7E-3BC1-4B25-A5C0-08218C75BE06"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INumberFormatOperations
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      double Increment([In] double Value);
   }
}
