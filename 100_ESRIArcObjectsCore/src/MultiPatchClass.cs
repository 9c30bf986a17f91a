/*
 * Wraps a native COM multipatch geometry so .NET code can create and drive it. The ComImport and
 * Guid attributes make construction ask COM for the class with that ID, and every member is an
 * extern stub whose body the runtime supplies by forwarding the call into that native object. No
 * fields exist on the managed side, so all state lives in the native object and each call acts on
 * it directly. The members cover the listed interfaces: part and point collections, ring queries,
 * extrusion constructors, Z, M and point-ID adjustments, hit testing, persistence, cloning, and 2D
 * and 3D transforms. Several members appear twice, once public and once as an explicit
 * implementation, so which one runs depends on the reference type the caller holds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using stdole;
using ESRI.ArcObjects.Core;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// With ComImport and a Guid, constructing this class activates the native COM class with that
	/// ID, and a class that isn't registered fails with a COMException. ClassInterfaceType.None
	/// generates no class interface, so COM clients reach the object only through the listed
	/// interfaces. No member sets PreserveSig, so a failing HRESULT from any call surfaces as a
	/// .NET exception rather than a return value.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F3C041C6-AE4D-11D2-9C93-00C04FB17838")]
	[ComImport]
	public class MultiPatchClass : MultiPatch, IGeometry, IGeometryCollection, IPointCollection, IMultiPatch, IConstructMultiPatch, IZAware, IZCollection, IMAware, IMCollection, IPointIDAware, IHitTest, ISupportErrorInfo, IPersist, IPersistStream, IClone, ITransform2D, ITransform3D
	{
		/// <summary>
		/// Public virtual extern members like this implement the same-named members of the listed
		/// interfaces that are not implemented explicitly below, and the runtime dispatches each
		/// call into the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetEmpty();

		/// <summary>
		/// The envelope is passed as an interface to the caller's own object and not by ref, so the
		/// native side cannot hand back a new envelope; any result has to be written into the
		/// object the caller created beforehand.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void GeoNormalizeFromLongitude(double Longitude);

		/// <summary>
		/// Both position arguments are marshaled as VARIANTs by reference, so the native side can
		/// read them and write a changed value back into the caller's variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddGeometry([MarshalAs(UnmanagedType.Interface)] IGeometry inGeometry, [MarshalAs(UnmanagedType.Struct), Optional] ref object before, [MarshalAs(UnmanagedType.Struct), Optional] ref object after);

		/// <summary>
		/// SizeParamIndex = 1 names Count, not Index, as the array's length, and [Out] copies the
		/// entries back into the caller's array after the call. The type library marks this member
		/// restricted, so scripting and late-bound clients do not see it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void QueryGeometries(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IGeometry[] geometries);

		/// <summary>
		/// SizeParamIndex = 0 makes Count the declared length of the array passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IGeometry[] newGeometries);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);

		/// <summary>
		/// As with QueryGeometries, parameter 1 (Count) gives the array length, and the first
		/// argument is only a position, so InsertGeometries(3, 2, arr) declares a two-element
		/// array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void InsertGeometries(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IGeometry[] newGeometries);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void InsertGeometryCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IGeometryCollection newGeometries);

		/// <summary>
		/// Count at index 0 is the declared length of the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetGeometries(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IGeometry[] newGeometries);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetGeometryCollection([MarshalAs(UnmanagedType.Interface)] IGeometryCollection newParts);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void RemoveGeometries(int Index, int Count);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void GeometriesChanged();

		/// <summary>
		/// Takes the same pair of by-reference VARIANT positions as AddGeometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddPoint([MarshalAs(UnmanagedType.Interface)] IPoint inPoint, [MarshalAs(UnmanagedType.Struct), Optional] ref object before, [MarshalAs(UnmanagedType.Struct), Optional] ref object after);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void UpdatePoint(int i, [MarshalAs(UnmanagedType.Interface)] IPoint p);

		/// <summary>
		/// The array has no [Out] attribute, and by-value arrays of interfaces marshal in only. The
		/// native side can act on the point objects already placed in the array, but entries it
		/// replaces are not copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void QueryPoints(int Index, int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IPoint[] Points);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void InsertPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IPoint[] newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void InsertPointCollection(int Index, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void AddPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void SetPointCollection([MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void RemovePoints(int Index, int Count);

		/// <summary>
		/// WKSPoint values are structs, so the array carries coordinates by value rather than point
		/// objects. Like the other WKS members this is marked restricted in the type library.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void AddWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void SetWKSPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);

		/// <summary>
		/// [Out] copies the struct values back into the caller's array after the call, and Count
		/// (parameter 1) is the declared length.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void QueryWKSPoints(int Index, int Count, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] pointStructures);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public extern virtual void InsertWKSPoints(int Index, int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), ComAliasName("ESRI.ArcObjects.Core.WKSPoint")] WKSPoint[] newPoints);

		/// <summary>
		/// SizeParamIndex = 1 points at comingIn, so ReplacePoints(4, 2, 3, arr) declares a
		/// two-element array while goingAway (3) is a separate count that does not size the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void ReplacePoints(int Index, int comingIn, int goingAway, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IPoint[] newPoints);

		/// <summary>
		/// No array is marshaled here, so the only size argument is goingAway; the incoming points
		/// come from the collection itself.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void ReplacePointCollection(int Index, int goingAway, [MarshalAs(UnmanagedType.Interface)] IPointCollection newPoints);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public extern virtual void QueryPoint(int Index, [MarshalAs(UnmanagedType.Interface)] IPoint Point);

		/// <summary>
		/// Explicit implementations such as this are reached only through an IMultiPatch reference.
		/// ComAliasName keeps the type library's alias for the enum type.
		/// </summary>
		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
		extern esriGeometryType IMultiPatch.GeometryType
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
			get;
		}

		[ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
		extern esriGeometryDimension IMultiPatch.Dimension
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
			get;
		}

		/// <summary>
		/// Both accessors are forwarded, so setting through an IMultiPatch reference changes the
		/// same native object that the other interfaces see.
		/// </summary>
		extern ISpatialReference IMultiPatch.SpatialReference
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool IMultiPatch.IsEmpty
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// This coexists with the public SetEmpty above: a call through an IMultiPatch reference
		/// lands here, while a call on the class type goes to the public member. Both dispatch into
		/// the same native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.SetEmpty();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.QueryEnvelope([MarshalAs(UnmanagedType.Interface)] IEnvelope outEnvelope);

		/// <summary>
		/// Unlike QueryEnvelope, this getter returns an interface produced by the native side
		/// instead of filling one the caller supplies.
		/// </summary>
		extern IEnvelope IMultiPatch.Envelope
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.Project([MarshalAs(UnmanagedType.Interface)] ISpatialReference newReferenceSystem);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.SnapToSpatialReference();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.GeoNormalize();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IMultiPatch.GeoNormalizeFromLongitude(double Longitude);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRing FindBeginningRing([MarshalAs(UnmanagedType.Interface)] IRing followingRing);

		/// <summary>
		/// The number of rings declared for the array is numBeginningRingsRequested (parameter 1),
		/// and [Out] copies the returned rings back into the caller's array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QueryBeginningRings(int ringTypesDesired, int numBeginningRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IRing[] beginningRings);

		/// <summary>
		/// SpecialName with the get_ prefix marks this as a property accessor. It takes an argument
		/// because C# cannot declare a property with parameters, so the count is read as a method
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		public virtual extern int get_FollowingRingCount([MarshalAs(UnmanagedType.Interface)] IRing beginningRing);

		/// <summary>
		/// Parameter 1, numFollowingRingsRequested, is the declared array length, and [Out] brings
		/// the entries back into the caller's array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void QueryFollowingRings([MarshalAs(UnmanagedType.Interface)] IRing beginningRing, int numFollowingRingsRequested, [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IRing[] followingRings);

		/// <summary>
		/// The ring's type comes back as the return value, and the [In, Out] bool is a second
		/// result written back into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.esriMultiPatchRingType")]
		public virtual extern esriMultiPatchRingType GetRingType([MarshalAs(UnmanagedType.Interface)] IRing queryRing, [In, Out] ref bool isBeginningRing);

		/// <summary>
		/// The ring is passed as an interface, so the native side identifies it by the object the
		/// caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void PutRingType([MarshalAs(UnmanagedType.Interface)] IRing queryRing, [ComAliasName("ESRI.ArcObjects.Core.esriMultiPatchRingType")] esriMultiPatchRingType ringType);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InvalXYFootprint();

		/// <summary>
		/// The extrusion constructors return nothing and take the base geometry as an interface, so
		/// their result is observed only through object state after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrudeFromTo(double fromZ, double toZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrudeAbsolute(double toZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrudeBetween([MarshalAs(UnmanagedType.Interface)] IFunctionalSurface fromSurface, [MarshalAs(UnmanagedType.Interface)] IFunctionalSurface toSurface, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrudeAlongLine([MarshalAs(UnmanagedType.Interface)] ILine extrusionLine, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrudeRelative([MarshalAs(UnmanagedType.Interface)] IVector3D extrusionVector, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void ConstructExtrude(double OffsetZ, [MarshalAs(UnmanagedType.Interface)] IGeometry baseGeom);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DropZs();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MultiplyZs(double factor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OffsetZs(double Offset);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DropMs();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MultiplyMs(double factor);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void OffsetMs(double Offset);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void DropPointIDs();

		/// <summary>
		/// The returned bool is one result. hitDistance, hitPartIndex, hitSegmentIndex and
		/// bRightSide are [In, Out] and are written back to the caller's variables, and hitPoint is
		/// the caller's own object passed through as an interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool HitTest([MarshalAs(UnmanagedType.Interface)] IPoint QueryPoint, double searchRadius, [ComAliasName("ESRI.ArcObjects.Core.esriGeometryHitPartType")] esriGeometryHitPartType geometryPart, [MarshalAs(UnmanagedType.Interface)] IPoint hitPoint, [In, Out] ref double hitDistance, [In, Out] ref int hitPartIndex, [In, Out] ref int hitSegmentIndex, [In, Out] ref bool bRightSide);

		/// <summary>
		/// The Guid is passed by reference with [In] only, so the native side reads it and nothing
		/// is copied back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// This public member serves IPersist, whose GetClassID is not implemented explicitly,
		/// while the explicit one below serves IPersistStream. Both fill the out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void IsDirty();

		/// <summary>
		/// The stream is handed to the native side as an interface, so reads advance the caller's
		/// stream object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int, where any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back in the stdole _ULARGE_INTEGER struct through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The copy is returned typed as IClone, so callers cast it to the geometry interface they
		/// need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// The source is passed as IClone, so any object exposing that interface can be supplied;
		/// what the native side accepts is decided there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Move(double dx, double dy);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveVector([MarshalAs(UnmanagedType.Interface)] ILine v);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Scale([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Rotate([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double RotationAngle);

		/// <summary>
		/// The direction enum and the transformation object are both passed straight through to the
		/// native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Transform([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Move3D(double dx, double dy, double dz);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void MoveVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D v);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Scale3D([MarshalAs(UnmanagedType.Interface)] IPoint Origin, double sx, double sy, double sz);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void RotateVector3D([MarshalAs(UnmanagedType.Interface)] IVector3D axis, double RotationAngle);

		/// <summary>
		/// This is the 3D counterpart of Transform, taking ITransformation3D in place of
		/// ITransformation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Transform3D([ComAliasName("ESRI.ArcObjects.Core.esriTransformDirection")] esriTransformDirection Direction, [MarshalAs(UnmanagedType.Interface)] ITransformation3D Transformation);

		/// <summary>
		/// Unlike the transforms above, this returns a geometry object, and the three inputs are
		/// all passed as interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGeometry ProjectToPlane([MarshalAs(UnmanagedType.Interface)] IPoint planarOrigin, [MarshalAs(UnmanagedType.Interface)] IVector3D planarPositiveX, [MarshalAs(UnmanagedType.Interface)] IVector3D planarNorm);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::ESRI.ArcGIS.Geometry.IPoint global::ESRI.ArcGIS.Geometry.IPointCollection.get_Point(int i);
        /// <summary>
        /// Like the other explicit members in this block, this count is reached only through a
        /// reference of the named interface type, not through the class type.
        /// </summary>
        extern int global::ESRI.ArcGIS.Geometry.IPointCollection.PointCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.IEnvelope global::ESRI.ArcGIS.Geometry.IGeometry.Envelope { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This getter is a separate member from the explicit IMultiPatch.GeometryType above, and
        /// it answers only callers holding the interface named here.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.esriGeometryType global::ESRI.ArcGIS.Geometry.IGeometry.GeometryType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Geometry.esriGeometryDimension global::ESRI.ArcGIS.Geometry.IGeometry.Dimension { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern bool global::ESRI.ArcGIS.Geometry.IGeometry.IsEmpty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Getter and setter are both stubs forwarded by the runtime, so assigning through this
        /// interface changes the native object.
        /// </summary>
        extern global::ESRI.ArcGIS.Geometry.ISpatialReference global::ESRI.ArcGIS.Geometry.IGeometry.SpatialReference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only the ZAware flag is exposed here; reading or setting it needs a reference of the
        /// named interface type.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Geometry.IZAware.ZAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Geometry.IMAware.MAware { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Public and virtual, so this can be called on the class type directly, and the returned
		/// geometry is marshaled as an interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry(int Index);
	    /// <summary>
	    /// A public property with only a getter, so callers on the class type can read the count
	    /// but cannot set it.
	    /// </summary>
	    public virtual extern int GeometryCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
