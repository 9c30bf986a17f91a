/*
 * Declares a COM interface that reads and writes a geometry as a shape byte buffer, reports its
 * size with or without allowed modifiers, and returns the offset of modifier data. Declaration
 * order sets the vtable.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [GuidAttribute("7B91FF70-53A9-11D0-A8F3-00608C85EDE5")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IESRIShape
      {
          void QueryESRIShapeType([ComAliasName("ESRI.ArcObjects.Core.esriShapeType")] ref esriShapeType basicShapeType, ref int shapeModifiers);

          [DispId(1610678273)]
          int ESRIShapeSize { get; }

          [IndexerName("ESRIShapeSizeEx")]
          [DispId(1610678274)]
          int this[int modifiersToAllow] { get; }

          /// <summary>
          /// byteCountInOut is passed by reference, so the callee can report a byte count back
          /// through the same variable the caller sized the buffer with.
          /// </summary>
          void ImportFromESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          void NonTrustedImportFromESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          void AttachToESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          /// <summary>
          /// [Out] on byteBuffer makes the callee's writes land in the caller's array, which the
          /// caller must allocate before the call.
          /// </summary>
          void ExportToESRIShape([In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          /// <summary>
          /// Here SizeParamIndex = 2 because byteCountInOut sits third, after modifiersToAllow and
          /// useArcViewNaNs.
          /// </summary>
          void ExportToESRIShapeEx(int modifiersToAllow, bool useArcViewNaNs, [In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] byteBuffer);

          void GetModifierOffset(esriShapeModifiers modifierType, out int Offset);
      }
}
