/*
 * Declares COM interop types for 3D scene work: a creatable coclass wrapper that exports a scene,
 * and enumerations whose numeric values cross the COM boundary unchanged. The class has no managed
 * body, so the runtime creates the COM object from the class Guid and routes ExportScene to it.
 * Each enum carries its own Guid so it maps to its type-library definition. Members travel as
 * plain integers, so the numbers must stay fixed, not just the names.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// ComImport with ClassInterface None means no class interface is generated. Constructing this
    /// class creates the COM object identified by the Guid, and its members are reached through the
    /// interfaces it lists. FCanCreate marks the coclass as directly creatable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("3044C312-37D0-11D4-A167-444553547777")]
    [ComImport]
    public class VRMLExporterClass : VRMLExporter, ISceneExporter3d, IVRMLExporter
    {
        /// <summary>
        /// The extern method has no managed body, so the runtime dispatches the call to the COM
        /// object. pScene is marshalled in only, as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExportScene([MarshalAs(UnmanagedType.Interface), In] IScene pScene);
    }

    [Guid("EBFD6AE7-04C7-11D4-AB45-0008C7DF4B00")]
    public enum esri3DAxis
    {
        esriXAxis = 0,
        esriYAxis = 1,
        esriZAxis = 2
    }

    [Guid("3B3B5BDB-B1DF-11D4-B275-00508BCDDE28")]
    public enum esri3DFaceCulling
    {
        esriFaceCullingNone = 0,
        esriFaceCullingFront = 1,
        esriFaceCullingBack = 2,
        esriFaceCullingDefinedByShape = 3
    }

    [Guid("773F7277-AEFB-11D5-8112-00C04FA0ADF8")]
    public enum esri3DMarkerType
    {
        esri3DMTSimple = 0,
        esri3DMTGeometry = 1,
        esri3DMTGeomMaterial = 2
    }

    [Guid("496574AC-8E81-11D3-A013-00C04F8ECE27")]
    public enum esri3DOutputImageType
    {
        /// <summary>
        /// No member is 0, so default(esri3DOutputImageType) or an unset field holds a value that
        /// matches no name here.
        /// </summary>
        BMP = 1,
        JPEG = 2
    }

    [Guid("6B3E9526-8D56-11D3-AB47-0008C73FD50C")]
    public enum esri3DProjectionType
    {
        esriPerspectiveProjection = 1,
        esriOrthoProjection = 2
    }

    [Guid("8F35E558-3F0B-49EE-A5CD-E4D30AABDE65")]
    public enum esri3DServerType
    {
        esri3DServerScene = 0,
        esri3DServerGlobe = 1,
        esri3DServerSceneAddTerrain = 2
    }

    [Guid("BC6F44C9-21E8-11D4-A383-00C04F6BC619")]
    public enum esriBaseOption
    {
        esriBaseExpression = 0,
        esriBaseSurface = 1,
        esriBaseShape = 2
    }

    [Guid("375DB970-5C9E-11D3-A401-0004AC1B1D86")]
    public enum esriCameraMovementType
    {
        esriCameraMoveAway = 1,
        esriCameraMoveToward = 2,
        esriCameraMoveLeft = 3,
        esriCameraMoveRight = 4,
        esriCameraMoveUp = 5,
        esriCameraMoveDown = 6
    }

    [Guid("0B9DC269-5166-4364-83B8-C6CE1292C49A")]
    public enum esriColladaExportErrorReturnCodes
    {
        /// <summary>
        /// These are consecutive negative values, so as HRESULTs they have the severity bit set,
        /// which marks failure codes.
        /// </summary>
        E_FILEALREADYEXISTS = -2147220735,
        E_FILECOULDNOTBEWRITTEN = -2147220734,
        E_COLLADAXMLERROR = -2147220733
    }

    [Guid("23A87C63-BF1F-4276-BBED-5EC44676C3DA")]
    public enum esriDisplayType
    {
        esriNonstereoDisplay = 1,
        esriStereoDisplay = 2
    }

    [Guid("B7A0A263-24F7-11D3-9F4D-00C04F6BC5F4")]
    public enum esriExtrusionType
    {
        esriExtrusionNone = 0,
        esriExtrusionMinZ = 1,
        esriExtrusionMaxZ = 2,
        esriExtrusionBase = 3,
        esriExtrusionAbsolute = 4
    }

    [Guid("4F13A052-2DFF-4B31-ACF5-4C97843E24F1")]
    public enum esriEyeType
    {
        esriLeftEye = 1,
        esriRightEye = 2
    }

    [Guid("BC6F44CB-21E8-11D4-A383-00C04F6BC619")]
    public enum esriRenderMode
    {
        esriRenderCache = 0,
        esriRenderImmediate = 1
    }

    [Guid("BC6F44CA-21E8-11D4-A383-00C04F6BC619")]
    public enum esriRenderVisibility
    {
        esriRenderAlways = 0,
        esriRenderWhenStopped = 1,
        esriRenderWhenNavigating = 2
    }

    [Guid("DDC9E8E1-1A2B-11D4-AB48-0008C7DF4B00")]
    public enum esriSceneGeomNodeType
    {
        esriSceneGeomGeographyNode = 0,
        esriSceneGeomGraphicsNode = 1
    }

    [Guid("E929DE93-F54C-11D3-AB40-0008C7DF4B00")]
    public enum esriSceneNodeType
    {
        /// <summary>
        /// AnyNode is 0, which is also the value an unset field of this type holds.
        /// </summary>
        esriSceneAnyNode = 0,
        esriSceneGroupNode = 1,
        esriSceneGeometryNode = 2,
        esriSceneChoiceNode = 3,
        esriSceneTransformNode = 4,
        esriSceneLayerNode = 5,
        esriSceneTileNode = 6
    }

    [Guid("842E49BA-11B9-11D4-80DE-00C04FA0ADF8")]
    public enum esriScenePickMode
    {
        /// <summary>
        /// esriScenePickAll (3) equals Geography (1) OR Graphics (2).
        /// </summary>
        esriScenePickGeography = 1,
        esriScenePickGraphics = 2,
        esriScenePickAll = 3,
        esriScenePickAllPlus = 4,
        esriScenePickPlane = 5,
        esriScenePickSphere = 6,
        esriScenePickGlobeSphere = 7,
        /// <summary>
        /// 15 covers the low four bits, which hold every value from 1 to 7, while
        /// esriScenePickFastLocation (16) sits outside them. For example, 3 | 16 = 19, and 19 &amp;
        /// 15 gives back 3.
        /// </summary>
        esriScenePickMask = 15,
        esriScenePickFastLocation = 16
    }

    [Guid("84BDEA7F-F5D8-11D3-AB40-0008C7DF4B00")]
    public enum esriSceneTraversalFlag
    {
        /// <summary>
        /// Each value is a distinct power of two, so members can be OR-combined and tested with
        /// &amp;. For example, Draw (1) | Transparency (8) = 9. The enum lacks [Flags], so ToString
        /// on 9 prints the number rather than member names.
        /// </summary>
        esriSceneDrawTraversal = 1,
        esriScenePickTraversal = 2,
        esriSceneImmediateDrawTraversal = 4,
        esriSceneTransparencyTraversal = 8,
        esriSceneDrawWhileNavigateTraversal = 0x10,
        esriSceneDrawWhileStillTraversal = 0x20,
        esriSceneLightingTraversal = 0x40,
        esriSceneSmoothShadingTraversal = 0x80,
        esriSceneNeedMBBUpdateTraversal = 0x100
    }

    [Guid("BD4D2677-45BD-11D6-A12D-00508BD60CB9")]
    public enum esriSimple3DLineStyle
    {
        esriS3DLSTube = 0,
        esriS3DLSStrip = 1,
        esriS3DLSWall = 2
    }

    [Guid("773F7271-AEFB-11D5-8112-00C04FA0ADF8")]
    public enum esriSimple3DMarkerStyle
    {
        esriS3DMSTetra = 0,
        esriS3DMSCube = 1,
        esriS3DMSCone = 2,
        esriS3DMSCylinder = 3,
        esriS3DMSDiamond = 4,
        esriS3DMSSphere = 5,
        esriS3DMSSphereFrame = 6
    }

    [Guid("29260E10-CFFF-4A99-ADB2-7F54D6E71876")]
    public enum esriStereoViewType
    {
        esriRedBlueStereoView = 1,
        esriQuadBufferedStereoView = 2,
        esriFreeStereoView = 3
    }

    [Guid("9FD11988-D9E9-451A-A1F6-8B04DFCAE085")]
    public enum esriTextureFormatType
    {
        /// <summary>
        /// esriTextureNone is 1, not 0, so a zeroed value does not mean "no texture".
        /// </summary>
        esriTextureNone = 1,
        esriTextureRGBA = 2,
        esriTextureJPEG = 3,
        esriTextureDXT = 4
    }

}
