/*
 * Wraps a native converter that is configured with an input dataset name and query filter and with
 * output names, fields and a geometry definition. Inputs reach it only through the set-only
 * properties of ISimpleDataConverter2, so a caller assigns them through an interface-typed
 * reference before calling Convert. Convert takes no arguments and returns an IEnumInvalidObject.
 * Progress comes back as IFeatureProgress events, which are offered both as a .NET event interface
 * and through IConnectionPointContainer.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComSourceInterfaces names IFeatureProgress as the outgoing event interface. Its string is a
    /// null-separated list ended by a double null, and the runtime ties handlers added through
    /// IFeatureProgress_Event to that COM source.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4866984B-FAFA-11D1-AAB1-00C04FA33C20")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcGIS.Geodatabase.IFeatureProgress\0\0")]
    public class SimpleDataConverterClass : SimpleDataConverter, ISimpleDataConverter, IFeatureProgress_Event, ISimpleDataConverter2, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {

        #region Class Members


        /// <summary>
        /// Convert declared on the class itself. A call made through an ISimpleDataConverter2
        /// reference goes to the separate explicit Convert instead, though both return an
        /// IEnumInvalidObject marshaled as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEnumInvalidObject Convert();

        /// <summary>
        /// Parameterless native call with no result. As with every member here, a failing HRESULT
        /// becomes an exception rather than a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        // HRESULT _stdcall Convert(IEnumInvalidObject** _retval);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IEnumInvalidObject ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.Convert();

        /// <summary>
        /// Reachable only after a cast, e.g. ((ISimpleDataConverter2)conv).Reset().
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.Reset();

        /// <summary>
        /// Every ISimpleDataConverter2 property here has only a setter, so values given to the
        /// converter cannot be read back from C#. Whatever Convert needs must be assigned before it
        /// is called, because Convert itself takes no arguments.
        /// </summary>
        extern bool ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.IsFeatureTypeSimple
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// The input dataset name crosses as a COM interface pointer (UnmanagedType.Interface). The
        /// filter, geometry definition, fields and both output names below are marshaled the same
        /// way.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.InputDatasetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Assigned alongside InputDatasetName. Like the other setters it is write-only, so keep
        /// your own reference if the filter must be inspected later.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IQueryFilter ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.InputQueryFilter
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern ESRI.ArcGIS.Geodatabase.IGeometryDef ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.OutputGeometryDef
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.OutputFields
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Two output setters exist, one taking IFeatureDatasetName and the next taking
        /// IDatasetName. Each is a separate native call and can be assigned independently.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFeatureDatasetName ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.OutputFeatureDatasetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern ESRI.ArcGIS.Geodatabase.IDatasetName ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.OutputDatasetName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The keyword crosses as a BSTR, so a null C# string arrives on the native side as a null
        /// BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.ConfigurationKeyword
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A plain 32-bit int passed by value, with no marshaling attribute.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.FlushInterval
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ComAliasName records the COM type OLE_HANDLE for tools that read the type library. On
        /// the managed side the handle is still a 32-bit int, so a window handle held as IntPtr has
        /// to be narrowed to int before assignment.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Geodatabase.ISimpleDataConverter2.ParentWindowHandle
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("esriSystem.OLE_HANDLE")]
            set;
        }

        /// <summary>
        /// IConnectionPointContainer lets a client look up the IFeatureProgress connection point
        /// directly. FindConnectionPoint takes the interface GUID by ref.
        /// InterfaceSupportsErrorInfo returns void, so only failures show up; success codes such as
        /// S_FALSE raise nothing and cannot be told apart from S_OK.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        // HRESULT _stdcall FindConnectionPoint(GUID* riid, ESRI.ArcGIS.Display.IConnectionPoint** ppCP);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);

        // HRESULT _stdcall InterfaceSupportsErrorInfo(GUID* riid);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.In()] ref System.Guid riid);
        #endregion
    }
}
