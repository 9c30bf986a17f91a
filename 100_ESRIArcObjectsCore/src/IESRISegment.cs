/*
 * Declares a restricted COM interface that moves one segment to and from a byte buffer, with a
 * size property and a size indexer keyed by a maximum deviation. Vtable order follows declaration
 * order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [Guid("A9DA7976-4B22-11D1-834C-0000F8775BE9")]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [TypeLibType(TypeLibTypeFlags.FRestricted)]
      public interface IESRISegment
      {
          [DispId(1610678272)]
          int ESRISegmentSize { get; }

          /// <summary>
          /// IndexerName makes the indexer's accessor compile as get_MaxDenseSegments, so the
          /// double argument reaches that COM property getter.
          /// </summary>
          [IndexerName("MaxDenseSegments")]
          [DispId(1610678273)]
          int this[double maxDeviation] { get; }

          /// <summary>
          /// On segmentBuffer, SizeParamIndex = 5 names numModifierBytes (from is 0, to 1, zs 2, ms
          /// 3, IDs 4), so that count sizes the buffer. The byte count read comes back through
          /// cBytesRead.
          /// </summary>
          void ImportFromESRISegment(
              [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] 
              ref WKSPoint from,
              [ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] 
              ref WKSPoint to,
              [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] 
              double[] zs, 
              [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] 
              double[] ms, 
              [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0, SizeConst = 2)] 
              int[] IDs, 
              int numModifierBytes, 
              [In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] 
              byte[] segmentBuffer, 
              out int cBytesRead);

          void ExportToESRISegment(out byte byteBuffer, out int cBytesWrote);
      }
}
