/*
 * Declares managed wrapper classes for COM classes of a schematic diagram library: a diagram, a
 * diagram type, collections of diagram types and of diagrams, and a direct property. Each class is
 * ComImport with no class interface, so callers work through the interfaces it lists. Every method
 * is an extern InternalCall whose body the runtime supplies by forwarding the call to the COM
 * object. Arguments cross the boundary as the MarshalAs attributes say: strings as BSTR, object
 * references as COM interfaces, and object values as VARIANT. Diagram types return diagrams by
 * name, diagrams create and look up their elements, and the collections support foreach.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid binds this class to a COM class, so constructing it asks COM to create that class.
	/// ClassInterfaceType.None means no extra class interface is generated, and members are reached
	/// through NgDiagram, INgDiagram and INgDiagramFlagManager. None of these methods sets
	/// PreserveSig, so a failing HRESULT reaches the caller as a thrown exception rather than a
	/// return code.
	/// </summary>
	[ComImport]
	[Guid("9B334D5D-D75F-11D4-8262-00500487CC1A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NgDiagramClass : NgDiagram, INgDiagram, INgDiagramFlagManager
	{
		/// <summary>
		/// The DispId is the dispatch number that late-bound callers use to invoke this member.
		/// FHidden only marks it as hidden in type browsers and does not change how the call runs.
		/// </summary>
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Save();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Close();
		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void NewView();
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh();
		
		/// <summary>
		/// Two ways to filter elements: this overload takes an element type object, and the next
		/// takes an esriNgElementTypeEnum value instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(12)]
		public virtual extern INgElements GetElementsByElementType([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType);
		
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgElements GetElementsByType([In] esriNgElementTypeEnum Type);
		
		/// <summary>
		/// Optional values are compiled into each caller, so leaving them out passes
		/// esriNgNotOriented and ports 0 and 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgLinks GetLinksBetweenNodes([In, MarshalAs(UnmanagedType.Interface)] INgNode n1, [In, MarshalAs(UnmanagedType.Interface)] INgNode n2, [In] esriNgOrientationMode orientation = esriNgOrientationMode.esriNgNotOriented, [In] int FromPort = 0, [In] int ToPort = 0);
		
		/// <summary>
		/// X and Y are doubles placing the new node, and visualize defaults to false when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(21)]
		public virtual extern INgNode CreateNode([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In, MarshalAs(UnmanagedType.BStr)] string eltName, [In] double X, [In] double Y, [In] bool visualize = false);
		
		/// <summary>
		/// A link needs both FromNode and ToNode, and port numbers default to 0 as in
		/// GetLinksBetweenNodes.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgLink CreateLink([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In, MarshalAs(UnmanagedType.BStr)] string eltName, [In, MarshalAs(UnmanagedType.Interface)] INgNode FromNode, [In, MarshalAs(UnmanagedType.Interface)] INgNode ToNode, [In] int FromPort = 0, [In] int ToPort = 0, [In] bool visualize = false);
		
		/// <summary>
		/// Same shape as CreateLink, with refLink added to name the link that the sub-link is
		/// created against.
		/// </summary>
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INgSubLink CreateSubLink([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In, MarshalAs(UnmanagedType.BStr)] string eltName, [In, MarshalAs(UnmanagedType.Interface)] INgLink refLink, [In, MarshalAs(UnmanagedType.Interface)] INgNode FromNode, [In, MarshalAs(UnmanagedType.Interface)] INgNode ToNode, [In] int FromPort = 0, [In] int ToPort = 0, [In] bool visualize = false);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern INgDrawing CreateDrawing([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In, MarshalAs(UnmanagedType.BStr)] string eltName, [In] double X, [In] double Y, [In] bool visualize = false);
		
		/// <summary>
		/// The node is placed along refLink by Position, which is read according to the
		/// esriNgPositionOnLinkMode passed as mode.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgNodeOnLink CreateNodeOnLink([In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType, [In, MarshalAs(UnmanagedType.BStr)] string eltName, [In, MarshalAs(UnmanagedType.Interface)] INgLink refLink, [In] esriNgPositionOnLinkMode mode, [In] double Position, [In] bool visualize = false);
		
		/// <summary>
		/// IsModified reads back the flag that this sets.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetModified([In] bool modified);
		
		/// <summary>
		/// Calling Redraw() with no argument passes esriNgRedrawAll.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Redraw([In] esriNgRedrawMode mode = esriNgRedrawMode.esriNgRedrawAll);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern bool IsLayoutSaved();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void DeleteSavedLayout();
		
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsModified();
		
		/// <summary>
		/// Both modes default to esriNgDB, so a call with no arguments passes that value twice.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);
		
		/// <summary>
		/// Lookups by name pass the name as a BSTR and return the matching interface: INgNode here,
		/// INgLink and INgDrawing in the next two.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INgNode GetNode([In, MarshalAs(UnmanagedType.BStr)] string nodeName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgLink GetLink([In, MarshalAs(UnmanagedType.BStr)] string linkName);
		
		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDrawing GetDrawing([In, MarshalAs(UnmanagedType.BStr)] string drawingName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void RefreshLegend([In] esriNgLegendDisplayMode displayMode = esriNgLegendDisplayMode.esriNgLegendCountMode);
		
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
		
		/// <summary>
		/// eltType defaults to null, which crosses to COM as a null interface pointer.
		/// </summary>
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INgElements GetElementsByUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserDatas userDatas, [In, MarshalAs(UnmanagedType.Interface)] INgValues values, [In, MarshalAs(UnmanagedType.Interface)] INgElementType eltType = null);
		
		/// <summary>
		/// The stream argument is an esriSystem.IStream interface passed by reference to the COM
		/// object, and SaveToStream below takes the same type.
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OpenFromStream([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern void SaveToStream([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStream);
		
		/// <summary>
		/// The optional Label is compiled into the caller when it is omitted. The bool result comes
		/// back from COM unchanged.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool StartOperation([In, MarshalAs(UnmanagedType.BStr)] string Label = "");
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern void StopOperation();
		
		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanUndoLastOperation();
		
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRedoLastUndo();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void UndoLastOperation();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern void RedoLastUndo();
		
		/// <summary>
		/// X and Y are doubles, and computeMode defaults to esriNgKeepLinkPoints when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern void MoveElements([In, MarshalAs(UnmanagedType.Interface)] INgElements Elements, [In] double X, [In] double Y, [In] esriNgComputeLinkPointMode computeMode = esriNgComputeLinkPointMode.esriNgKeepLinkPoints);
		
		/// <summary>
		/// The label string is returned as a BSTR and converted to a managed string.
		/// </summary>
		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetNextUndoLabel();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetNextRedoLabel();
		
		/// <summary>
		/// The flag members carry no DispId. Each flag is addressed by the pair of a FlagTypeName
		/// string and an INgElement, and RemoveAllFlags takes the name alone.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFlag([In, MarshalAs(UnmanagedType.BStr)] string FlagTypeName, [In, MarshalAs(UnmanagedType.Interface)] INgElement Element);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFlag([In, MarshalAs(UnmanagedType.BStr)] string FlagTypeName, [In, MarshalAs(UnmanagedType.Interface)] INgElement Element);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllFlags([In, MarshalAs(UnmanagedType.BStr)] string FlagTypeName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsFlagged([In, MarshalAs(UnmanagedType.BStr)] string FlagTypeName, [In, MarshalAs(UnmanagedType.Interface)] INgElement Element);
		
		/// <summary>
		/// SpecialName marks this as the getter of a parameterized property. It takes the flag type
		/// name and returns the matching elements as INgElements.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern INgElements get_FlaggedElements([In, MarshalAs(UnmanagedType.BStr)] string FlagTypeName);
	}

	/// <summary>
	/// Wraps a COM diagram type. It also implements INgObjectType and INgObjectTypeDatas, which
	/// adds attribute and user-data members to the diagram lookups.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9B334D69-D75F-11D4-8262-00500487CC1A")]
	public class NgDiagramTypeClass : NgDiagramType, INgDiagramType, INgObjectType, INgObjectTypeDatas
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDiagram GetDiagram([In, MarshalAs(UnmanagedType.BStr)] string diagramName);
		
		/// <summary>
		/// Restore defaults to true when the caller omits it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(11)]
		public virtual extern INgDiagram OpenDiagram([In, MarshalAs(UnmanagedType.BStr)] string diagramName, [In] bool Restore = true);
		
		/// <summary>
		/// Which Delete runs depends on the reference type: calls on the class reference bind to
		/// this public one, and calls through INgObjectType go to the explicit member below. Both
		/// default deleteDescendants to true.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete([In] bool deleteDescendants = true);
		
		/// <summary>
		/// Associate and Dissociate take the same INgElementType argument and return nothing.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssociateElementType([In, MarshalAs(UnmanagedType.Interface)] INgElementType ElementType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void DissociateElementType([In, MarshalAs(UnmanagedType.Interface)] INgElementType ElementType);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute GetAttribute([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
		
		/// <summary>
		/// The attribute type is given by the esriNgAttributeType enum, and the new attribute comes
		/// back as INgAttribute.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INgAttribute CreateAttribute([In, MarshalAs(UnmanagedType.BStr)] string attributeName, [In] esriNgAttributeType attributeType);
		
		/// <summary>
		/// This explicit implementation has no DispId and can only be called through an
		/// INgObjectType reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void INgObjectType.Delete([In] bool deleteDescendants = true);
		
		/// <summary>
		/// Struct marshaling moves the value as a VARIANT, so the returned object holds whatever
		/// type COM stored. SetUserDataValue takes its value the same way.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
	}

	/// <summary>
	/// FCanCreate marks this collection as a class that clients may create directly. Through
	/// IEnumerable, a foreach loop can walk its INgDiagramType items.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9B334D6B-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class NgDiagramTypesClass : NgDiagramTypes, INgDiagramTypes, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enumerator member. The custom marshaler wraps the
		/// returned COM IEnumVARIANT as an IEnumerator, which lets foreach run over the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgDiagramType Item);
		
		/// <summary>
		/// Remove works by position, not by item, while Add takes the item itself.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		
		/// <summary>
		/// The riid is passed by reference to the COM method, which answers whether that interface
		/// reports rich error information. Because this returns void, any failure comes back as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Same shape as NgDiagramTypesClass, but Add takes an INgDiagram, so enumerating it yields
	/// diagrams.
	/// </summary>
	[ComImport]
	[Guid("9B334D5F-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class NgDiagramsClass : NgDiagrams, INgDiagrams, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable
	{
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] INgDiagram Item);
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int index);
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref System.Guid riid);
	}

	/// <summary>
	/// Wraps a COM direct property. Its INgProperty members store effect values keyed by
	/// esriNgPropertyEffect.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("9B334D75-D75F-11D4-8262-00500487CC1A")]
	public class NgDirectPropertyClass : NgDirectProperty, INgDirectProperty, INgProperty
	{
		/// <summary>
		/// GraphicEffect returns an esriNgDirectPropertyEffect enum value and takes no arguments.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriNgDirectPropertyEffect GraphicEffect();
		
		/// <summary>
		/// Get and Set pass the effect value as a VARIANT. IsEffectSet tests an effect key, and
		/// RemoveEffect clears it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgPropertyEffect effect);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEffect([In] esriNgPropertyEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveEffect([In] esriNgPropertyEffect effect);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEffectSet([In] esriNgPropertyEffect effect);
		
		/// <summary>
		/// Delete takes no arguments and returns nothing, so a failure shows up only as a thrown
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}
}
