// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// COM interface holding the settings for exporting geodatabase feature classes to a shapefile
    /// workspace: output path, Unicode flag, feature class array, conversion and coded-domain
    /// export choices, and whether to create empties. IsMGCP can only be read and Messages can only
    /// be written. Process runs the export, and XMLDeserialize takes no arguments and returns
    /// nothing.
    /// </summary>
    [ComImport, Guid("C30D1421-87BC-423A-9DB7-68737F8ACAE1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMGCPGDB2Shape
    {
        string ShapefileWorkspacePath { get; set; }
        bool SupportUnicode { get; set; }
        IArray FeatureClasses { get; set; }
        defenseGdbToShpCodedDomainExportMethod CodedDomainExportMethod { get; set; }
        bool IsMGCP { get; }
        defenseGdbToShpConversionMethod ConversionMethod { get; set; }
        bool CreateEmpties { get; set; }
        IGPMessages Messages { set; }
        /// <summary>
        /// Takes the same settings the properties expose in one call, plus the source workspace, a
        /// filter flag and a cancel tracker, which no property carries.
        /// </summary>
        void InitializeMGCPGDB2Shape([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string sShapefileOutputPath, [In] bool bUnicode, [In, MarshalAs(UnmanagedType.Interface)] IArray ipArray, [In] defenseGdbToShpConversionMethod enumConvertMethod, [In] defenseGdbToShpCodedDomainExportMethod enumCodedDomainExportMethod, [In] bool bFilter, [In] bool blnCreateEmpties, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        void XMLDeserialize();
        void Process();
    }
}
