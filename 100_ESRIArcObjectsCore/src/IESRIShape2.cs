/*
 * Extends the shape byte-buffer interface with flag-driven size, export and import calls. COM
 * interop does not lay out inherited members, so each base member is redeclared with new, in the
 * base's order, ahead of the additions.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [GuidAttribute("C90EE28C-01AF-11D4-9F6C-00C04F6BDD7F")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IESRIShape2 : IESRIShape
      {
          /// <summary>
          /// These redeclarations must keep the base's order and signatures, because they fill the
          /// first vtable slots and the new members follow them.
          /// </summary>
          new void QueryESRIShapeType([ComAliasName("ESRI.ArcObjects.Core.esriShapeType")] ref esriShapeType basicShapeType, ref int shapeModifiers);

          [DispId(1610678273)]
          new int ESRIShapeSize { get; }

          [IndexerName("ESRIShapeSizeEx")]
          [DispId(1610678274)]
          new int this[int modifiersToAllow] { get; }

          new void ImportFromESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          new void NonTrustedImportFromESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          new void AttachToESRIShape([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          new void ExportToESRIShape([In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] byte[] byteBuffer);

          new void ExportToESRIShapeEx(int modifiersToAllow, bool useArcViewNaNs, [In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] byte[] byteBuffer);

          new void GetModifierOffset(esriShapeModifiers modifierType, out int Offset);

          /// <summary>
          /// Declared as a SpecialName method rather than an indexer because this[int] is already
          /// taken, so a second int-keyed indexer would clash.
          /// </summary>
          [SpecialName]
          int get_ESRIShapeSizeEx2(int exportFlags);

          /// <summary>
          /// SizeParamIndex = 1 ties the buffer to byteCountInOut, which is the second parameter of
          /// both this export and the following import.
          /// </summary>
          void ExportToESRIShapeEx2(int exportFlags, [In, Out] ref int byteCountInOut, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] byteBuffer);

          void ImportFromESRIShapeEx(int importFlags, [In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] byteBuffer);
      }
}
