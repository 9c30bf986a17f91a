/*
 * Declares a progress callback interface in which Startup receives an esriOperationProgress value.
 * The set-only CurrentOperation, Operations and ObjectCount properties then push further state
 * into the implementer.
 */
namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("7E1F4A6F-A857-475f-82EA-A089122DBDD4"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IOperationProgress
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Startup([In] esriOperationProgress rProgress);
        /// <summary>
        /// These properties have setters only, so code holding this interface can report values but
        /// never read them back.
        /// </summary>
        [DispId(0x60010001)]
        esriOperationProgress CurrentOperation { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010002)]
        int Operations { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010003)]
        int ObjectCount { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
