/*
 * Declares the managed interop surface for a COM reader control: a dual unit-converter interface,
 * a creatable control coclass, and enums that cross to the component as plain integers. No member
 * here has a managed body; the runtime forwards each call to the underlying COM object. The class
 * exposes most operations twice, as public virtual methods and as explicit IARControl members, and
 * both forward to the same object. Properties exist only as explicit IARControl members, so
 * callers reach them through an IARControl reference. GUIDs, dispatch IDs, member order and enum
 * positions must match the component's type library, because COM binds by them and not by name.
 */
namespace ESRI.ArcGIS.ReaderControl
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    #region interfaces
    /// <summary>
    /// Dual interface: early-bound callers reach members through vtable slots in declaration order,
    /// and late-bound callers through the DispIds. Reordering or inserting members shifts the slots
    /// and sends calls to the wrong native method.
    /// </summary>
    [ComImport, Guid("11A10D49-2E44-4204-B253-F63B9C18BA89"), TypeLibType(TypeLibTypeFlags.FDual | 
                     TypeLibTypeFlags.FDispatchable)]
    public interface IARUnitConverter
    {
        /// <summary>
        /// Writes three results back into the caller's variables: the x text, the y text and the
        /// units text. Each is marshaled as a BSTR in both directions, so callers must pass
        /// assignable string variables, and any incoming text is replaced by the component's
        /// output.
        /// </summary>
        [DispId(1)]
        void GetLocationAsString([In, MarshalAs(UnmanagedType.Interface)] ARMap pMap, [In] double xCoord, 
                                 [In] double yCoord, [In] esriARUnits displayUnits, [In, Out, 
                                 MarshalAs(UnmanagedType.BStr)] ref string sXLocation, 
                                 [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sYLocation, 
                                 [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUnits);
        /// <summary>
        /// Returns a BSTR converted to a managed string. Case and plurality are chosen by the
        /// caller through the enum and bPlural.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EsriUnitsAsString([In] esriARUnits units, [In] esriARCaseAppearance caseAppearance, 
                                 [In] bool bPlural);
        /// <summary>
        /// Converts dValue from inUnits into outUnits. Both units use the same esriARUnits
        /// numbering as the other members of this interface.
        /// </summary>
        [DispId(3)]
        double ConvertUnits([In] double dValue, [In] esriARUnits inUnits, [In] esriARUnits outUnits);
        /// <summary>
        /// Formats a double with the requested number of digits, optionally with separators, and
        /// returns the component's text.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DoubleAsString([In] double dValue, [In] int nDigits, [In] bool bSeparators);
        /// <summary>
        /// Works like GetLocationAsString, but takes longitude and latitude directly instead of a
        /// map plus x and y. It fills the same three ref outputs.
        /// </summary>
        [DispId(5)]
        void GetLongLatAsString([In] double longitude, [In] double latitude, [In] esriARUnits displayUnits, 
                                [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLongitude, 
                                [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sLatitude, 
                                [In, Out, MarshalAs(UnmanagedType.BStr)] ref string sUnits);
        /// <summary>
        /// Abbreviated counterpart of EsriUnitsAsString. It takes no plurality flag.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EsriUnitsAsAbbreviatedString([In] esriARUnits units, [In] 
                                             esriARCaseAppearance caseAppearance);
    }
    #endregion
    #region coclasses
    /// <summary>
    /// ComImport with FCanCreate lets `new ReaderControlClass()` create the COM object registered
    /// under this GUID. ClassInterfaceType.None means no class interface is generated, so callers
    /// use the listed interfaces. ComSourceInterfaces names the event interface the runtime
    /// connects to when handlers are attached through IARControlEvents_Event.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("77BD224E-66E3-46EB-A315-9EC8453E226D"), 
     ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(
     "ESRI.ArcGIS.ReaderControl.IARControlEvents")]
    public class ReaderControlClass : IARControlDefault, ReaderControl, IARControlEvents_Event, IARControl
    {
        #region IARControl Implementations

        /// <summary>
        /// Explicit implementation, reachable only through an IARControl reference. The FBindable
        /// and FRequestEdit flags mark the property as one that sends change notifications and asks
        /// permission before it changes, so a container may refuse the set.
        /// </summary>
        extern esriARBorderStyle IARControl.BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] set;
        }
        extern bool IARControl.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] set;
        }
        extern esriARAppearance IARControl.Appearance
        {
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall),
             TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)] set;
        }
        /// <summary>
        /// -552 is the standard dispatch ID OLE controls reserve for an about box, so containers
        /// can invoke it without knowing the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Explicit twin of the public method above. Both forward to the same COM method, so either
        /// call has the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.AboutBox();
        /// <summary>
        /// If sPassword is omitted, it is sent as an empty BSTR. The same default appears on the
        /// explicit IARControl version, so callers see the same default whichever way they call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void LoadDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename, 
                                                [In, Optional, MarshalAs(UnmanagedType.BStr), 
                                                 DefaultParameterValue("")] string sPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.LoadDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename, 
                                            [In, Optional, MarshalAs(UnmanagedType.BStr), 
                                             DefaultParameterValue("")] string sPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void UnloadDocument();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.UnloadDocument();
        /// <summary>
        /// The password is optional here too. Omitting it sends an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void ReloadDocument([In, Optional, MarshalAs(UnmanagedType.BStr), 
                                                     DefaultParameterValue("")] string sPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.ReloadDocument([In, Optional, MarshalAs(UnmanagedType.BStr), 
                                               DefaultParameterValue("")] string sPassword);
        /// <summary>
        /// Read and written as a raw IDispatch, so the managed type is object. Callers must cast it
        /// or use late binding to work with the view.
        /// </summary>
        extern object IARControl.CurrentView
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        extern string IARControl.DocumentComment
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Read-only. The getter returns the interface pointer marshaled as ARPageLayout.
        /// </summary>
        extern ARPageLayout IARControl.ARPageLayout
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// data is marshaled as a VARIANT, so any value COM can hold in a VARIANT may be passed. If
        /// show is omitted, it is true, so `ShowARWindow(win)` shows the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void ShowARWindow([In] esriARWindows win, [In, Optional, 
                                                 DefaultParameterValue(true)] bool show, 
                                                 [In, Optional, MarshalAs(UnmanagedType.Struct)] 
                                                 object data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.ShowARWindow([In] esriARWindows win, [In, Optional, 
                                             DefaultParameterValue(true)] bool show, 
                                             [In, Optional, MarshalAs(UnmanagedType.Struct)] 
                                             object data);
        /// <summary>
        /// Read-only indexer keyed by window kind. In C# it is reached as
        /// `((IARControl)ctrl)[win]`.
        /// </summary>
        extern bool IARControl.this[[In] esriARWindows win]
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// resizeHWnd is a 32-bit int window handle. When it is omitted, 0 is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void SuppressResizeDrawing([In] bool suppressResize, [In, Optional, 
                                                           DefaultParameterValue(0)] int resizeHWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.SuppressResizeDrawing([In] bool suppressResize, [In, Optional, 
                                                      DefaultParameterValue(0)] int resizeHWnd);
        /// <summary>
        /// TOCWidth can be both read and set through IARControl.
        /// </summary>
        extern int IARControl.TOCWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void PrintView();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.PrintView();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void CopyViewToClipboard();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.CopyViewToClipboard();
        extern esriARTool IARControl.CurrentARTool
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Tests one permission per call. The permission values are sequential, not bit flags (see
        /// esriARDocumentPermissions), so combining them with OR does not ask for several
        /// permissions at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern bool HasDocumentPermission([In] esriARDocumentPermissions docPermission);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IARControl.HasDocumentPermission([In] esriARDocumentPermissions docPermission);
        /// <summary>
        /// SpecialName marks this method and get_ShowScrollbars as the two accessors of one
        /// parameterized property under DispId 15. C# cannot declare a named property that takes a
        /// parameter, so the accessors appear as methods keyed by view type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(15)]
        public extern virtual void set_ShowScrollbars([In] esriARViewType viewType, [In] bool p1);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(15)]
        public extern virtual bool get_ShowScrollbars([In] esriARViewType viewType);

        /// <summary>
        /// Getter-only parameterized property under DispId 8, exposed as a method for the same
        /// reason as get_ShowScrollbars.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(8)]
        public extern virtual bool get_ARWindowVisible([In] esriARWindows win);
        extern bool IARControl.TOCVisible
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// The control's window handle as a 32-bit int, read-only.
        /// </summary>
        extern int IARControl.hWnd
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern bool IARControl.ShowMapTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// If refreshNow is omitted, false is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        public virtual extern void Refresh([In, Optional, DefaultParameterValue(false)] bool refreshNow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.Refresh([In, Optional, DefaultParameterValue(false)] bool refreshNow);
        extern esriARViewType IARControl.CurrentViewType
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Settable as a whole interface pointer. HasCustomARConfiguration below is a separate
        /// read-only flag.
        /// </summary>
        extern ARConfiguration IARControl.ARConfiguration
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Returns the unit-converter object as ARUnitConverter. Its methods follow the
        /// IARUnitConverter declaration at the top of this namespace.
        /// </summary>
        extern ARUnitConverter IARControl.ARUnitConverter
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Can be both read and set, in addition to the LoadDocument method.
        /// </summary>
        extern string IARControl.DocumentFilename
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Takes a file name and returns a bool from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern bool CheckDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IARControl.CheckDocument([In, MarshalAs(UnmanagedType.BStr)] string sFilename);
        /// <summary>
        /// SpecialName getter of a parameterized property keyed by tool. In this class it is
        /// declared only as a public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ARCommandInfo get_ARCommandInfo([In] esriARTool tool);
        /// <summary>
        /// esriARExportFormat declares only BMP (value 0), so every format a caller can name from
        /// that enum is BMP.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern void ExportView([In] esriARExportFormat format, [In, 
                                               MarshalAs(UnmanagedType.BStr)] string sFilename);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IARControl.ExportView([In] esriARExportFormat format, [In, 
                                          MarshalAs(UnmanagedType.BStr)] string sFilename);
        extern bool IARControl.EnableFileDrop
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Read and written as a VARIANT through object, so any VARIANT-compatible value
        /// round-trips through the component.
        /// </summary>
        extern object IARControl.CustomProperty
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Read-only. The value comes back as a raw IDispatch typed as object.
        /// </summary>
        extern object IARControl.Object
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// ViewTop, ViewLeft, ViewHeight and ViewWidth are read-only ints supplied by the
        /// component. None of them can be set from here.
        /// </summary>
        extern int IARControl.ViewTop
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern int IARControl.ViewLeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern int IARControl.ViewHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern int IARControl.ViewWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        extern bool IARControl.HasCustomARConfiguration
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Settable layer reference passed as an interface pointer.
        /// </summary>
        extern ARLayer IARControl.SwipeLayer
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Read-only int exposed through IARControl.
        /// </summary>
        extern int IARControl.ViewWindow
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// Settable through IARControl and typed by esriARMousePointer.
        /// </summary>
        extern esriARMousePointer IARControl.MousePointer
        {
            [MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)] set;
        }
        /// <summary>
        /// Read-only. The getter returns the ARLayer interface pointer.
        /// </summary>
        extern ARLayer IARControl.SelectedARLayer
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        #endregion
    }
    #endregion

    #region enums
    /// <summary>
    /// None of these enums assigns explicit values, so members count up from 0 in declaration
    /// order: MapProperties is 0 and AnimationStopped is 5. The component receives those integers,
    /// so inserting or reordering a member changes what an existing value means.
    /// </summary>
    [Guid("D5D5B8CB-347F-4414-B5CC-7DB8F8C80EF2")]
    public enum esriARAction
    {
        esriARActionMapProperties,
        esriARActionLayerProperties,
        esriARActionHyperlink,
        esriARActionIdentify,
        esriARActionAnimationStarted,
        esriARActionAnimationStopped     
    }

    /// <summary>
    /// Flat is 0 and 3D is 1.
    /// </summary>
    [Guid("427D1624-570F-4C08-B697-D0DB714706CD")]
    public enum esriARAppearance
    {
        esriARAppearanceFlat,
        esriARAppearance3D
    }

    /// <summary>
    /// NoBorder is 0 and Border is 1.
    /// </summary>
    [Guid("19707B3C-EED2-4243-8FFD-A5843ED4CB80")]
    public enum esriARBorderStyle
    {
        esriARBorderStyleNoBorder,
        esriARBorderStyleBorder
    }

    /// <summary>
    /// Unchanged is 0, Upper is 1 and Lower is 2. These are passed to both unit-string methods of
    /// IARUnitConverter.
    /// </summary>
    [Guid("D5015455-99A0-414A-9BF7-92B361B0CADE")]
    public enum esriARCaseAppearance
    {
        esriARCaseAppearanceUnchanged,
        esriARCaseAppearanceUpper,
        esriARCaseAppearanceLower
    }

    /// <summary>
    /// The eight compass points are numbered clockwise from North (0): East is 2, South is 4 and
    /// NorthWest is 7.
    /// </summary>
    [Guid("A678F46B-D983-48B7-BE1E-BB410CA68B3A")]
    public enum esriARDirection
    {
        esriARDirectionNorth,
        esriARDirectionNorthEast,
        esriARDirectionEast,
        esriARDirectionSouthEast,
        esriARDirectionSouth,
        esriARDirectionSouthWest,
        esriARDirectionWest,
        esriARDirectionNorthWest
    }

    /// <summary>
    /// Fourteen sequential values, 0 through 13, not flags. For example, Print is 0 and Export is
    /// 1, so Print | Export is 1, which is just Export. Check each permission with a separate
    /// HasDocumentPermission call.
    /// </summary>
    [Guid("D85A72A6-FDE1-49A3-BA3F-739671B4500A")]
    public enum esriARDocumentPermissions
    {
        esriARDocumentPermissionsPrint,
        esriARDocumentPermissionsExport,
        esriARDocumentPermissionsIdentify,
        esriARDocumentPermissionsFind,
        esriARDocumentPermissionsChangeView,
        esriARDocumentPermissionsChangeLayerVisibility,
        esriARDocumentPermissionsHyperlink,
        esriARDocumentPermissionsMeasure,
        esriARDocumentPermissionsViewTOC,
        esriARDocumentPermissionsOnlyInArcReader,
        esriARDocumentPermissionsQueryFeatures,
        esriARDocumentPermissionsQueryValues,
        esriARDocumentPermissionsCopyViewToClipboard,
        esriARDocumentPermissionsInternalObjects    
    }

    /// <summary>
    /// Single member. Its value is 0.
    /// </summary>
    [Guid("D2CCC1E5-6102-4C63-9CBD-6C45F32BFC01")]
    public enum esriARExportFormat
    {
        esriARExportFormatBMP
    }

    /// <summary>
    /// NotFixed is 0, FixedScale is 1 and FixedExtent is 2.
    /// </summary>
    [Guid("8966A6EC-6ACB-4664-B371-F8700BDB1DEA")]
    public enum esriARExtentType
    {
        esriARExtentTypeNotFixed,
        esriARExtentTypeFixedScale,
        esriARExtentTypeFixedExtent
    }

    /// <summary>
    /// Ten field kinds numbered 0 (SmallInteger) through 9 (Raster). Geometry is 7.
    /// </summary>
    [Guid("3A1755F9-2FF1-4413-8D97-0EF139D192C1")]
    public enum esriARFieldType
    {
        esriARFieldTypeSmallInteger,
        esriARFieldTypeInteger,
        esriARFieldTypeSingle,
        esriARFieldTypeDouble,
        esriARFieldTypeString,
        esriARFieldTypeDate,
        esriARFieldTypeOID,
        esriARFieldTypeGeometry,
        esriARFieldTypeBlob,
        esriARFieldTypeRaster
    }

    /// <summary>
    /// Sixteen pointers numbered 0 through 15. Default is 0, so a zero value means the default
    /// pointer and not Arrow (1).
    /// </summary>
    [Guid("8E818C15-F9B6-495D-BEB7-82C6B36929D4")]
    public enum esriARMousePointer
    {
        esriARMousePointerDefault,
        esriARMousePointerArrow,
        esriARMousePointerCrosshair,
        esriARMousePointerIBeam,
        esriARMousePointerIcon,
        esriARMousePointerSize,
        esriARMousePointerSizeNESW,
        esriARMousePointerSizeNS,
        esriARMousePointerSizeNWSE,
        esriARMousePointerSizeWE,
        esriARMousePointerUpArrow,
        esriARMousePointerHourglass,
        esriARMousePointerNoDrop,
        esriARMousePointerArrowHourglass,
        esriARMousePointerArrowQuestion,
        esriARMousePointerSizeAll
    }

    /// <summary>
    /// Undefined is 0, so an uninitialized value of this enum reads as Undefined. Relation is the
    /// last member, at 9.
    /// </summary>
    [Guid("CBC116F3-22EE-4F44-9049-C1ADE6F4C6AA")]
    public enum esriARSpatialRelationship
    {
        esriARSpatialRelationshipUndefined,
        esriARSpatialRelationshipIntersects,
        esriARSpatialRelationshipEnvelopeIntersects,
        esriARSpatialRelationshipIndexIntersects,
        esriARSpatialRelationshipTouches,
        esriARSpatialRelationshipOverlaps,
        esriARSpatialRelationshipCrosses,
        esriARSpatialRelationshipWithin,
        esriARSpatialRelationshipContains,
        esriARSpatialRelationshipRelation
    }
    #endregion
}
