/*
 * Gives managed code an EMF exporter that lives as a COM object. Creating EmfExporterClass
 * activates the COM class whose CLSID is in the Guid attribute, and the runtime forwards each
 * extern InternalCall member to the matching COM interface method. StartExporting and
 * TakeHENHMETAFILE hand back raw handle values as int under the OLE_HANDLE alias. FinishExporting,
 * Cleanup and TakeHENHMETAFILE take no arguments, so anything that links them to an earlier call
 * is kept inside the COM object.
 */
namespace ESRI.ArcObjects.Core {

    /// <summary>
    /// Implements the exporting options to allow proper exporting of map content to an .emf file.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("20CD4011-8F3D-11D0-8590-0800091A2A72")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EmfExporterClass : EmfExporter, IEmfExporter, IExporter, IExporterPriority, ISupportErrorInfo, IOutputCleanup {
        /// <summary>
        /// No parameter is passed, so the returned OLE_HANDLE value can only come from state held
        /// by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int TakeHENHMETAFILE();

        /// <summary>
        /// Starts exporting and returns an OLE_HANDLE value as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int StartExporting();

        /// <summary>
        /// Takes nothing and returns nothing, so it acts only on the object's own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FinishExporting();

        /// <summary>
        /// As PreserveSig is not set, a failing HRESULT surfaces as an exception rather than a
        /// return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cleanup();
    }
}
