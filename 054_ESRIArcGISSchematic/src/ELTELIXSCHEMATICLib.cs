namespace ESRI.ArcGIS.Schematic {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    using System.Collections;

    /// <summary>
    ///The function Properties class describes properties of the Schematic object.
    ///</summary>
    [ComImport()]
    [Guid("9B334D37-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NgPropertiesClass : NgProperties, INgProperties, ISupportErrorInfo, IEnumerable {
        /// <summary>
        ///Returns a collection enumerator
        ///</summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        ///Adds a new function property to the collection.
        ///</summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgProperty Item);
        /// <summary>
        ///Removes the function property specified in the index.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        /// <summary>
        ///Removes all properties.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        ///Support for error info
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }

    /// <summary>
    ///A function property of the properties collection.
    ///</summary>
    [ComImport()]
    [Guid("9B334D35-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgPropertyClass : NgProperty, INgProperty {
        /// <summary>
        ///Gets an effect.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Sets the property effect.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect([In] esriNgPropertyEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        /// <summary>
        ///Removes the property effect.
        ///</summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Returns True if an effect is set.
        ///</summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Deletes a function property.
        ///</summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }

    /// <summary>
    ///The function RasterImage class describes the raster images added in the Schematic
    ///</summary>
    [ComImport()]
    [Guid("9B334D51-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgRasterImageClass : NgRasterImage, INgRasterImage {
        /// <summary>
        ///Returns the value of the specified effect.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgRasterImageEffect effect);
        /// <summary>
        ///Sets the specified effect.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect([In] esriNgRasterImageEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        /// <summary>
        ///Removes the specified effect property.
        ///</summary>
        [TypeLibFunc((short)64)]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgRasterImageEffect effect);
        /// <summary>
        ///Deletes the image.
        ///</summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        ///Indicates whether the specified effect is set.
        ///</summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgRasterImageEffect effect);
        /// <summary>
        ///Moves an image.
        ///</summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
    }

    /// <summary>
    ///The collection class for the function Raster Image class
    ///</summary>
    [ComImport()]
    [Guid("9B334D53-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NgRasterImagesClass : NgRasterImages, INgRasterImages, ISupportErrorInfo, IEnumerable {
        /// <summary>
        ///Returns a collection enumerator
        ///</summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        ///Adds an item to the list.
        ///</summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgRasterImage Item);
        /// <summary>
        ///Removes an item from the list.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        /// <summary>
        ///Removes all items from the list.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        ///Support for error info
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }

    /// <summary>
    ///The function SubLink class describes the link function and the associated features.
    ///</summary>
    [ComImport()]
    [Guid("9B334DD3-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgSubLinkClass : NgSubLink, INgSubLink, INgLink, INgElement {
        /// <summary>
        ///Gets the origin point of the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint get_FromPoint([In, MarshalAs(UnmanagedType.Interface)] INgView View);
        /// <summary>
        ///Gets the destination point of the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint get_ToPoint([In, MarshalAs(UnmanagedType.Interface)] INgView View);
        /// <summary>
        ///Adds a point in the link polygon.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([In] int numPoint, [In, MarshalAs(UnmanagedType.Interface)] INgPoint Point);
        /// <summary>
        ///Removes the point specified by numPoint.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePoint([In] int numPoint);
        /// <summary>
        ///Removes all points in the link polyline.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllPoints();
        /// <summary>
        ///Gets the value for the link effect provided.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgLinkEffect effect);
        /// <summary>
        ///Sets the effect for the property provided.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect([In] esriNgLinkEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        /// <summary>
        ///Removes the effect value for the property provided.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgLinkEffect effect);
        /// <summary>
        ///Indicates if the effect is defined for the property provided.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgLinkEffect effect);
        /// <summary>
        ///Restores the link as created in the Sketch.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreInitialPosition();
        /// <summary>
        ///Adds a pattern model.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPatternModel([In, MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
        /// <summary>
        ///Removes a pattern model added previously using AddPatternModel property.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemovePatternModel([In, MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
        /// <summary>
        ///Retrieves the value of a link effect for this link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentEffect([In] esriNgLinkEffect effect);
        /// <summary>
        ///Retrieves the indice of the segment containing the point Point in the view.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumSegmentAtPoint([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgPoint Point);
        /// <summary>
        ///Moves the point in absolute or relative regarding to the current location.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MovePoint([In] int numPoint, [In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
        /// <summary>
        ///Unselects the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unselect([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Center the view into the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Center();
        /// <summary>
        ///Selects the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Select([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Refresh the properties and its values for the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Undisplays the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undisplay([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Displays the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Deletes the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, Optional, DefaultParameterValue(true)] bool Redraw);
        /// <summary>
        ///Creates a flag and attaches it to the link.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag CreateFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard, [In] esriNgVisibility poleVisibility = esriNgVisibility.esriNgVisible);
        /// <summary>
        ///Retrieves the flag attached to the link given the flag model.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag GetFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        /// <summary>
        ///Returns the value of a function property for the element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        ///Sets the value of a function property for the element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In, MarshalAs(UnmanagedType.Struct)] object propertyValue);
        /// <summary>
        ///Returns the value of a user data for the element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        /// <summary>
        ///Sets the value of a user data for the element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
        /// <summary>
        ///Defines the value for the specified property's label effect for the current element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        /// <summary>
        ///Returns the value of the specified property's label effect for the current element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        ///Gets the label position for the given property of this element in the given view.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint GetLabelPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        ///Moves the label of the given property.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLabel([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] esriNgMoveMode mode);
        /// <summary>
        ///Returns a Boolean value indicating whether the element is selected or not.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSelected();
        /// <summary>
        ///Gets the attribute related to the Network element.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
        /// <summary>
        ///Returns a Boolean value indicating whether a given effect is set to a function property
        ///label or not.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLabelEffectSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        ///Resets a property label effect to its default value.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnsetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        ///Gets the label bounding box in the map for the given property of the element in the specified
        ///view.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoints GetLabelBoundingBox([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        ///Deletes a user data.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        /// <summary>
        ///Return True if the user Moved a label.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLabelMoved([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
    }

    /// <summary>
    ///The function Symbol class describes a symbol and the associated feature.
    ///</summary>
    [ComImport()]
    [Guid("9B334D15-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgSymbolClass : NgSymbol, INgSymbol {
        /// <summary>
        ///Retrieves the bounding box.It returns two points delimiting the bounding box, they are
        ///defined with their x and y coordinates.
        ///</summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox([MarshalAs(UnmanagedType.Interface)] out INgPoint upperLeftCorner, [MarshalAs(UnmanagedType.Interface)] out INgPoint lowerRightCorner);
    }

    /// <summary>
    ///The collection class for the function symbol class
    ///</summary>
    [ComImport()]
    [Guid("9B334D17-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NgSymbolsClass : NgSymbols, INgSymbols, ISupportErrorInfo, IEnumerable {
        /// <summary>
        ///Returns a collection enumerator
        ///</summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        ///Adds an item to the list.
        ///</summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgSymbol Item);
        /// <summary>
        ///Removes an item from the list.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        /// <summary>
        ///Removes all items from the list.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        ///Support for error info
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }

    /// <summary>
    ///A function textual property is used to retain an effect applied to a Text
    ///</summary>
    [ComImport()]
    [Guid("9B334D39-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgTextualPropertyClass : NgTextualProperty, INgTextualProperty, INgProperty {
        /// <summary>
        ///Gets an effect.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Sets the property effect.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect([In] esriNgPropertyEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        /// <summary>
        ///Removes the property effect.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Returns True if an effect is set.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgPropertyEffect effect);
        /// <summary>
        ///Deletes a function property.
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }

    /// <summary>
    ///The function user attribute set class describes a user attribute set available in the
    ///Schematic.
    ///</summary>
    [ComImport()]
    [Guid("9B334D8D-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    public class NgUserAttributeSetClass : NgUserAttributeSet, INgUserAttributeSet, ISupportErrorInfo {
        /// <summary>
        ///Support for error info
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }

    /// <summary>
    ///The user attribute sets  collection class describes the collection of user attribute sets in a
    ///Schematic.
    ///</summary>
    [ComImport()]
    [Guid("9B334D8F-D75F-11D4-8262-00500487CC1A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NgUserAttributeSetsClass : NgUserAttributeSets, INgUserAttributeSets, ISupportErrorInfo, IEnumerable {
        /// <summary>
        ///Returns a collection enumerator
        ///</summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        ///Adds an item to the list.
        ///</summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgUserAttributeSet Item);
        /// <summary>
        ///Removes an item from the list.
        ///</summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int index);
        /// <summary>
        ///Removes all items from the list.
        ///</summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        /// <summary>
        ///Support for error info
        ///</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
    }
}
