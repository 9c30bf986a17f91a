// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Methods are reached by slot in the declared order, so Connect holds the first slot after
    /// IUnknown and sendCommand the last.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F14A18FC-47EE-4DA0-860B-12DBDC170A9B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IServerConnection
    {
        /// <summary>
        /// User name and password both cross as BSTRs passed by value.
        /// </summary>
        void Connect([MarshalAs(UnmanagedType.BStr), In] string bstrUserName, [MarshalAs(UnmanagedType.BStr), In] string bstrPassword);
        void Disconnect();
        void sendMessage([MarshalAs(UnmanagedType.Interface)] IMessage piMessage);
        [return: MarshalAs(UnmanagedType.Interface)]
        IMessage getMessage([In] int nTimeOutInMilliseconds);
        /// <summary>
        /// Enabling and disabling both identify the data definition by a string ID rather than by
        /// an IDatasetDef.
        /// </summary>
        void enableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
        void disableDataDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrDataDefinitionID);
        /// <summary>
        /// returnDataSetDefinition and getDataSetDefinition both deal in IDatasetDef, not in the
        /// IDatasetDef2 or IDatasetDef3 declared alongside.
        /// </summary>
        void returnDataSetDefinition([In, MarshalAs(UnmanagedType.Interface)] IDatasetDef piDataSetDef);
        [return: MarshalAs(UnmanagedType.Interface)]
        IDatasetDef getDataSetDefinition([MarshalAs(UnmanagedType.BStr), In] string bstrName);
        [return: MarshalAs(UnmanagedType.Interface)]
        IResponseMessage sendCommand([MarshalAs(UnmanagedType.Interface), In] ICommandMessage piCmdMsg, [In] int nTimeOut);
    }
}
