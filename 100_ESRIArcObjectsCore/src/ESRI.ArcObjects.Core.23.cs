/*
 * Declares managed bindings for COM interfaces covering spatial reference handles, sphere
 * geometry, spheroid definition, spot plate collections, progressor setup, string domain format
 * and a modal style dialog. Each interface is a ComImport over IUnknown, so calls go through the
 * vtable and the order of members inside each interface fixes its slots.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core {
    [TypeLibType((short)0x300)]
    [Guid("58AB2690-5981-11D2-BCDA-0000F875BCCE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISpatialReferenceSingletonManager {
        [TypeLibFunc((short)0x40)]
        void CreateOwnedCS([ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] [In, Out] ref int ppInOutCoordSys);
        void CommitIdentity([ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] [In, Out] ref int ppInOutCoordSys);
        [TypeLibFunc((short)0x40)]
        void FindFactoryCS([In] int factoryCSCode, [ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] out int ppOutCoordSys);
        [TypeLibFunc((short)0x40)]
        void ReleaseCoordSys([In] [ComAliasName("ESRI.ArcObjects.Core.esriSpatialReferenceImplHandle")] int pInCoordSys);
    }

    [TypeLibType((short)0x100)]
    [Guid("0CD38CB9-1C89-11D4-9F5C-00C04F6BDF0D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISphere : IGeometry {

        /// <summary>
        /// The new keyword redeclares IGeometry members here, because an IUnknown-based interop
        /// interface does not inherit base vtable slots; these lines must stay first and in order.
        /// </summary>
        new void SetEmpty();

        new void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);
        new void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);
        new void SnapToSpatialReference();
        void GeoNormalize();
        void GeoNormalizeFromLongitude(double Longitude);
        void QueryCenter([MarshalAs(UnmanagedType.Interface)] IPoint CenterPoint);
    }

    [TypeLibType((short)0x100)]
    [Guid("3B219F20-D3FF-11D1-BC9B-0000F875BCCE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISpheroidEdit {
        [TypeLibFunc((short)0x40)]
        void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, ref double majorAxis, ref double Flattening);
        /// <summary>
        /// Each optional argument is marshalled as a VARIANT, while DefineEx takes the same values
        /// as typed strings and doubles.
        /// </summary>
        void Define([Optional] [MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object majorAxis, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Flattening);
    }

    [TypeLibType((short)0x100)]
    [Guid("F480E790-2B0F-11D3-9FC3-00C04F6BC8DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ISpotPlateCollection {
        /// <summary>
        /// Results come back through ref parameters rather than return values, so callers pass a
        /// variable to be filled.
        /// </summary>
        void Count(ref int Count);
        void SpotPlate(int Index, [MarshalAs(UnmanagedType.Interface)] ref ISpotPlate SpotPlate);
        void Add([MarshalAs(UnmanagedType.Interface)] ISpotPlate SpotPlate);
        void Insert(int Index, [MarshalAs(UnmanagedType.Interface)] ISpotPlate SpotPlate);
        void Remove(int Index);
        void RemoveAll();
    }

    [TypeLibType((short)0x100)]
    [Guid("1C538193-8806-489C-8A79-4B54C8C18B37")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStepProgressorSetup {
        [DispId(0x60050200)]
        IStepProgressor StepProgressor {
			// The property is write-only, so a progressor can be handed over but not read back.
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

    [Guid("FCB6BF34-475D-11D2-9932-0000F80372B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType((short)0x100)]
    [ComImport]
    public interface IStringDomain {
        [DispId(0x60050200)]
        string Format {
			[return: MarshalAs(UnmanagedType.BStr)]
            get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }

    [ComImport]
    [Guid("D01B02CD-8656-11D2-AAD3-000000000000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType((short)0x100)]
    public interface IStyleDialog {
        /// <summary>
        /// Parent is a window handle carried as an int; the bool result uses default marshalling as
        /// a four-byte Win32 BOOL.
        /// </summary>
        bool DoModal([In] [MarshalAs(UnmanagedType.Interface)] IStyleGallery StyleGallery, [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int Parent);
    }
}
