/*
 * Exposes another COM class by CLSID, with one managed class implementing three interfaces whose
 * extern members the runtime forwards to the COM object. Lookups by name take BSTR strings, effect
 * getters return VARIANTs unmarshalled to managed objects, and setters box their values back into
 * VARIANTs. Most members carry explicit DispIds, but the last group carries none, and one Delete
 * is an explicit implementation of INgObjectType. A public method satisfies every listed interface
 * member with the same name and signature, so a single declaration here can serve more than one
 * interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Listing INgElementType, INgObjectType and INgObjectTypeDatas lets one instance be cast to
	/// any of them. With ClassInterfaceType.None, those interfaces, not the class, define the
	/// COM-visible contract.
	/// </summary>
	[ComImport]
	[Guid("9B334D65-D75F-11D4-8262-00500487CC1A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NgElementTypeClass : ESRI.ArcGIS.Schematic.NgElementType, INgElementType, INgObjectType, INgObjectTypeDatas
	{
		/// <summary>
		/// The name is sent as a BSTR, and the result comes back as an interface pointer wrapped
		/// for managed use. A null pointer becomes a null reference.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgProperty GetProperty([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(11)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgElement GetElement([In][MarshalAs(UnmanagedType.BStr)] string eltName);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(12)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetEffect([In] ESRI.ArcGIS.Schematic.esriNgElementTypeEffect effect);
		[DispId(13)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetEffect([In] ESRI.ArcGIS.Schematic.esriNgElementTypeEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		[DispId(14)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveEffect([In] ESRI.ArcGIS.Schematic.esriNgElementTypeEffect effect);
		[DispId(15)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEffectSet([In] ESRI.ArcGIS.Schematic.esriNgElementTypeEffect effect);
		/// <summary>
		/// Only the direct effect is optional. When it is omitted, esriNgDirectPropertySymbolName
		/// is baked into the caller at compile time, while the name, property type and value type
		/// must always be supplied.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(22)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgProperty CreateProperty([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] ESRI.ArcGIS.Schematic.esriNgPropertyType propertyType, [In] ESRI.ArcGIS.Schematic.esriNgValueType propertyValue, [In] ESRI.ArcGIS.Schematic.esriNgDirectPropertyEffect effect = ESRI.ArcGIS.Schematic.esriNgDirectPropertyEffect.esriNgDirectPropertySymbolName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(25)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgPatternModel GetPatternModel([In][MarshalAs(UnmanagedType.BStr)] string patternModelName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(26)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgFlagModel GetFlagModel([In][MarshalAs(UnmanagedType.BStr)] string flagModelName);
		/// <summary>
		/// mode defaults to esriNgStandard, the same default that CreateFlag on NgElementClass uses
		/// for its attachment mode.
		/// </summary>
		[DispId(27)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddFlagModel([In][MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] ESRI.ArcGIS.Schematic.esriNgFlagAttachementMode mode = ESRI.ArcGIS.Schematic.esriNgFlagAttachementMode.esriNgStandard);
		[DispId(28)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFlagModel([In][MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
		[DispId(29)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AddPatternModel([In][MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
		[DispId(30)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemovePatternModel([In][MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
		/// <summary>
		/// Here MarshalAs comes before In on the attribute name parameter. Attribute order has no
		/// effect, so this argument marshals exactly like the other BSTR arguments.
		/// </summary>
		[DispId(31)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AssociateProperty([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [MarshalAs(UnmanagedType.BStr)][In] string attributeName);
		[DispId(32)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void AssociateUserData([In][MarshalAs(UnmanagedType.Interface)] INgUserData userData, [MarshalAs(UnmanagedType.BStr)][In] string attributeName);
		/// <summary>
		/// SpecialName marks this get_ method as a property accessor name, but no C# property
		/// declaration wraps it, so C# code calls it as a method. The attributeName argument is
		/// optional.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(34)]
		[SpecialName]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgUserDatas get_AssociatedUserDatas([In][MarshalAs(UnmanagedType.BStr)] string attributeName = "");
		[DispId(35)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DissociateProperty([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		[DispId(36)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DissociateUserData([In][MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(38)]
		[SpecialName]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute get_AssociatedPropertyAttribute([In][MarshalAs(UnmanagedType.BStr)] string PropertyName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(39)]
		[SpecialName]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute get_AssociatedUserDataAttribute([In][MarshalAs(UnmanagedType.BStr)] string userDataName);
		/// <summary>
		/// Calls made on a class reference bind to this public virtual Delete. Calls made through
		/// an INgObjectType reference bind to the explicit implementation below, because an
		/// explicit implementation takes precedence in interface mapping.
		/// </summary>
		[DispId(40)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In] bool deleteDescendants = true);
		/// <summary>
		/// Sub-symbol effect calls take a BSTR sub-symbol name plus an effect enum, and this getter
		/// returns a VARIANT unmarshalled to a managed object.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(43)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);
		[DispId(44)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSubSymbolEffectSet([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);
		[DispId(46)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect);
		[DispId(47)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetSubSymbolEffect([In][MarshalAs(UnmanagedType.BStr)] string subName, [In] ESRI.ArcGIS.Schematic.esriNgSubSymbolEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		/// <summary>
		/// Pole effects follow the same set, get, test and remove shape as sub-symbol effects. They
		/// are keyed by a flag model name string rather than the INgFlagModel interface taken by
		/// AddFlagModel and RemoveFlagModel.
		/// </summary>
		[DispId(48)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetPoleEffect([In][MarshalAs(UnmanagedType.BStr)] string flagModelName, [In] ESRI.ArcGIS.Schematic.esriNgPoleEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(49)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetPoleEffect([In][MarshalAs(UnmanagedType.BStr)] string flagModelName, [In] ESRI.ArcGIS.Schematic.esriNgPoleEffect effect);
		[DispId(50)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsPoleEffectSet([In][MarshalAs(UnmanagedType.BStr)] string flagModelName, [In] ESRI.ArcGIS.Schematic.esriNgPoleEffect effect);
		[DispId(51)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void RemovePoleEffect([In][MarshalAs(UnmanagedType.BStr)] string flagModelName, [In] ESRI.ArcGIS.Schematic.esriNgPoleEffect effect);
		/// <summary>
		/// Both collections are passed as interface pointers, and the COM object decides how user
		/// data entries are matched against values.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(52)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgElements GetElementsByUserData([In][MarshalAs(UnmanagedType.Interface)] INgUserDatas userDatas, [In][MarshalAs(UnmanagedType.Interface)] INgValues values);
		/// <summary>
		/// Unlike the members above, GetAttribute and CreateAttribute carry no DispId attribute in
		/// this class.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string attributeName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute CreateAttribute([In][MarshalAs(UnmanagedType.BStr)] string attributeName, [In] ESRI.ArcGIS.Schematic.esriNgAttributeType attributeType);
		/// <summary>
		/// This explicit implementation of INgObjectType.Delete is reachable only through an
		/// INgObjectType reference. Unlike the public Delete above, it is not virtual, so derived
		/// classes cannot override it.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		extern void INgObjectType.Delete([In]bool deleteDescendants = true);
		/// <summary>
		/// These three user data members repeat signatures from NgElementClass but act on this
		/// class's COM object, not on an element. Because each is public, it also satisfies any
		/// matching member of the listed interfaces.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAsAttribute(UnmanagedType.Struct)]
		public virtual extern object GetUserDataValue([In, MarshalAsAttribute(UnmanagedType.Interface)] INgUserData userData);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetUserDataValue([In, MarshalAsAttribute(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAsAttribute(UnmanagedType.Struct)] object userDataValue);

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserData([In, MarshalAsAttribute(UnmanagedType.Interface)] INgUserData userData);
	}
}
