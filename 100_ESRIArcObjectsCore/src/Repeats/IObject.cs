namespace ESRI.ArcObjects.Core
{
   using ESRI.ArcObjects;
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   /// <summary>
   /// Extends IRow, whose members precede these in the vtable.
   /// </summary>
   [ComImport, TypeLibType(256), Guid("1AFCDB34-AC09-11D2-8A1E-006097AFF44E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface IObject : IRow
   {
      /// <summary>
      /// Store and Delete are in this declared order, which must match the type library's vtable.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Store();
      [MethodImpl(MethodImplOptions.InternalCall)]
      void Delete();
   }
}
