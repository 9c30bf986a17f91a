// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Keeps IRasterPyramid3's members in their order, then adds deletion, a build driven by a
    /// property set, and metadata access.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AE516B21-E65E-4DF1-BABA-219E9F2C129C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterPyramid4
    {
        bool Present { get; }

        ESRI.ArcGIS.Geodatabase.IPnt MinimumSize { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [param: System.Runtime.InteropServices.In] set; }

        void Create();

        int PyramidLevel { get; }

        ESRI.ArcGIS.Geodatabase.rstResamplingTypes PyramidResamplingMethod { get; }

        /// <summary>
        /// This overload and the one taking a property set have separate slots; the compiler picks
        /// one from the argument types.
        /// </summary>
        void BuildPyramid(int maxLevel, ESRI.ArcGIS.Geodatabase.rstResamplingTypes Method);

        /// <summary>
        /// No arguments or result; errors arrive as exceptions.
        /// </summary>
        void DeletePyramid();

        void BuildPyramid(ESRI.ArcGIS.esriSystem.IPropertySet pAttributes);

        /// <summary>
        /// Declared as a method pair rather than a property, so callers call get_Metadata() and
        /// set_Metadata(...) by name.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();

        /// <summary>
        /// Takes the slot right after get_Metadata, the last in this interface.
        /// </summary>
        void set_Metadata(ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
    }
}
