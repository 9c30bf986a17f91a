/*
 * Declares a single-method COM interface. ConstructRigidStretch takes a source path, a start
 * index, two integer anchors and an end point, with the path and point passed as interface
 * pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [Guid("F4FD2EC0-990A-11D1-BC7D-0000F875BCCE")]
    [TypeLibType((short) 0x100)]
    [ComImport]
    [InterfaceType(1)]
    public interface IConstructPath
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      void ConstructRigidStretch([In, MarshalAs(UnmanagedType.Interface)] IPath srcPath, int stretchStartIndex, int startAnchor, int endAnchor, [In, MarshalAs(UnmanagedType.Interface)] IPoint stretchEnd);
    }
}
