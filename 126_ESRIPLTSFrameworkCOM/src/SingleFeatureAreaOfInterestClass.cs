/*
 * Wraps a creatable COM coclass whose only extern method, Initialize, passes a geodatabase
 * IFeature to the unmanaged object as a COM interface pointer.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
  [Guid("B39C48FC-6FB7-40F9-8E55-59BE6B899593")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
  [ClassInterface(ClassInterfaceType.None)]
  [ComImport]
  public class SingleFeatureAreaOfInterestClass : ISingleFeatureAreaOfInterest, SingleFeatureAreaOfInterest
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In] IFeature ipFeature);
  }
}
