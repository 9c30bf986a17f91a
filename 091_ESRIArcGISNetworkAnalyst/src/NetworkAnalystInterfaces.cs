/*
 * Declares managed wrappers for four Network Analyst COM coclasses so .NET code can create and
 * call them. Each class has a Guid, ComImport and FCanCreate, so `new` on it asks COM to create
 * the object registered under that CLSID. Every bodiless extern member forwards to that object
 * through the interface that declares it. The types connect through their signatures:
 * NAClassFieldMapClass.CreateMapping takes an INAClassDefinition, which NAClassDefinitionClass
 * implements, and the loader's FieldMap property takes an INAClassFieldMap, which
 * NAClassFieldMapClass implements. ComAliasName attributes only record type-library type names and
 * do not change marshaling.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.NetworkAnalyst;
namespace ESRI.ArcGIS.NetworkAnalyst
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// listed interfaces. The explicit INAClassDefinition2 members below can be reached only from
	/// an INAClassDefinition2 reference.
	/// </summary>
	[Guid("61E2058E-F104-47AA-8C62-33D5BF43EBE8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAClassDefinitionClass : NAClassDefinition, INAClassDefinition, INAClassDefinition2, INAClassDefinitionEdit, IClone, IPersistStream, IXMLSerialize
	{
		/// <summary>
		/// The candidate field names form a property indexed by a field name, so the get/set pair
		/// is exposed as two methods taking that name. The getter returns an IStringArray for one
		/// field, and the setter passes a new array for that same field.
		/// </summary>
		extern public virtual IStringArray get_CandidateFieldNames([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName);
		extern public virtual void set_CandidateFieldNames([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName, [ComAliasName("ESRI.ArcGIS.esriSystem.IStringArray")][In] IStringArray FieldNames);
		extern public virtual int FindLocationRangesField();
		/// <summary>
		/// Each of these explicit properties declares only a getter, so these values are read-only
		/// through INAClassDefinition2.
		/// </summary>
		extern string INAClassDefinition2.Name
		{
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")]
			get;
		}
		extern UID INAClassDefinition2.ClassCLSID
		{
			[return: ComAliasName("ESRI.ArcGIS.esriSystem.UID")]
			get;
		}
		extern IFields INAClassDefinition2.Fields
		{
			[return: ComAliasName("ESRI.ArcGIS.Geodatabase.IFields")]
			get;
		}
		/// <summary>
		/// The indexer maps a field name to an int and exists only on INAClassDefinition2, so a
		/// caller must cast to that interface to use it.
		/// </summary>
		extern int INAClassDefinition2.this[[ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName]
		{
			get;
		}
		extern bool INAClassDefinition2.HasLocationFields
		{
			get;
		}
		extern int INAClassDefinition2.LowerBound
		{
			get;
		}
		extern int INAClassDefinition2.UpperBound
		{
			get;
		}
		extern bool INAClassDefinition2.IsInput
		{
			get;
		}
		extern bool INAClassDefinition2.IsOutput
		{
			get;
		}
		/// <summary>
		/// These IClone members give copying and comparison, and the IPersistStream and
		/// IXMLSerialize members that follow give binary stream and XML persistence.
		/// </summary>
		extern public virtual IClone Clone();
		extern public virtual void Assign([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual void GetClassID(out Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([ComAliasName("ESRI.ArcGIS.esriSystem.IStream")][In] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is an int because COM's BOOL is an int. Pass nonzero to ask the object to
		/// clear its dirty state after saving.
		/// </summary>
		extern public virtual void Save([ComAliasName("ESRI.ArcGIS.esriSystem.IStream")][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports through the out parameter the largest number of bytes Save may write, so a
		/// caller can size a stream before saving.
		/// </summary>
		extern public virtual void GetSizeMax([ComAliasName("ESRI.ArcGIS.esriSystem._ULARGE_INTEGER")]out _ULARGE_INTEGER pcbSize);
		extern public virtual void Serialize([ComAliasName("ESRI.ArcGIS.esriSystem.IXMLSerializeData")][In] IXMLSerializeData data);
		extern public virtual void Deserialize([ComAliasName("ESRI.ArcGIS.esriSystem.IXMLSerializeData")][In] IXMLSerializeData data);
	}
	[Guid("E61C9FF8-06BF-42E5-AD66-849364B48549")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAClassFieldMapClass : NAClassFieldMap, INAClassFieldMap, IGPValue, IClone, IPersistStream, IXMLSerialize
	{
		extern public virtual void set_DefaultValue([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName, [ComAliasName("ESRI.ArcGIS.esriSystem.VARIANT")][In] object Value);
		/// <summary>
		/// Returns a VARIANT marshaled to object, so numeric defaults arrive boxed and must be cast
		/// back. The matching setter takes the value for the same field name.
		/// </summary>
		extern public virtual object get_DefaultValue([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName);
		extern public virtual void Remove([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string FieldName);
		/// <summary>
		/// Builds the mapping from a class definition and a set of fields, and
		/// NAClassDefinitionClass can serve as the definition argument.
		/// </summary>
		extern public virtual void CreateMapping([ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClassDefinition")][In] INAClassDefinition classDef, [ComAliasName("ESRI.ArcGIS.Geodatabase.IFields")][In] IFields Fields);
		extern public virtual string get_FieldName([In] int Index);
		extern public virtual IGPDataType get_DataType();
		extern public virtual bool IsEmpty();
		extern public virtual void Empty();
		extern public virtual string GetAsText();
		/// <summary>
		/// The outcome of applying the text comes back as an IGPMessage for the caller to inspect.
		/// </summary>
		extern public virtual IGPMessage SetAsText([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string text);
		extern public virtual IClone Clone();
		extern public virtual void Assign([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual void GetClassID(out Guid pClassID);
		extern public virtual void IsDirty();
		extern public virtual void Load([ComAliasName("ESRI.ArcGIS.esriSystem.IStream")][In] ESRI.ArcGIS.esriSystem.IStream pstm);
		extern public virtual void Save([ComAliasName("ESRI.ArcGIS.esriSystem.IStream")][In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		extern public virtual void GetSizeMax([ComAliasName("ESRI.ArcGIS.esriSystem._ULARGE_INTEGER")]out _ULARGE_INTEGER pcbSize);
		extern public virtual void Serialize([ComAliasName("ESRI.ArcGIS.esriSystem.IXMLSerializeData")][In] IXMLSerializeData data);
		extern public virtual void Deserialize([ComAliasName("ESRI.ArcGIS.esriSystem.IXMLSerializeData")][In] IXMLSerializeData data);
	}
	/// <summary>
	/// Implements IGPDataType alongside INAClassFieldMapType. Its CreateValue and ValidateValue
	/// work with IGPValue, the interface NAClassFieldMapClass also implements.
	/// </summary>
	[Guid("50BB69AF-1FA9-4482-A910-984FC3BDFFFD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAClassFieldMapTypeClass : NAClassFieldMapType, INAClassFieldMapType, IGPDataType, IClone
	{
		extern public virtual string get_Name();
		extern public virtual string get_DisplayName();
		extern public virtual UID get_ControlCLSID();
		extern public virtual IName get_FullName();
		extern public virtual string get_HelpFile();
		extern public virtual int get_HelpContext();
		extern public virtual string get_MetadataFile();
		extern public virtual IGPValue CreateValue([ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string text);
		extern public virtual IGPMessage ValidateDataType([ComAliasName("ESRI.ArcGIS.Geodatabase.IGPDataType")][In] IGPDataType Type);
		/// <summary>
		/// Validation results come back as an IGPMessage, and the domain is passed to the COM
		/// object together with the value.
		/// </summary>
		extern public virtual IGPMessage ValidateValue([ComAliasName("ESRI.ArcGIS.Geodatabase.IGPValue")][In] IGPValue Value, [ComAliasName("ESRI.ArcGIS.Geodatabase.IGPDomain")][In] IGPDomain Domain);
		extern public virtual IClone Clone();
		extern public virtual void Assign([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone src);
		extern public virtual bool IsEqual([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
		extern public virtual bool IsIdentical([ComAliasName("ESRI.ArcGIS.esriSystem.IClone")][In] ESRI.ArcGIS.esriSystem.IClone other);
	}
	/// <summary>
	/// Declares Load twice. The public virtual Load serves the interface without an explicit
	/// implementation, while INAClassLoader2.Load is reached only through an INAClassLoader2
	/// reference, where the NAClass, FieldMap and Locator properties also live.
	/// </summary>
	[Guid("96AEE16D-FAD4-4122-A58F-325777FA4244")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NAClassLoaderClass : NAClassLoader, INAClassLoader, INAClassLoader2, ISupportErrorInfo
	{
		/// <summary>
		/// Both counters are ref and marked In and Out, so the caller passes initialized variables
		/// and reads back whatever values the COM call writes. The ITrackCancel argument is handed
		/// through for progress and cancellation.
		/// </summary>
		extern public virtual void Load([ComAliasName("ESRI.ArcGIS.Geodatabase.ICursor")][In] ICursor cursor, [ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")][In] ITrackCancel TrackCancel, [In][Out] ref int rowsInCursor, [In][Out] ref int rowsLocated);
		extern INAClass INAClassLoader2.NAClass
		{
			[return: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClass")]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClass")]
			set;
		}
		/// <summary>
		/// Accepts any INAClassFieldMap, such as a NAClassFieldMapClass built with CreateMapping.
		/// </summary>
		extern INAClassFieldMap INAClassLoader2.FieldMap
		{
			[return: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClassFieldMap")]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAClassFieldMap")]
			set;
		}
		extern INALocator INAClassLoader2.Locator
		{
			[return: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INALocator")]
			get;
			[param: In]
			[param: ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INALocator")]
			set;
		}
		extern void INAClassLoader2.Load([ComAliasName("ESRI.ArcGIS.Geodatabase.ICursor")][In] ICursor cursor, [ComAliasName("ESRI.ArcGIS.esriSystem.ITrackCancel")][In] ITrackCancel TrackCancel, [In][Out] ref int rowsInCursor, [In][Out] ref int rowsLocated);
		/// <summary>
		/// Takes an INAContext, a class name string and a cursor in one call, separate from the
		/// property-based setup on INAClassLoader2.
		/// </summary>
		extern public virtual void Initialize([ComAliasName("ESRI.ArcGIS.NetworkAnalyst.INAContext")][In] INAContext Context, [ComAliasName("ESRI.ArcGIS.esriSystem.BSTR")][In] string NAClassName, [ComAliasName("ESRI.ArcGIS.Geodatabase.ICursor")][In] ICursor cursor);
		/// <summary>
		/// This is the standard COM ISupportErrorInfo method, and riid is passed by ref because COM
		/// expects a pointer to the interface ID.
		/// </summary>
		extern public virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
