// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// ComImport wrapper that implements both IGeoProcessor2 and IGeoProcessor; every member is
    /// extern InternalCall, so properties and methods run in the native geoprocessor. Its members
    /// fall into groups that share native state: flags, a message list (Add*, Get*, ClearMessages,
    /// MessageCount), environment values (Get, Set, Reset, List), toolbox registration, tool
    /// execution and validation, and event sink registration.
    /// </summary>
    [ComImport, Guid("3CA68448-24BB-40F4-9C13-9F7BD71A036D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeoProcessorClass : GeoProcessor, IGeoProcessor2, IGeoProcessor
    {
        /// <summary>
        /// These bool properties carry no MarshalAs, so they use the COM interop default of
        /// VARIANT_BOOL; setting one changes the native object's state for later calls on the same
        /// instance.
        /// </summary>
        public virtual extern bool AddOutputsToMap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only count of messages; GetMessage, GetSeverity and GetReturnCode all take an int
        /// index of the same type.
        /// </summary>
        public virtual extern int MessageCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool LogHistory { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only int derived by the native side, with no setter, so it cannot be reset from
        /// here except by calls such as ClearMessages.
        /// </summary>
        public virtual extern int MaxSeverity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool OverwriteOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only count that pairs with the int Index taken by GetParameterValue and
        /// SetParameterValue.
        /// </summary>
        public virtual extern int ParameterCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern bool TemporaryMapLayers { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// AddError, AddMessage and AddWarning each take one BSTR string and return nothing, so the
        /// entry they add is visible only through the message read members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddError([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string Message);
        /// <summary>
        /// Takes an int index and no text, unlike AddMessage, so the message it adds is chosen by
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddReturnMessage([In] int Index);
        /// <summary>
        /// Takes the toolbox as a BSTR string; RemoveToolbox takes the same kind of string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToolbox([In, MarshalAs(UnmanagedType.BStr)] string Toolbox);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearMessages();
        /// <summary>
        /// dataType is a ref object marked In, Out and marshalled as VARIANT, so the caller's
        /// variable is sent over and whatever the native side writes into it is copied back after
        /// the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataElement GetDataElement([In, MarshalAs(UnmanagedType.Struct)] object inputValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataType);
        /// <summary>
        /// Takes the tool name, an IVariantArray of argument values and an ITrackCancel, and
        /// returns a VARIANT marshalled to a .NET object. ExecuteASync takes the same name and
        /// values but no ITrackCancel and returns an IGeoProcessorResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Execute([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Returns a bool and, like GetDataElement, can write back into the caller's dataType
        /// variable through the In, Out VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Exists([In, MarshalAs(UnmanagedType.Struct)] object inputValue, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object dataType);
        /// <summary>
        /// Reads a named environment value as a VARIANT; SetEnvironmentValue writes one by the same
        /// name, ResetEnvironments resets them and ListEnvironments enumerates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string environmentName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessage([In] int Index);
        /// <summary>
        /// Severity is an In, Out VARIANT, so the native side receives the caller's value and may
        /// replace it before the combined message string comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessages([In, Out, MarshalAs(UnmanagedType.Struct)] ref object Severity);
        /// <summary>
        /// The value crosses as a VARIANT, so the caller gets a boxed .NET object whose runtime
        /// type depends on what the native side stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetParameterValue([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetReturnCode([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSeverity([In] int Index);
        /// <summary>
        /// Each List method takes a WildCard string, some with an extra type or dataset string, and
        /// returns an IGpEnumList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListDatasets([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string DatasetType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListEnvironments([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListFeatureClasses([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string FeatureType, [In, MarshalAs(UnmanagedType.BStr)] string Dataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListRasters([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string RasterType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListTables([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string TableType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListToolboxes([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListTools([In, MarshalAs(UnmanagedType.BStr)] string WildCard);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGpEnumList ListWorkspaces([In, MarshalAs(UnmanagedType.BStr)] string WildCard, [In, MarshalAs(UnmanagedType.BStr)] string WorkspaceType);
        /// <summary>
        /// Takes a file name; SaveSettings writes to a file name in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Both the argument and the result are VARIANTs, so any .NET object goes in and any .NET
        /// object may come back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Open([In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// ParseFieldName, ParseTableName, QualifyFieldName, QualifyTableName, ValidateFieldName
        /// and ValidateTableName all take an input name plus a Workspace string and return a new
        /// name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ParseTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QualifyFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QualifyTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        /// <summary>
        /// Registers an IGeoProcessorEvents sink on the native object; UnRegisterGeoProcessorEvents
        /// takes the same interface type to remove it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterGeoProcessorEvents([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveToolbox([In, MarshalAs(UnmanagedType.BStr)] string Toolbox);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetEnvironments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveSettings([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEnvironmentValue([In, MarshalAs(UnmanagedType.BStr)] string environmentName, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Pairs with GetParameterValue: the same int Index type, and the value is passed as a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParameterValue([In] int Index, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// Takes a file name and returns a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TestSchemaLock([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterGeoProcessorEvents([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Usage([In, MarshalAs(UnmanagedType.BStr)] string Method);
        /// <summary>
        /// Takes the same tool name and IVariantArray as Execute, plus updateValues, and returns an
        /// IGPMessages object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessages Validate([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values, [In] bool updateValues);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidateFieldName([In, MarshalAs(UnmanagedType.BStr)] string inputFieldName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidateTableName([In, MarshalAs(UnmanagedType.BStr)] string inputTableName, [In, MarshalAs(UnmanagedType.BStr)] string Workspace);
        /// <summary>
        /// Returns an IGeoProcessorResult object, unlike Execute, which returns a plain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeoProcessorResult ExecuteASync([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IVariantArray Values);
        /// <summary>
        /// Takes an IGeoProcessorEvents3 sink; UnRegisterGeoProcessorEvents3 takes the same
        /// interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterGeoProcessorEvents3([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents3 geoProcessorEvents);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnRegisterGeoProcessorEvents3([In, MarshalAs(UnmanagedType.Interface)] IGeoProcessorEvents3 geoProcessorEvents);
    }
}
