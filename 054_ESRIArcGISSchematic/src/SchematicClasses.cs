/*
 * Declares the .NET interop layer for the schematic COM components: two creatable COM classes,
 * each paired with an interface of the same name, plus the enumerations their callers pass around.
 * Both classes are ComImport and every member is extern with InternalCall, so no managed code
 * runs; each call is forwarded to the registered COM object. The factory's Open turns a
 * geodatabase IWorkspace into an ISchematicWorkspace. The name class exposes dataset-name
 * properties and IPersistStream methods that save and restore it. Neither class declares fields,
 * so no state is kept on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// CoClass lets callers write new SchematicWorkspaceFactory() against this interface, and the
	/// compiler turns that into creating SchematicWorkspaceFactoryClass.
	/// </summary>
	[CoClass(typeof(SchematicWorkspaceFactoryClass))]
	[Guid("eb1ef8d4-f46e-448c-9263-e761f5168a6d")]
	public interface SchematicWorkspaceFactory : ISchematicWorkspaceFactory
	{
	}

	/// <summary>
	/// ComImport plus the Guid names the COM class to create. ClassInterfaceType.None suppresses an
	/// automatic class interface, so members are reached through the implemented interfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("e18fc71c-fda7-4c7b-a824-c024d7900b5d")]
	public class SchematicWorkspaceFactoryClass : SchematicWorkspaceFactory, ISchematicWorkspaceFactory
	{
		/// <summary>
		/// There is no managed body. The runtime passes the workspace as a COM interface pointer
		/// and wraps the returned pointer as ISchematicWorkspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISchematicWorkspace Open([In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);
	}

	/// <summary>
	/// Works like the factory interface: new SchematicWorkspaceName() creates
	/// SchematicWorkspaceNameClass, and the inherited interfaces mirror those the class implements.
	/// </summary>
	[CoClass(typeof(SchematicWorkspaceNameClass))]
	[Guid("d7b3b763-d531-46c3-858c-05afef1589c0")]
	public interface SchematicWorkspaceName : ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ISchematicWorkspaceName
	{
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("af54e472-0a8a-4cda-a9ed-b350a0ba9ebb")]
	public class SchematicWorkspaceNameClass : SchematicWorkspaceName, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.esriSystem.IName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ISchematicWorkspaceName
	{
		/// <summary>
		/// Marshaling attributes apply to each accessor separately, so both the getter and the
		/// setter declare BStr to send the string as a COM BSTR each way.
		/// </summary>
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Read-only. The enum value crosses the boundary as its underlying integer.
		/// </summary>
		public virtual extern esriDatasetType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		public virtual extern string Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Both directions pass a COM interface pointer, so the object that is set stays a COM
		/// object rather than a copy.
		/// </summary>
		public virtual extern IWorkspaceName WorkspaceName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Read-only enumerator of dataset names. It has no setter.
		/// </summary>
		public virtual extern IEnumDatasetName SubsetNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		public virtual extern string NameString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The result is marshaled as a bare IUnknown and typed object. Callers cast it to the
		/// interface they need, and a failed cast raises InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// IPersistStream declares its own GetClassID member, so it needs this explicit
		/// implementation besides the public method that serves IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as int. Any nonzero value asks the object to clear its
		/// dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports, as an unsigned 64-bit struct, the largest number of bytes Save may write.
		/// Callers can use it to size a stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}

	/// <summary>
	/// Opposite directions differ by 2. For example, RightLeft (0) plus 2 gives LeftRight (2), and
	/// TopDown (1) plus 2 gives BottomUp (3).
	/// </summary>
	[Guid("1BB841E1-CDA6-41BF-B297-2FF9308E75BE")]
	public enum esriSchematicAlgoDirection
	{
		esriSchematicAlgoRightLeft = 0,
		esriSchematicAlgoTopDown = 1,
		esriSchematicAlgoLeftRight = 2,
		esriSchematicAlgoBottomUp = 3,
	}

	[Guid("1D0CE973-4317-4C24-85EF-DED466BEDBF4")]
	public enum esriSchematicAlgoHierarchicalType
	{
		esriSchematicAlgoLeftMainLine = 0,
		esriSchematicAlgoRightMainLine = 1,
		esriSchematicAlgoMainLine = 2,
		esriSchematicAlgoCompactTree = 3,
		esriSchematicAlgoSmartTree = 4,
	}

	[Guid("D968D129-757F-46EC-B306-5432CB612FBE")]
	public enum esriSchematicAlgoMainLineType
	{
		esriSchematicAlgoMainLineLeft = 0,
		esriSchematicAlgoMainLineRight = 1,
		esriSchematicAlgoMainLineCenter = 2,
	}

	[Guid("8B0C3175-7FC0-4BB4-BD33-FFDC587ED843")]
	public enum esriSchematicAlgoMainRingType
	{
		esriSchematicAlgoMainRingRectangle = 0,
		esriSchematicAlgoMainRingEllipse = 1,
	}

	/// <summary>
	/// Each value equals its direction count, so casting esriSchematicAlgo8Directions to int gives
	/// 8 directly. A cast from any other integer, such as 6, yields an unnamed value.
	/// </summary>
	[Guid("026DC739-55EE-429C-9371-982AA45728E8")]
	public enum esriSchematicAlgoNumberOfDirection
	{
		esriSchematicAlgo4Directions = 4,
		esriSchematicAlgo8Directions = 8,
		esriSchematicAlgo12Directions = 12,
	}

	[Guid("A88D37D2-4B79-4C95-AE88-45956D7EAF91")]
	public enum esriSchematicAttributeEvaluationMode
	{
		esriSchematicAttributeOnTheFlyEvaluation = 0,
		esriSchematicAttributeBuildEvaluation = 1,
		esriSchematicAttributeLoadEvaluation = 2,
		esriSchematicAttributeDrawEvaluation = 3,
	}

	[Guid("BDA41C45-F7F5-42A3-936B-6A24A6035DA7")]
	public enum esriSchematicAttributeGeometryType
	{
		esriSchematicAttributeGeometryXCoordinate = 0,
		esriSchematicAttributeGeometryYCoordinate = 1,
		esriSchematicAttributeGeometryVerticesCoordinates = 2,
	}

	[Guid("57922054-FB4C-4B19-8130-1D8A64E34BB9")]
	public enum esriSchematicAttributeStorageMode
	{
		esriSchematicAttributeNoStorage = 0,
		esriSchematicAttributeFieldStorage = 1,
		esriSchematicAttributePropertySetStorage = 2,
	}

	/// <summary>
	/// Unlike most enums here it has no Guid attribute. Its values start at 0, so
	/// default(esriSchematicConnectionState) is esriConnectionStateOpen.
	/// </summary>
	public enum esriSchematicConnectionState
	{
		esriConnectionStateOpen = 0,
		esriConnectionStateInvalid = 1,
		esriConnectionStateUnknown = 2,
	}

	[Guid("9DB44448-5B6F-4EE7-9E5D-73E60B1A2D01")]
	public enum esriSchematicContainerMarginUnit
	{
		esriSchematicMarginPixels = 0,
		esriSchematicMarginGeographicalCoordinates = 1,
		esriSchematicMarginBoundingBoxPercentage = 2,
	}

	/// <summary>
	/// Numbering starts at 1, so default(esriSchematicElementType), which is 0, matches no named
	/// member. Code that switches on it should treat 0 as unset.
	/// </summary>
	[Guid("3024C577-8F7A-445A-9AE2-727E95F9970E")]
	public enum esriSchematicElementType
	{
		esriSchematicNodeType = 1,
		esriSchematicLinkType = 2,
		esriSchematicDrawingType = 3,
		esriSchematicNodeOnLinkType = 4,
		esriSchematicSubLinkType = 5,
	}

	[Guid("707AF07A-DC4E-48F8-8789-2D943CFB62BE")]
	public enum esriSchematicEndPointType
	{
		/// <summary>
		/// esriSchematicOriginOrExtremityNode (3) numerically equals Origin (1) OR Extremity (2),
		/// but the enum has no Flags attribute.
		/// </summary>
		esriSchematicOriginNode = 1,
		esriSchematicExtremityNode = 2,
		esriSchematicOriginOrExtremityNode = 3,
	}

	/// <summary>
	/// These are consecutive negative HRESULT values, each one greater than the one before, from
	/// -2147218943 to -2147218893, 51 codes in all. Being negative marks them as failures, so they
	/// arrive in .NET as COMException.ErrorCode and can be compared with these members after a cast
	/// to int.
	/// </summary>
	[Guid("F2798249-9785-419E-B60D-D21475482A7C")]
	public enum esriSchematicErrors
	{
		SCHEMATIC_E_NO_BUILDER = -2147218943,
		SCHEMATIC_E_NEED_SDE_USER = -2147218942,
		SCHEMATIC_E_CANT_CREATE_SYSTEM_TABLES = -2147218941,
		SCHEMATIC_E_USER_NOACCESS = -2147218940,
		SCHEMATIC_E_CANT_CREATE_DATASET_TABLES = -2147218939,
		SCHEMATIC_E_CANT_CREATE_ELEMENT_CLASS = -2147218938,
		SCHEMATIC_E_CANT_OPEN_DATASOURCE = -2147218937,
		SCHEMATIC_E_CANT_OPEN_QUERY = -2147218936,
		SCHEMATIC_E_CANT_INIT_QUERY = -2147218935,
		SCHEMATIC_E_FOLDER_ALREADY_EXISTS = -2147218934,
		SCHEMATIC_E_DIAGRAM_ALREADY_EXISTS = -2147218933,
		SCHEMATIC_E_DIAGRAM_CANT_BE_COPIED = -2147218932,
		SCHEMATIC_E_FOLDER_CANT_BE_COPIED = -2147218931,
		SCHEMATIC_E_FOLDER_PARENT = -2147218930,
		SCHEMATIC_E_MUST_BE_OWNER = -2147218929,
		SCHEMATIC_E_MUST_BE_SAME_DATABASE = -2147218928,
		SCHEMATIC_E_NO_ELEMENT_CLASS = -2147218927,
		SCHEMATIC_E_NO_INITIAL_OBJECTS = -2147218926,
		SCHEMATIC_E_NO_RESULT_FOUND = -2147218925,
		SCHEMATIC_E_INPUT_DATA_NOT_SUPPORTED = -2147218924,
		SCHEMATIC_E_INVALID_DIAGRAM_NAME = -2147218923,
		SCHEMATIC_E_DATASOURCE_ALREADY_EXISTS = -2147218922,
		SCHEMATIC_E_ELEMENT_CLASS_ALREADY_EXISTS = -2147218921,
		SCHEMATIC_E_DIAGRAM_CLASS_ALREADY_EXISTS = -2147218920,
		SCHEMATIC_E_DIAGRAM_CLASS_ENTRY_ALREADY_EXISTS = -2147218919,
		SCHEMATIC_E_OBJECT_CANT_BE_DELETED = -2147218918,
		SCHEMATIC_E_ATTRIBUTE_RECURSIVE_DEFINITION = -2147218917,
		SCHEMATIC_E_ATTRIBUTE_ALREADY_EXISTS = -2147218916,
		SCHEMATIC_E_OBJECT_CLASS_PARENT = -2147218915,
		SCHEMATIC_E_OBJECT_IS_DELETED = -2147218914,
		SCHEMATIC_E_ATTRIBUTE_INCONSISTENT_DEFINITION = -2147218913,
		SCHEMATIC_E_DIAGRAM_IS_ALREADY_IN_EDIT_MODE = -2147218912,
		SCHEMATIC_E_DIAGRAM_IS_LOCKED = -2147218911,
		SCHEMATIC_E_DIAGRAM_IS_BEING_EDITED = -2147218910,
		SCHEMATIC_E_NOT_SUPPORTED_ON_THIS_VERSION = -2147218909,
		SCHEMATIC_E_ATTRIBUTE_NOT_ALLOWED = -2147218908,
		SCHEMATIC_E_ALGORITHM_OPTION_REQUIRES_ONE_SELECTED_LINK_ONLY = -2147218907,
		SCHEMATIC_E_ALGORITHM_PARAMETER_LESS_THAN_RESOLUTION = -2147218906,
		SCHEMATIC_E_DIAGRAM_CANT_BE_LOADED = -2147218905,
		SCHEMATIC_E_FIELD_CANT_BE_ADDED = -2147218904,
		SCHEMATIC_E_FORK_ON_MAINLINE = -2147218903,
		SCHEMATIC_E_INVALID_MAINLINE_GEOMETRY = -2147218902,
		SCHEMATIC_E_MAINLINE_HAS_GAP = -2147218901,
		SCHEMATIC_E_EMPTY_MAINLINE_NAME = -2147218900,
		SCHEMATIC_E_EMPTY_MAINLINE_VALUE = -2147218899,
		SCHEMATIC_E_EMPTY_LENGTH_NAME = -2147218898,
		SCHEMATIC_E_FEATURE_NAME_TOO_LONG = -2147218897,
		SCHEMATIC_E_DUPLICATED_FEATURE_NAME = -2147218896,
		SCHEMATIC_E_ELEMENT_CLASS_NOT_FOUND = -2147218895,
		SCHEMATIC_E_TOO_SMALL_LINK_LENGTH = -2147218894,
		SCHEMATIC_E_DATASET_ALREADY_EXISTS = -2147218893,
	}

	/// <summary>
	/// Like the other enums without a Guid attribute, it starts at 0, so the default value is
	/// esriSchematicNoQuery.
	/// </summary>
	public enum esriSchematicExternalQueryEvaluationMode
	{
		esriSchematicNoQuery = 0,
		esriSchematicQueryBuildEvaluation = 1,
		esriSchematicQueryLoadEvaluation = 2,
	}

	/// <summary>
	/// Starts at 1, so a zero default names no movement type.
	/// </summary>
	[Guid("AE983716-0936-4FF9-B063-700ACCC4BE73")]
	public enum esriSchematicMovementType
	{
		esriSchematicEqualDistance = 1,
		esriSchematicUserDefineDistance = 2,
		esriSchematicIterativeDistance = 3,
	}

	/// <summary>
	/// Starts at 1, so a zero default names no priority.
	/// </summary>
	[Guid("06DABE2F-ADE8-4547-B458-8E1913907FF2")]
	public enum esriSchematicReductionPriority
	{
		esriSchematicNearestNodePriority = 1,
		esriSchematicElementClassPriority = 2,
	}

	[Guid("F94EB9D5-BB8D-427E-BF0D-DC04A5585C09")]
	public enum esriSchematicSpatialQueryRuleSearchMethod
	{
		esriSchematicSearchIntersect = 0,
		esriSchematicSearchWithinADistance = 1,
		esriSchematicSearchCompletelyContains = 2,
		esriSchematicSearchCompletelyWithin = 3,
		esriSchematicSearchHaveTheirCenterIn = 4,
		esriSchematicSearchShareALineSegmentWith = 5,
		esriSchematicSearchBoundaryTouches = 6,
		esriSchematicSearchAreIdenticalTo = 7,
		esriSchematicSearchCrossedByTheOutlineOf = 8,
		esriSchematicSearchContains = 9,
		esriSchematicSearchContainedBy = 10,
		esriSchematicSearchNotTouchOrOverlap = 11,
	}

	[Guid("9C018F53-4322-4E8A-9162-FCA981E26471")]
	public enum esriSchematicStandardBuilderUpdateMode
	{
		/// <summary>
		/// Zero is esriSchematicRebuildMode, so an unset field of this type reads as rebuild.
		/// </summary>
		esriSchematicRebuildMode = 0,
		esriSchematicAppendMode = 1,
	}

	[Guid("356EE354-0B8F-4FC3-9177-50790CCF97EC")]
	public enum esriSchematicStandardBuilderUpdateType
	{
		/// <summary>
		/// Zero is esriSchematicUpdateFromSelection, so an unset field reads as an update from
		/// selection.
		/// </summary>
		esriSchematicUpdateFromSelection = 0,
		esriSchematicUpdateFromTracing = 1,
		esriSchematicUpdateFromInitial = 2,
		esriSchematicUpdateFromCurrent = 3,
		esriSchematicUpdateFromInitialProcessing = 4,
	}

	/// <summary>
	/// Zero is esriSchematicUpdateStatusExisting, so a default-initialized status reads as existing
	/// rather than new.
	/// </summary>
	public enum esriSchematicUpdateStatus
	{
		esriSchematicUpdateStatusExisting = 0,
		esriSchematicUpdateStatusNew = 1,
		esriSchematicUpdateStatusModified = 2,
		esriSchematicUpdateStatusLocked = 3,
	}
}
