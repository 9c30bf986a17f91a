// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Creatable native class behind CheckConfigHelper. Every member is extern and takes the
	/// IRevCheckConfig it reads or writes as an argument. Notes, severity, resources, parameters,
	/// GUID and name each have a reader and a writer.
	/// </summary>
	[ComImport]
	[Guid("BC7A0D37-1B11-4FAD-B7A4-0EC2144F3EB8")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CheckConfigHelperClass : CheckConfigHelper, ICheckConfigHelper
	{

        /// <summary>
        /// Writes ipResources into ipConfig. GetResourcesFromCheckConfig is the matching reader and
        /// returns an IRevResourceCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddResourcesToCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig, [In, MarshalAs(UnmanagedType.Interface)] IRevResourceCollection ipResources);

        /// <summary>
        /// Notes are returned as a BSTR string. Their writer is named SetCheckNotesToCheckConfig,
        /// ending in "To", while the GUID and name setters end in "From".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] public virtual extern string GetCheckNotesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        /// <summary>
        /// Severity is a plain int in both this getter and SetCheckSeverityToCheckConfig. Nothing
        /// in the declaration limits its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern int GetCheckSeverityFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] public virtual extern IRevResourceCollection GetResourcesFromCheckConfig([In, MarshalAs(UnmanagedType.Interface)] IRevCheckConfig ipConfig);
        /// <summary>
        /// A parameter is addressed by the pair sKey and sParamName. The result is typed object,
        /// which COM interop carries as a VARIANT, so callers must cast it to the type they expect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern object GetParameterFromCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig);
        /// <summary>
        /// Argument order differs from the other members: key, then name, then config, with the
        /// value last. Param travels as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddParameterToCheckConfig(string sKey, string sParamName, IRevCheckConfig ipConfig, object Param);
        /// <summary>
        /// The GUID travels as a string. Nothing in this declaration checks that sGUID is well
        /// formed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig, string sGUID);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string GetCheckGUIDFromCheckConfig(IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetCheckNameFromCheckConfig(IRevCheckConfig ipConfig, string sName);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern string GetCheckNameFromCheckConfig(IRevCheckConfig ipConfig);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetCheckNotesToCheckConfig(IRevCheckConfig ipConfig, string sNotes);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void SetCheckSeverityToCheckConfig(IRevCheckConfig ipConfig, int lngSeverity);
    }
}
