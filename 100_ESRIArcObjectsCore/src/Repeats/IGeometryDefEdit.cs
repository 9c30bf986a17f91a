/*
 * Declares an IUnknown-based COM interface over IGeometryDef made only of read-only properties,
 * listed in the vtable order their DispIds follow.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("439A0D51-3915-11D1-9CA7-0000F8780619")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryDefEdit : ESRI.ArcObjects.Core.IGeometryDef {
        
        [DispId(1610678272)]
        int AvgNumPoints {
            get;
        }
        
        [DispId(1610678273)]
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        ESRI.ArcObjects.Core.esriGeometryType GeometryType {
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        /// <summary>
        /// IndexerName gives this indexer the metadata name GridSize, so COM and other languages
        /// see a GridSize property taking an int index, and GridCount follows in the next slot.
        /// </summary>
        [DispId(1610678274)]
        [IndexerName("GridSize")]
        double this[[In()] int Index] {
            get;
        }
        
        [DispId(1610678275)]
        int GridCount {
            get;
        }
        
        [DispId(1610678276)]
        ISpatialReference SpatialReference {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610678277)]
        bool HasZ {
            get;
        }
        
        [DispId(1610678278)]
        bool HasM {
            get;
        }
    }
}
