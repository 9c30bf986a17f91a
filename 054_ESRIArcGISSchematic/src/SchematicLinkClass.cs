/*
 * Exposes a COM class to .NET as a runtime-callable wrapper: no member has a managed body, and
 * each one is an extern marked InternalCall, so every call crosses into the COM object created for
 * the class GUID. The class lists many geodatabase and schematic interfaces. Most of them reappear
 * below as explicit implementations that share names such as Store, Delete, Fields, OID and the
 * indexed Value accessors. The slot that runs depends on the static type the caller holds: a
 * reference typed as IRow reaches the IRow declarations, while a reference typed as the class
 * reaches the public virtual members. Field values cross the boundary as VARIANTs, strings as
 * BSTRs and other objects as interface pointers, as the MarshalAs attributes state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// The GUID names the COM class that new SchematicLinkClass() activates, and ComImport tells
	/// the runtime that the members live in that COM object. ClassInterfaceType.None means no extra
	/// class interface is generated, so callers work only through the listed interfaces or the
	/// members declared here.
	/// </summary>
	[Guid("91365DBE-C9F7-4C30-B009-8251113F9564")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SchematicLinkClass : SchematicLink, ISchematicFeature, ESRI.ArcGIS.Geodatabase.IFeature, ESRI.ArcGIS.Geodatabase.IFeatureBuffer,
		ESRI.ArcGIS.Geodatabase.IFeatureEdit, ESRI.ArcGIS.Geodatabase.IFeatureEdit2, ESRI.ArcGIS.Geodatabase.IFeatureDraw,
		ESRI.ArcGIS.Geodatabase.IFeatureEvents, ESRI.ArcGIS.Geodatabase.IFeatureChanges, ESRI.ArcGIS.Geodatabase.IFeatureSimplify,
		ESRI.ArcGIS.Geodatabase.IObject, ISchematicObject, ESRI.ArcGIS.Geodatabase.IRelatedObjectEvents, ESRI.ArcGIS.Geodatabase.IRow,
		ESRI.ArcGIS.Geodatabase.IRowBuffer, ESRI.ArcGIS.Geodatabase.IRowCompare, ESRI.ArcGIS.Geodatabase.IRowChanges,
		ESRI.ArcGIS.Geodatabase.IRowSubtypes, ESRI.ArcGIS.Geodatabase.IRowEdit, ESRI.ArcGIS.Geodatabase.IRowEvents, ISchematicElement,
		ISchematicLink, ISchematicElementRelation, ESRI.ArcGIS.Geodatabase.IValidate, ISchematicElementAssociation,
		ISchematicElementAssociationContainer, ISchematicElementAssociatedObject
	{
        /// <summary>
        /// Explicit IRowSubtypes property, reached only through an IRowSubtypes reference. The
        /// public get_SubtypeCode and set_SubtypeCode methods further down are separate extern
        /// entry points that callers reach through the class type.
        /// </summary>
        extern int ESRI.ArcGIS.Geodatabase.IRowSubtypes.SubtypeCode { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Public Store and Delete answer calls made on the class type itself. Any listed interface
		/// whose Store or Delete is not declared explicitly in this class is mapped by C# to these
		/// public members. Calls through IFeature, IObject, IRow, ISchematicElement or
		/// ISchematicLink bind to their own explicit declarations below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Delete();
		/// <summary>
		/// The field value is chosen by integer index and comes back as a VARIANT, which the
		/// marshaler converts to a managed object, so callers must cast the result themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IFeature.get_Value([In]int Index);
		/// <summary>
		/// The new value is passed as object and marshaled as a VARIANT. Both parameters are [In],
		/// so nothing is copied back to the caller after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ESRI.ArcGIS.Geodatabase.IFeature.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		/// <summary>
		/// Only a getter is declared, so Fields cannot be assigned through IFeature. Its result
		/// comes back as a COM interface pointer wrapped for managed use.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IFeature.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool ESRI.ArcGIS.Geodatabase.IFeature.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// OID is declared as long for IFeature, IObject and IRow but as int for ISchematicElement
		/// and ISchematicLink, so the width of the id a caller receives depends on the interface it
		/// uses.
		/// </summary>
		extern long ESRI.ArcGIS.Geodatabase.IFeature.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IFeature.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeature.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeature.Delete();
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IFeature.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// ShapeCopy has only a getter, while Shape below has both a getter and an [In] setter, so
		/// geometry can be assigned through IFeature only via Shape.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.ShapeCopy
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeature.Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Extent is read-only and is returned as an IEnvelope interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope ESRI.ArcGIS.Geodatabase.IFeature.Extent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The enum is returned by value as an integer, which is why this getter carries no
		/// MarshalAs attribute.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriFeatureType ESRI.ArcGIS.Geodatabase.IFeature.FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// IFeatureBuffer repeats the Value, Fields and Shape accessors as separate explicit slots,
		/// so a caller holding an IFeatureBuffer reaches these declarations rather than the
		/// IFeature ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IFeatureBuffer.get_Value([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ESRI.ArcGIS.Geodatabase.IFeatureBuffer.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IFeatureBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Geodatabase.IFeatureBuffer.Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// Public DeleteSet takes the rows as an ISet. IFeatureEdit2.DeleteSet and
		/// IRowEdit.DeleteSet are declared explicitly further down with the same signature, so
		/// which of the three runs depends on the reference type the caller holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
		/// <summary>
		/// Both the feature set and the start point are passed [In], and the result comes back as
		/// an IDisplayFeedback interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Display.IDisplayFeedback BeginMoveSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint start);
		/// <summary>
		/// The move is described by an ILine passed [In] alongside the set of features. The method
		/// returns nothing, so callers see no direct result from the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void MoveSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		/// <summary>
		/// Angle is a plain double passed by value. Origin and the feature set travel as [In]
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RotateSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin,
			[In]double Angle);
		/// <summary>
		/// Split takes a geometry, not a count or position, and returns its result as an ISet
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.ISet Split(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
		/// <summary>
		/// The baseFeature parameter has no [In] attribute, unlike its neighbours. A by-value
		/// interface parameter still marshals inward only under default interop rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SplitAttributes([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature baseFeature);
		/// <summary>
		/// The IFeatureEdit2 block re-declares the edit operations as explicit slots with the same
		/// signatures as the public members above, so calls through an IFeatureEdit2 reference land
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeatureEdit2.DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.Display.IDisplayFeedback ESRI.ArcGIS.Geodatabase.IFeatureEdit2.BeginMoveSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint start);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeatureEdit2.MoveSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeatureEdit2.RotateSet(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet features,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin,
			[In]double Angle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.ISet ESRI.ArcGIS.Geodatabase.IFeatureEdit2.Split(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry point);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IFeatureEdit2.SplitAttributes([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature baseFeature);
		/// <summary>
		/// SplitWithUpdate is declared only in public form, so every caller reaches the same entry
		/// point whatever interface it holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.esriSystem.ISet SplitWithUpdate([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// All six parameters are [In]. drawPhase and drawStyle are enums passed as integers,
		/// symbolInstalled is marshaled as a bool, and the display, symbol and geometry are
		/// interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void Draw(
			[In]ESRI.ArcGIS.esriSystem.esriDrawPhase drawPhase,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.ISymbol symbol,
			[In]bool symbolInstalled,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry,
			[In]ESRI.ArcGIS.Geodatabase.esriDrawStyle drawStyle);
		/// <summary>
		/// InvalidArea is declared as a pair of SpecialName methods rather than a C# property, so
		/// code using the class type calls set_InvalidArea and get_InvalidArea by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual void set_InvalidArea([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IInvalidArea InvalidArea);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IInvalidArea get_InvalidArea();
		/// <summary>
		/// InitShape, OnSplit and OnMerge take no arguments and return nothing, so any effect is
		/// visible only through later reads of the object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void InitShape();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnSplit();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnMerge();
		/// <summary>
		/// get_ShapeChanged returns a bool, and get_OriginalShape below returns a geometry
		/// interface pointer. Both are parameterless SpecialName methods callable by name on the
		/// class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual bool get_ShapeChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geometry.IGeometry get_OriginalShape();
		/// <summary>
		/// The geometry is passed [In] and nothing is returned, so any change made by the call can
		/// be observed only through the geometry object or the feature afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void SimplifyGeometry([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
		/// <summary>
		/// The IObject block duplicates the Value, Fields, HasOID, OID, Table, Store, Delete and
		/// Class members as explicit slots reached through an IObject reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IObject.get_Value([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ESRI.ArcGIS.Geodatabase.IObject.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IObject.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool ESRI.ArcGIS.Geodatabase.IObject.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern long ESRI.ArcGIS.Geodatabase.IObject.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IObject.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObject.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IObject.Delete();
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ESRI.ArcGIS.Geodatabase.IObject.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Name has only a getter and is marshaled from a BSTR into a managed string.
		/// </summary>
		extern string ISchematicObject.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// RelatedObjectChanged receives the relationship class and the single object that changed,
		/// both as [In] interface pointers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RelatedObjectChanged(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RelatedObjectMoved(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		/// <summary>
		/// The set form takes two ISets, the objects that need to change and the objects that
		/// changed. Its moveVector has no [In] attribute but, being passed by value, still marshals
		/// inward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RelatedObjectSetMoved(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		/// <summary>
		/// Origin and Angle carry no [In] attribute here, unlike the first two parameters. Being
		/// by-value, they still marshal inward.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RelatedObjectRotated(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IObject objectThatChanged,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void RelatedObjectSetRotated(
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass RelationshipClass,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatNeedToChange,
			[In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged,
			[MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		/// <summary>
		/// The IRow block adds another set of explicit Value, Fields, HasOID, OID, Table, Store and
		/// Delete slots for callers holding an IRow.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IRow.get_Value([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ESRI.ArcGIS.Geodatabase.IRow.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IRow.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool ESRI.ArcGIS.Geodatabase.IRow.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern long ESRI.ArcGIS.Geodatabase.IRow.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable ESRI.ArcGIS.Geodatabase.IRow.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IRow.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IRow.Delete();
		/// <summary>
		/// IRowBuffer exposes only the Value accessors and Fields, with no OID, Store or Delete.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.Geodatabase.IRowBuffer.get_Value([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern void ESRI.ArcGIS.Geodatabase.IRowBuffer.set_Value([In]int Index, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		extern ESRI.ArcGIS.Geodatabase.IFields ESRI.ArcGIS.Geodatabase.IRowBuffer.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// get_IsEqual compares this object with another row passed as an interface pointer and
		/// returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual bool get_IsEqual([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow otherRow);
		/// <summary>
		/// get_ValueChanged and get_OriginalValue below both select a field by the same integer
		/// index used by the Value accessors. The original value comes back as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual bool get_ValueChanged([In]int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern public virtual object get_OriginalValue([In]int Index);
		/// <summary>
		/// These public subtype methods are separate from the explicit IRowSubtypes.SubtypeCode
		/// property at the top of the class, although both carry an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual int get_SubtypeCode();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		extern public virtual void set_SubtypeCode([In]int SubtypeCode);
		/// <summary>
		/// InitDefaultValues takes no arguments and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void InitDefaultValues();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.Geodatabase.IRowEdit.DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet Rows);
		/// <summary>
		/// OnChanged, OnDelete, OnInitialize, OnNew and OnValidate are all parameterless void entry
		/// points.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnChanged();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnDelete();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnInitialize();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnNew();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void OnValidate();
		/// <summary>
		/// In C#, ISchematicElement exposes its values as an indexer, so callers write element[i]
		/// instead of get_Value. Getter and setter both marshal the value as a VARIANT.
		/// </summary>
		extern object ISchematicElement.this[[In]int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.IFields ISchematicElement.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool ISchematicElement.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Unlike IRow.OID, this OID is an int.
		/// </summary>
		extern int ISchematicElement.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable ISchematicElement.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicElement.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicElement.Delete();
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ISchematicElement.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern string ISchematicElement.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// SchematicElementClass and SchematicDiagram below are read-only and are returned as
		/// schematic interface pointers.
		/// </summary>
		extern ISchematicElementClass ISchematicElement.SchematicElementClass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern ISchematicDiagram ISchematicElement.SchematicDiagram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// CreateAssociation takes four integers and one BSTR, all [In], and returns the new
		/// association as an ISchematicElementAssociation interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ISchematicElementAssociation CreateAssociation(
			[In]int DataSourceID,
			[In]int CLSID,
			[In]int OID,
			[In]int SUBID,
			[In][MarshalAs(UnmanagedType.BStr)] string GUID);
		/// <summary>
		/// The property set is passed [In] as an interface pointer, and nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AlterPropertySet([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);
		/// <summary>
		/// ISchematicLink has its own indexer with the same VARIANT get and set as the
		/// ISchematicElement one. It is a separate slot reached through an ISchematicLink
		/// reference.
		/// </summary>
		extern object ISchematicLink.this[[In]int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
		extern ESRI.ArcGIS.Geodatabase.IFields ISchematicLink.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		extern bool ISchematicLink.HasOID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern int ISchematicLink.OID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		extern ESRI.ArcGIS.Geodatabase.ITable ISchematicLink.Table
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicLink.Store();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ISchematicLink.Delete();
		extern ESRI.ArcGIS.Geodatabase.IObjectClass ISchematicLink.Class
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// GetInvalidFields returns an IFields, and GetInvalidRules below returns an IEnumRule.
		/// Neither method takes arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IFields GetInvalidFields();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRules();
		/// <summary>
		/// The field is chosen by name, passed as a BSTR, rather than by the integer index used
		/// elsewhere.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern public virtual ESRI.ArcGIS.Geodatabase.IEnumRule GetInvalidRulesByField([In][MarshalAs(UnmanagedType.BStr)] string FieldName);
		/// <summary>
		/// Validate returns a bool and also fills errorMessage through an out BSTR. The marshaler
		/// converts the returned BSTR into a managed string, so a null BSTR arrives as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual bool Validate([MarshalAs(UnmanagedType.BStr)] out string errorMessage);
		/// <summary>
		/// AlterAssociation takes the same shape of arguments as CreateAssociation, four integers
		/// and a BSTR, but returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void AlterAssociation(
			[In]int DataSourceID,
			[In]int UCID,
			[In]int UOID,
			[In]int USUBID,
			[In][MarshalAs(UnmanagedType.BStr)] string UGUID);
		/// <summary>
		/// DeleteAssociation takes no arguments and returns nothing, so it gives no indication of
		/// which association it acts on.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern public virtual void DeleteAssociation();
	}
}
