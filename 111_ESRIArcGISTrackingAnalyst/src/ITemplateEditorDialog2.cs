// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F7407257-A0CB-44E6-B81F-5D06D164BDC4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemplateEditorDialog2
    {
        /// <summary>
        /// ServerConnection and Action are set-only, so what is fed into the dialog cannot be read
        /// back through this interface.
        /// </summary>
        IServerConnection ServerConnection { set; }
        ESRI.ArcGIS.Carto.IAction Action { set; }
        void LoadStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);
        void SaveStorage([In, MarshalAs(UnmanagedType.Interface)] IStorage rootStorage);
        /// <summary>
        /// selectedTemplate is In and Out: the string passed in reaches the dialog, and the value
        /// set there is copied back into the caller's variable.
        /// </summary>
        void ShowDialog([In, Out, MarshalAs(UnmanagedType.BStr)] ref string selectedTemplate);
        string[] TemplateList { get; }
        /// <summary>
        /// The indexer looks up a template by a name sent as a BSTR and is written as dialog[name]
        /// in C#.
        /// </summary>
        ESRI.ArcGIS.TrackingAnalyst.IMessageTemplate this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { get; }
    }
}
