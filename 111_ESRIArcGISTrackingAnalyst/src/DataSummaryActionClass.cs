/*
 * Exposes a COM action object to .NET. Every member is an extern InternalCall with no managed
 * body, so each get, set and method call goes into the native object created under the class GUID,
 * and the managed class holds no state of its own. One object carries several roles: naming and
 * enablement, evaluation with its counters, condition settings such as trigger type, query and
 * location trigger, stream persistence, cloning, and document-version checks. Condition settings
 * are reachable as public get_/set_ methods and as explicit IConditionalAction2 and
 * IConditionalAction4 properties. Summary column metadata and the report are read back through
 * index-based methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Because of ComImport with this Guid, new DataSummaryActionClass() asks COM to create the
    /// coclass with this CLSID instead of running a managed constructor. ClassInterfaceType.None
    /// means no class interface is generated, so callers reach members through the listed
    /// interfaces or these extern methods. FCanCreate marks the coclass as creatable.
    /// </summary>
    [Guid("A5AF3B32-3506-4115-9C6E-E325E5C3DECD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataSummaryActionClass : DataSummaryAction, IDataSummaryAction, ESRI.ArcGIS.Carto.IAction, IActionEdit, IActionEvaluate, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.Carto.IConditionalAction, ESRI.ArcGIS.Carto.IConditionalAction2, ESRI.ArcGIS.Carto.IConditionalAction4, IActionSetup, IActionUpdate, IActionHelper, ESRI.ArcGIS.Carto.IActionState, IServAction, IEmailProperties, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// The column index is passed by value to the native object. What an index outside the
        /// range from GetColumnCount does is decided natively; a failing HRESULT reaches the caller
        /// as an exception, because the declaration does not preserve the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetValidSummaryCollectionType([In] int ColumnIndex);
        /// <summary>
        /// The report comes back as a BSTR that the marshaler copies into a managed string and
        /// frees; a null BSTR becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetReport();
        /// <summary>
        /// The definition crosses as a COM interface pointer marked In, so nothing is marshaled
        /// back to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCollectionDatasetDefinition([MarshalAs(UnmanagedType.Interface), In] IDatasetDef DataSetDefinition);
        /// <summary>
        /// GetColumnName, GetColumnType and GetValidSummaryCollectionType also take a column index,
        /// so reading this count first gives the bound a caller should loop to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetColumnCount();
        /// <summary>
        /// The name arrives as a BSTR and is converted to a managed string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetColumnName([In] int ColumnIndex);
        /// <summary>
        /// The native value is taken as enumColumnType without any range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern enumColumnType GetColumnType([In] int ColumnIndex);
        /// <summary>
        /// Properties with only a getter cannot be assigned from C#. Each read is a fresh native
        /// call, and nothing is cached in managed code.
        /// </summary>
        public virtual extern double Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// RulesDescription, like Name, is a BSTR turned into a managed string on each read.
        /// </summary>
        public virtual extern string RulesDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// ContinueProcessing is read-only, while StopProcessing below has both accessors.
        /// </summary>
        public virtual extern bool ContinueProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The setter carries no MarshalAs, but strings on COM imports marshal as BSTR by default,
        /// matching the getter.
        /// </summary>
        public virtual extern string Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern string Label { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Type is read-only, unlike Alias and Label.
        /// </summary>
        public virtual extern string Type { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IsEnabled and StopProcessing can be both read and written; each set goes straight to the
        /// native object.
        /// </summary>
        public virtual extern bool IsEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern bool StopProcessing { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// piObject goes over as a raw IUnknown, so any COM-visible object can be passed.
        /// pvarReturnedObjects is a VARIANT marshaled both ways, and whatever the native side
        /// writes into it replaces the caller's value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Evaluate([MarshalAs(UnmanagedType.IUnknown), In] object piObject, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvarReturnedObjects);
        /// <summary>
        /// These counters are read-only from .NET; ClearCounts is the member that resets them.
        /// </summary>
        public virtual extern int EvaluationCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int StopProcessingCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int FilteredCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ModifiedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int ProcessedCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ClearCounts takes no arguments and returns nothing; only a failure is visible, as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearCounts();
        /// <summary>
        /// ActionCategory is a settable Carto enum passed as its integer value.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.enumActionCategory ActionCategory { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DefaultAction returns nothing, so its effect is seen only through later reads of the
        /// object's properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DefaultAction();
        /// <summary>
        /// The parent window handle is a 32-bit int, so a handle held as IntPtr must be converted
        /// to int by the caller. The object set is passed as an ISet interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Edit([In] int hParentWindowHandle, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet piObjectSet);
        /// <summary>
        /// The condition outcome is passed as an int rather than a bool, with the feature and an
        /// in/out VARIANT that the callee may overwrite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PerformFeatureAction([In] int bResult, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geodatabase.IFeature piFeature, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvarReturnedObjects);
        /// <summary>
        /// This has the same shape as PerformFeatureAction, but takes a data message instead of a
        /// feature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PerformMessageAction([In] int bResult, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piMessage, [MarshalAs(UnmanagedType.Struct), In, Out] ref object pvarReturnedObjects);
        /// <summary>
        /// The copy comes back typed only as IClone, so cast it to the interface you need before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        /// <summary>
        /// src crosses as an IClone interface pointer; the native side decides what is taken from
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);
        /// <summary>
        /// Any object implementing IClone can be passed for comparison; the boolean result is
        /// computed natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// IsIdentical has the same signature as IsEqual but is a separate native call with its own
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);
        /// <summary>
        /// This public GetClassID serves IPersist, and the explicit one below serves
        /// IPersistStream. Both deliver the CLSID through an out Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This is reachable only through a reference typed as IPersistStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
        /// <summary>
        /// Declared void, so the call gives back no value; only a failing HRESULT is visible, as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        /// <summary>
        /// Load reads the object's state from the stream, the counterpart of Save below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag; by IPersistStream convention, nonzero asks the object to
        /// clear its dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size is returned through an out _ULARGE_INTEGER rather than a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        /// <summary>
        /// riid is passed by reference to match the COM signature; the answer arrives only as
        /// normal return or exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
        /// <summary>
        /// From here the condition settings are exposed as get_/set_ method pairs marked
        /// SpecialName rather than C# properties, so code calls them as methods, for example
        /// set_TriggerType(value).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern ESRI.ArcGIS.Carto.enumTriggerType get_TriggerType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_TriggerType([In] ESRI.ArcGIS.Carto.enumTriggerType pVal);
        /// <summary>
        /// The location trigger type uses the geodatabase esriSpatialRelEnum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum get_LocationTriggerType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LocationTriggerType([In] ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum pVal);
        /// <summary>
        /// The query string crosses as a BSTR in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_QueryString();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_QueryString([MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// The trigger layer is exchanged as an ILayer interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILayer get_TriggerLayer();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_TriggerLayer([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Carto.ILayer pVal);
        /// <summary>
        /// NegateLocationTrigger is a plain bool pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_NegateLocationTrigger();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_NegateLocationTrigger([In] bool pVal);
        /// <summary>
        /// PolygonSource is a string, while get_PolygonSourceName further on exchanges an IName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PolygonSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PolygonSource([MarshalAs(UnmanagedType.BStr), In] string pVal);
        /// <summary>
        /// ColumnList is a VARIANT mapped to object, so its runtime type must be checked before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ColumnList();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_ColumnList([MarshalAs(UnmanagedType.Struct), In] object pVal);
        /// <summary>
        /// TriggerLayerName has only a getter, here and in both explicit interfaces, unlike the
        /// location trigger name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TriggerLayerName();
        /// <summary>
        /// This BSTR setter pairs with get_LocationTriggerName below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LocationTriggerName([MarshalAs(UnmanagedType.BStr), In] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LocationTriggerName();
        /// <summary>
        /// The test geometry is passed as an IGeometry interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_TestGeometry([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Geometry.IGeometry ppiTestGeometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_TestGeometry();
        /// <summary>
        /// The spatial reference is carried as a string, not as a spatial reference object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_SpatialReference([MarshalAs(UnmanagedType.BStr), In] string pVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SpatialReference();
        /// <summary>
        /// Explicit IConditionalAction2 members are reachable only through a variable typed as that
        /// interface, and they share names with the public get_/set_ methods above.
        /// </summary>
        extern ESRI.ArcGIS.Carto.enumTriggerType ESRI.ArcGIS.Carto.IConditionalAction2.TriggerType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The setter is marked In, so the enum value is passed only into the native object.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Carto.IConditionalAction2.LocationTriggerType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Both accessors marshal the query as BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.QueryString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The layer setter passes an interface pointer marked In.
        /// </summary>
        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.Carto.IConditionalAction2.TriggerLayer {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This explicit property has the same bool shape as the public pair.
        /// </summary>
        extern bool ESRI.ArcGIS.Carto.IConditionalAction2.NegateLocationTrigger {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// PolygonSourceName exchanges an IName, alongside the string form from get_PolygonSource.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IName get_PolygonSourceName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_PolygonSourceName([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IName ppiSourceName);
        /// <summary>
        /// The column list is a VARIANT both ways.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IConditionalAction2.ColumnList {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// The explicit TriggerLayerName is read-only here too.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.TriggerLayerName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The location trigger name can be read and written through this interface.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.LocationTriggerName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Geometry crosses as an interface pointer in both directions.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.IConditionalAction2.TestGeometry {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The spatial reference string is marshaled as BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction2.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The IConditionalAction4 block repeats the explicit properties and adds
        /// PolygonSourceName, which the IConditionalAction2 block does not list.
        /// </summary>
        extern ESRI.ArcGIS.Carto.enumTriggerType ESRI.ArcGIS.Carto.IConditionalAction4.TriggerType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern ESRI.ArcGIS.Geodatabase.esriSpatialRelEnum ESRI.ArcGIS.Carto.IConditionalAction4.LocationTriggerType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string ESRI.ArcGIS.Carto.IConditionalAction4.QueryString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern ESRI.ArcGIS.Carto.ILayer ESRI.ArcGIS.Carto.IConditionalAction4.TriggerLayer {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern bool ESRI.ArcGIS.Carto.IConditionalAction4.NegateLocationTrigger {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// PolygonSourceName through IConditionalAction4 uses the same IName type as the public
        /// get_/set_ methods.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Carto.IConditionalAction4.PolygonSourceName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// This is the VARIANT column list again, reachable through IConditionalAction4.
        /// </summary>
        extern object ESRI.ArcGIS.Carto.IConditionalAction4.ColumnList {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// There is no setter, matching the other TriggerLayerName forms.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.TriggerLayerName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This is a BSTR property with get and set.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.LocationTriggerName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The test geometry interface pointer is passed through IConditionalAction4.
        /// </summary>
        extern ESRI.ArcGIS.Geometry.IGeometry ESRI.ArcGIS.Carto.IConditionalAction4.TestGeometry {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The spatial reference string is exposed through IConditionalAction4.
        /// </summary>
        extern string ESRI.ArcGIS.Carto.IConditionalAction4.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// FavorQuery is a bool get/set pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_FavorQuery();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_FavorQuery([In] bool pVal);
        /// <summary>
        /// The location trigger is exchanged as an ILocationTrigger object, not as a name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_LocationTrigger([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Carto.ILocationTrigger ppLocationTrigger);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.ILocationTrigger get_LocationTrigger();
        /// <summary>
        /// Takes a developer name, a type description and a version as a double, the same type as
        /// the read-only Version property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.BStr), In] string bstrDeveloperName, [MarshalAs(UnmanagedType.BStr), In] string bstrTypeDescription, [In] double dVersion);
        /// <summary>
        /// Update takes no arguments; its effect shows only in later reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// SetFromDataDefinition and SetFromLayer are alternative sources for configuration, one a
        /// dataset definition and the other a feature layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFromDataDefinition([MarshalAs(UnmanagedType.Interface), In] IDatasetDef piDataDef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFromLayer([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Carto.IFeatureLayer piLayer);
        /// <summary>
        /// Takes no input, so the default state it restores is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetToDefaultState();
        /// <summary>
        /// IsSupportedAtVersion and ConvertToSupportedObject take the same document version value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
        /// <summary>
        /// The converted result is a VARIANT mapped to object, so check its runtime type before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }
}
