// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Runs geoprocessing tools by name with their arguments packed in an IVariantArray, then reads
    /// results and messages back by int index. Environment settings, toolboxes and workspace
    /// listings are handled through the same object. Every member is dispatched by its vtable slot
    /// in declaration order, so members must not be reordered or inserted in the middle. Strings
    /// cross as BSTRs, and loosely typed values cross as VARIANTs, declared as object with
    /// UnmanagedType.Struct.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A79D93C1-E0AA-4AAE-A935-C168E10EA369"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeoProcessor
    {
        /// <summary>
        /// A read/write property takes two vtable slots, getter before setter, so its position
        /// counts twice in the layout.
        /// </summary>
        bool AddOutputsToMap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Pairs with the index-based accessors GetMessage, GetSeverity and GetReturnCode, which
        /// take an int index rather than returning a collection.
        /// </summary>
        int MessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool LogHistory { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// MaxSeverity is an int, as is GetSeverity; IGeoProcessorResult exposes the same pair for
        /// runs started through IGeoProcessor2.ExecuteASync.
        /// </summary>
        int MaxSeverity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool OverwriteOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Pairs with GetParameterValue and SetParameterValue, which address parameters by int
        /// index.
        /// </summary>
        int ParameterCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool TemporaryMapLayers { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddReturnMessage([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToolbox([In, MarshalAs(UnmanagedType.BStr)] string Toolbox);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearMessages();
        /// <summary>
        /// dataType is a ref VARIANT marshaled both in and out, so the callee can replace the
        /// caller's value; the caller must pass a variable, not a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataElement GetDataElement([In, MarshalAs(UnmanagedType.Struct)] object inputValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataType);
        /// <summary>
        /// Takes the tool name as a BSTR, the arguments in an IVariantArray and an ITrackCancel
        /// handed to the callee. The result comes back boxed in an object from a VARIANT, so
        /// callers cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Execute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Same signature as GetDataElement except for the bool result; dataType is again an in/out
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In, MarshalAs(UnmanagedType.Struct)] object inputValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataType);
        /// <summary>
        /// GetEnvironmentValue and SetEnvironmentValue key settings by name string and carry values
        /// as VARIANTs, so any type can be stored or returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string environmentName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessage([In] int Index);
        /// <summary>
        /// Severity is passed by reference as a VARIANT in both directions, so even an input value
        /// has to be held in a variable before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMessages([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Severity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetParameterValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetReturnCode([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSeverity([In] int Index);
        /// <summary>
        /// Every List method returns an IGpEnumList of strings walked with Next and Reset; WildCard
        /// and the type arguments pass through as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListDatasets([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string DatasetType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListEnvironments([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListFeatureClasses([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string FeatureType, [In, MarshalAs(UnmanagedType.BStr)] string Dataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListRasters([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string RasterType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListTables([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string TableType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListToolboxes([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListTools([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGpEnumList ListWorkspaces([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string WorkspaceType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Open([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// ParseFieldName, ParseTableName, QualifyFieldName and QualifyTableName each take a name
        /// and a workspace as in-only BSTRs. They return a new string and leave the input
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ParseFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ParseTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QualifyFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QualifyTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        /// <summary>
        /// Takes an IGeoProcessorEvents, which declares no members; IGeoProcessor2 adds a separate
        /// register and unregister pair for IGeoProcessorEvents3 sinks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterGeoProcessorEvents([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveToolbox([In, MarshalAs(UnmanagedType.BStr)] string Toolbox);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetEnvironments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string environmentName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetParameterValue([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TestSchemaLock([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnRegisterGeoProcessorEvents([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Usage([In, MarshalAs(UnmanagedType.BStr)] string Method);
        /// <summary>
        /// Unlike Execute, takes no ITrackCancel and returns an IGPMessages; updateValues is a
        /// plain flag, like the one IGPUtilities.InternalValidate takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPMessages Validate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values, [In] bool updateValues);
        /// <summary>
        /// ValidateFieldName and ValidateTableName take the same name-and-workspace pair as the
        /// Parse and Qualify calls and return a new string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidateFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ValidateTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
    }
}
