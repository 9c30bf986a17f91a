using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
	/// <summary>
	/// Members are extern, so every call goes through the COM object that the runtime creates from
	/// this Guid. Declaration order within each interface is expected to follow that interface's
	/// slot order, so reordering or removing members can send calls to the wrong slot.
	/// ClassInterfaceType.None means no class interface is generated, and callers reach the object
	/// only through the interfaces listed here.
	/// </summary>
	[ComImport]
	[Guid("A6565083-7640-4800-A8F4-126FBB792DCC")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeCameraKeyframeClass :
		GlobeCameraKeyframe, 
		ESRI.ArcGIS.Analyst3D.IKeyframe,
		ESRI.ArcGIS.Animation.IAGKeyframe,
		ESRI.ArcGIS.esriSystem.IClone
	{
		#region Property getsetters and methods		
        /// <summary>
        /// Returns the keyframe name.
        /// </summary>
		public virtual extern string get_Name();

        /// <summary>
        /// Sets the keyframe name.
        /// </summary>
		public virtual extern void set_Name( [MarshalAs(UnmanagedType.BStr),In] string Name);

        /// <summary>
        /// Returns the array of animatable object properties that should be preserved 
        /// when applying the keyframe.
        /// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.ILongArray get_ActiveProperties();

        /// <summary>
        /// Sets the array of animatable object properties that should be preserved 
        /// when applying the keyframe.
        /// </summary>
		public virtual extern void set_ActiveProperties([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.esriSystem.ILongArray ppActiveProps);

        /// <summary>
        /// Specifies whether the property is preserved when the keyframe is applied. 
        /// </summary>
		public virtual extern bool get_IsActiveProperty(int propIndex); 

        /// <summary>
        /// Specifies whether the property is preserved when the keyframe is applied. 
        /// </summary>
		public virtual extern void set_IsActiveProperty(int propIndex,bool pbIsActiveProp); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an integer.
        /// </summary>
		public virtual extern int get_PropertyValueInt(int propIndex); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an integer.
        /// </summary>
		public virtual extern int get_PropertyValueLong(int propIndex); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be a double.
        /// </summary>
		public virtual extern double get_PropertyValueDouble(int propIndex); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be a Boolean.
        /// </summary>
		public virtual extern bool  get_PropertyValueBoolean(int propIndex);
			
        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be a point.
        /// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IPoint get_PropertyValuePoint(int propIndex); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an extent.
        /// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_PropertyValueExtent(int propIndex);

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an RGB color.
        /// </summary>
		public virtual extern ESRI.ArcGIS.Display.IColor get_PropertyValueRGBColor(int propIndex); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an integer.
        /// </summary>
		public virtual extern void set_PropertyValueInt(int propIndex, int pIntValue); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an integer.
        /// </summary>
		public virtual extern void set_PropertyValueLong(int propIndex, int pLongValue); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be a double.
        /// </summary>
		public virtual extern void set_PropertyValueDouble(int propIndex, double pDoubleValue); 

        /// <summary>
        /// Contains the value of the property specified by index.
        /// The property must be a Boolean.
        /// </summary>
		public virtual extern void set_PropertyValueBoolean(int propIndex, bool pBoolValue);
			
        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be a point.
        /// </summary>
		public virtual extern void set_PropertyValuePoint(int propIndex,	[MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Geometry.IPoint ppPoint); 

        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an extent.
        /// </summary>
		public virtual extern void set_PropertyValueExtent(int propIndex, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
			
        /// <summary>
        /// Contains the value of the property specified by index. 
        /// The property must be an RGB color.
        /// </summary>
        public virtual extern void set_PropertyValueRGBColor(int propIndex,[MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Display.IColor ppColor); 

        /// <summary>
        /// Contains the keyframe time stamp.
        /// </summary>
		public virtual extern void set_TimeStamp(double pTimeStamp);
			
        /// <summary>
        /// Contains the keyframe time stamp.
        /// </summary>
		public virtual extern double get_TimeStamp();
			
        /// <summary>
        /// The animation type that the keyframe is designed for.
        /// </summary>
		public virtual extern ESRI.ArcGIS.Analyst3D.IAnimationType get_AnimationType();
			
        /// <summary>
        /// Applies the animation stored in the keyframe to the object.
        /// </summary>
		public virtual extern void Apply([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IScene pScene,[MarshalAs(UnmanagedType.Struct),In] object pObject);
			
        /// <summary>
        /// Captures the state of the animated object's properties into the keyframe.
        /// </summary>
		public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IScene pScene,[MarshalAs(UnmanagedType.Struct),In] object pObject);
			
        /// <summary>
        /// Interpolates between keyframes to produce an animated effect.
        /// </summary>
		public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IScene pScene,[MarshalAs(UnmanagedType.Struct),In] object pObject,int propertyIndex,double time,[MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IKeyframe pNextKeyframe,[MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IKeyframe pPrevKeyframe,[MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IKeyframe pAfterNextKeyframe);
		
        /// <summary>
        /// If True, a "refresh" is required for the object.
        /// </summary>
		public virtual extern bool get_ObjectNeedsRefresh(); 

        /// <summary>
        /// Refreshes the animation object, taking into account changes in its properties.
        /// </summary>
		public virtual extern void  RefreshObject([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Analyst3D.IScene pScene, [MarshalAs(UnmanagedType.Struct),In] object pObject);

		#endregion	

		#region IAGKeyframe interface
		/// <summary>
		/// Explicit IAGKeyframe members are reachable only through an IAGKeyframe reference. The
		/// same-named public methods above serve IKeyframe, so casting the object to the interface
		/// being used determines which implementation runs.
		/// </summary>
		extern bool ESRI.ArcGIS.Animation.IAGKeyframe.ObjectNeedsRefresh 
		{
			// This is read-only on IAGKeyframe, matching get_ObjectNeedsRefresh on the other
			// interface.
			get;
		}

		/// <summary>
		/// This is implemented separately from the public get_TimeStamp and set_TimeStamp, so a
		/// call through IAGKeyframe dispatches to that interface's own slot.
		/// </summary>
		extern double ESRI.ArcGIS.Animation.IAGKeyframe.TimeStamp 
		{
			// The getter returns the stored time stamp as a double.
			get;
			// The setter takes a double with no marshalling attribute, so it is passed by value.
			set;
		}

		/// <summary>
		/// This is declared explicitly as well, so that IAGKeyframe has its own getter and setter
		/// slots for the active property array.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.Animation.IAGKeyframe.ActiveProperties 
		{
			// The getter returns an ILongArray interface pointer.
			get;
			// The new array crosses as an interface pointer and is only passed in. This matches
			// the marshalling on the public set_ActiveProperties and should stay in step with it.
			[param: MarshalAs(UnmanagedType.Interface),In]
			set;
		}

		/// <summary>
		/// This must be explicit because the type differs from the public get_AnimationType, which
		/// returns the Analyst3D IAnimationType. One public member cannot satisfy both interfaces.
		/// </summary>
		extern ESRI.ArcGIS.Animation.IAGAnimationType ESRI.ArcGIS.Animation.IAGKeyframe.AnimationType 
		{
			// There is no setter, so the animation type is fixed by the object.
			get;
		}

		/// <summary>
		/// The signature is identical to the public get_IsActiveProperty. Declaring it explicitly
		/// keeps the IAGKeyframe call on its own interface slot instead of binding to the IKeyframe
		/// method.
		/// </summary>
		extern bool ESRI.ArcGIS.Animation.IAGKeyframe.get_IsActiveProperty(int propIndex);

		/// <summary>
		/// This has the same signature as the public setter and is kept explicit for the same
		/// reason as the getter.
		/// </summary>
		extern void ESRI.ArcGIS.Animation.IAGKeyframe.set_IsActiveProperty(int propIndex, bool pbIsActiveProp);

		/// <summary>
		/// Contains the value of the property specified by index.
		/// </summary>
		public virtual extern object get_PropertyValue(int propIndex);

		/// <summary>
		/// Contains the value of the property specified by index.
		/// </summary>
		public virtual extern void set_PropertyValue(int propIndex, [MarshalAs(UnmanagedType.Struct),In] object pValue);

		/// <summary>
		/// Applies the animation stored in the keyframe to the object.
		/// </summary>
		public virtual extern void Apply([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct),In] object pObject);

		/// <summary>
		/// Captures the state of the animated object's properties into the keyframe.
		/// </summary>
		public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct),In] object pObject);

		/// <summary>
		/// Interpolates between keyframes to produce an animated effect.
		/// </summary>
		public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct),In] object pObject, int propertyIndex, double time, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);

		/// <summary>
		/// The name is exposed as a property here, while the IKeyframe form uses get_Name and
		/// set_Name methods. Both forms are declared, so calls through IAGKeyframe reach the
		/// IAGKeyframe slot.
		/// </summary>
		extern string ESRI.ArcGIS.Animation.IAGKeyframe.Name 
		{
			// The getter returns the keyframe name as a string.
			get;
			// The name is marshalled as a BSTR and is only passed in, matching the public
			// set_Name.
			[param: MarshalAs(UnmanagedType.BStr),In]
			set;
		}

		/// <summary>
		/// Refreshes the animation object, taking into account changes in its properties.
		/// </summary>
		public virtual extern void RefreshObject([MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface),In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct),In] object pObject);

		#endregion
		#region Clone interface
					
		/// <summary>Creates a copy of the object.</summary>
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		/// <summary>Copy the properties of another object to this object.</summary>
		public virtual extern void Assign(ESRI.ArcGIS.esriSystem.IClone  src);

		/// <summary>Determines whether the content of this object is equal to the content of another object.</summary>
		///<param name='other'> The other.</param>
		public virtual extern bool IsEqual( ESRI.ArcGIS.esriSystem.IClone  other);

		/// <summary>Determines whether the two objects are identical.</summary>
		///<param name='other'> The other.</param>
		public virtual extern bool IsIdentical( ESRI.ArcGIS.esriSystem.IClone  other);
			
		#endregion
	}
}
