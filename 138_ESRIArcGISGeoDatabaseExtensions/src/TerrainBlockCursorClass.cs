/*
 * Wraps a COM cursor over terrain blocks, forwarding every call to the COM object. Next yields a
 * block's row and column bounds plus an end flag, NextAsTin yields a block as a TIN with its
 * extent, and Reset moves the cursor back.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("AD220BB5-BD26-435E-9DBC-28FE5BAC9171")]
    public class TerrainBlockCursorClass : TerrainBlockCursor, ITerrainBlockCursor {

        /// <summary>
        /// All five values come back through out parameters. pbIsEnd is the only signal that
        /// iteration has finished, so callers test it after each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next(out int pRowBegin, out int pRowEnd, out int pColBegin, out int pColEnd, out bool pbIsEnd);

        /// <summary>
        /// Both results come back through out parameters as COM interface references rather than as
        /// a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextAsTin([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.ITin ppTin, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IEnvelope ppExtent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
}
