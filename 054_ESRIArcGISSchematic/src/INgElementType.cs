/*
 * Declares the managed side of a COM interface for editing an element type. Every call is
 * forwarded by the interop layer to the unmanaged object behind the reference, and no logic runs
 * in managed code. Its members look up properties, elements, pattern models and flag models by
 * string name. They get, set, remove and test effects at three levels: the type itself, a named
 * sub-symbol and a named flag model. They also tie properties and user data to attribute names.
 * Strings cross as BSTRs, effect values as VARIANTs held in plain object slots, and model objects
 * as COM interface pointers.
 */
namespace ESRI.ArcGIS.Schematic
{
   /// <summary>
   /// ComImport with this GUID binds the declaration to an existing COM interface, so members must
   /// stay in their unmanaged vtable order. Inserting or reordering a member shifts every
   /// early-bound slot after it. The dual and dispatchable flags also allow late-bound IDispatch
   /// calls, which use the DispId values instead of slot positions. FNonExtensible declares that
   /// the dispatch member set is fixed.
   /// </summary>
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("9B334D64-D75F-11D4-8262-00500487CC1A")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
   public interface INgElementType
   {
      /// <summary>
      /// The name is marshaled in as a BSTR, and the returned interface pointer comes back wrapped
      /// as INgProperty.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ESRI.ArcGIS.Schematic.INgProperty GetProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string PropertyName);
      [System.Runtime.InteropServices.DispId(11)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgElement GetElement([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string eltName);
      /// <summary>
      /// The VARIANT result is unpacked into object, so the caller must cast it to whatever type
      /// the chosen effect holds. The get, set, remove and test methods below all take the same
      /// esriNgElementTypeEffect, so one enum member addresses one effect across all four.
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
      object GetEffect([System.Runtime.InteropServices.In] esriNgElementTypeEffect effect);
      /// <summary>
      /// effValue is marshaled as a VARIANT, so a boxed primitive, a string or a COM object
      /// converts to the matching VARIANT type. A managed type that interop cannot convert fails at
      /// the call boundary, before the unmanaged method runs.
      /// </summary>
      [System.Runtime.InteropServices.DispId(13)]
      void SetEffect([System.Runtime.InteropServices.In] esriNgElementTypeEffect effect, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
         object effValue);
      [System.Runtime.InteropServices.DispId(14)]
      void RemoveEffect([System.Runtime.InteropServices.In] esriNgElementTypeEffect effect);
      [System.Runtime.InteropServices.DispId(15)]
      bool IsEffectSet([System.Runtime.InteropServices.In] esriNgElementTypeEffect effect);
      /// <summary>
      /// Only the last parameter has a C# default, so omitting it passes
      /// esriNgDirectPropertySymbolName. The name, property type and value type must always be
      /// supplied.
      /// </summary>
      [System.Runtime.InteropServices.DispId(22)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgProperty CreateProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string Name, 
         [System.Runtime.InteropServices.In] esriNgPropertyType propertyType, 
         [System.Runtime.InteropServices.In] esriNgValueType propertyValue, 
         [System.Runtime.InteropServices.In] 
         esriNgDirectPropertyEffect effect = esriNgDirectPropertyEffect.esriNgDirectPropertySymbolName);
      /// <summary>
      /// These name-based lookups return pattern-model and flag-model interfaces, the same types
      /// that the Add and Remove methods below take as arguments.
      /// </summary>
      [System.Runtime.InteropServices.DispId(25)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ESRI.ArcGIS.Schematic.INgPatternModel GetPatternModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string patternModelName);
      [System.Runtime.InteropServices.DispId(26)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      ESRI.ArcGIS.Schematic.INgFlagModel GetFlagModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string flagModelName);
      /// <summary>
      /// Omitting mode passes esriNgStandard. RemoveFlagModel takes only the model object, so no
      /// attachment mode is given when removing.
      /// </summary>
      [System.Runtime.InteropServices.DispId(27)]
      void AddFlagModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgFlagModel FlagModel, 
         [System.Runtime.InteropServices.In] 
         esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard);
      [System.Runtime.InteropServices.DispId(28)]
      void RemoveFlagModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgFlagModel FlagModel);
      [System.Runtime.InteropServices.DispId(29)]
      void AddPatternModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgPatternModel PatternModel);
      [System.Runtime.InteropServices.DispId(30)]
      void RemovePatternModel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgPatternModel PatternModel);
      /// <summary>
      /// AssociateProperty and AssociateUserData pair an object with an attribute name. The
      /// get_Associated…Attribute methods below go the other way, from a property or user data name
      /// to an INgAttribute. The Dissociate methods take only the object, with no attribute name.
      /// </summary>
      [System.Runtime.InteropServices.DispId(31)]
      void AssociateProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgProperty prop, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string attributeName);
      [System.Runtime.InteropServices.DispId(32)]
      void AssociateUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgUserData userData, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string attributeName);
      /// <summary>
      /// C# has no syntax for a property that takes arguments, so this accessor appears as a plain
      /// get_ method. attributeName is Optional with an empty-string default, so omitting it sends
      /// an empty BSTR.
      /// </summary>
      [System.Runtime.InteropServices.DispId(34)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgUserDatas get_AssociatedUserDatas([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue((object)"")] 
         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string attributeName);
      [System.Runtime.InteropServices.DispId(35)]
      void DissociateProperty([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgProperty prop);
      [System.Runtime.InteropServices.DispId(36)]
      void DissociateUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgUserData userData);
      /// <summary>
      /// This has the same accessor form as get_AssociatedUserDatas, but the name has no default
      /// and must be passed.
      /// </summary>
      [System.Runtime.InteropServices.DispId(38)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgAttribute get_AssociatedPropertyAttribute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string PropertyName);
      [System.Runtime.InteropServices.DispId(39)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgAttribute get_AssociatedUserDataAttribute([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string userDataName);
      /// <summary>
      /// deleteDescendants is Optional with a default of true, so a bare Delete() passes true. Pass
      /// false explicitly to change that.
      /// </summary>
      [System.Runtime.InteropServices.DispId(40)]
      void Delete([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(true)] 
         bool deleteDescendants);
      /// <summary>
      /// A sub-symbol effect is addressed by a pair: the subName string and an
      /// esriNgSubSymbolEffect member. The get, test, remove and set methods down to
      /// SetSubSymbolEffect all take this pair, and set adds the VARIANT value last.
      /// </summary>
      [System.Runtime.InteropServices.DispId(43)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
      object GetSubSymbolEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string subName, 
         [System.Runtime.InteropServices.In] esriNgSubSymbolEffect effect);
      [System.Runtime.InteropServices.DispId(44)]
      bool IsSubSymbolEffectSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string subName, 
         [System.Runtime.InteropServices.In] esriNgSubSymbolEffect effect);
      [System.Runtime.InteropServices.DispId(46)]
      void RemoveSubSymbolEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string subName, 
         [System.Runtime.InteropServices.In] esriNgSubSymbolEffect effect);
      [System.Runtime.InteropServices.DispId(47)]
      void SetSubSymbolEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string subName, 
         [System.Runtime.InteropServices.In] esriNgSubSymbolEffect effect, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
         object effValue);
      /// <summary>
      /// A pole effect is addressed by a flag model name plus an esriNgPoleEffect member. Set is
      /// declared before get here, the reverse of the sub-symbol group, and that order reflects
      /// slot positions. Do not rearrange these members to match.
      /// </summary>
      [System.Runtime.InteropServices.DispId(48)]
      void SetPoleEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string flagModelName, 
         [System.Runtime.InteropServices.In] esriNgPoleEffect effect, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] 
         object effValue);
      [System.Runtime.InteropServices.DispId(49)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
      object GetPoleEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string flagModelName, 
         [System.Runtime.InteropServices.In] esriNgPoleEffect effect);
      [System.Runtime.InteropServices.DispId(50)]
      bool IsPoleEffectSet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string flagModelName, 
         [System.Runtime.InteropServices.In] esriNgPoleEffect effect);
      [System.Runtime.InteropServices.DispId(51)]
      void RemovePoleEffect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] 
         string flagModelName, 
         [System.Runtime.InteropServices.In] esriNgPoleEffect effect);
      /// <summary>
      /// Both inputs, a user data collection and a values collection, cross as interface pointers.
      /// The result is an INgElements collection that can be walked with foreach.
      /// </summary>
      [System.Runtime.InteropServices.DispId(52)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      INgElements GetElementsByUserData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgUserDatas userDatas, 
         [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] 
         INgValues values);

   }
}
