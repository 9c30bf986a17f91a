/*
 * Converts between doubles and formatted text through a dual COM interface, so both methods can be
 * reached by vtable or through IDispatch.
 */
namespace ESRI.ArcGIS.esriSystem
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   
   [ComImport, TypeLibType(256), Guid("7E4F470D-8E54-11D2-AAD8-000000000000"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
   public interface INumberFormat
   {
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      string ValueToString([In] double Value);

      /// <summary>
      /// The input arrives as a BSTR; text the native parser rejects surfaces as an exception from
      /// its HRESULT.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall)]
      double StringToValue([In, MarshalAs(UnmanagedType.BStr)] string str);
   }
}
