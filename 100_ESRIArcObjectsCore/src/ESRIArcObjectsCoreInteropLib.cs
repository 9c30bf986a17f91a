/*
 * Declares .NET bindings for two COM objects, a hatch template property page and an HLS color, so
 * managed code can create and call them. Each object comes as a pair. The interface carries
 * CoClass, so `new HatchTemplatePropertyPage()` or `new HlsColor()` compiles to creating the
 * paired class, and the runtime activates the COM object by that class's Guid. Every class member
 * is an extern InternalCall, and the runtime forwards each call to the COM object. Where two
 * listed interfaces share a member name, one copy is public and the others are explicit interface
 * implementations, so the method that runs depends on the interface reference the caller holds.
 */
namespace ESRI.ArcObjects.Core {
		
		/// <summary>
		/// Gathers the four page interfaces under one type that callers hold and construct. The
		/// Guid is this interface's identifier, which the runtime queries the COM object for when
		/// the reference is cast.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.CoClass(typeof(HatchTemplatePropertyPageClass))]
		[System.Runtime.InteropServices.Guid("5C8296A1-6469-43a3-B047-BA1D3A2C3402")]
		public interface HatchTemplatePropertyPage : IPropertyPage, IComPropertyPage2, IPropertyPageContext, IComPropertyPage {
		}
		
		/// <summary>
		/// The Guid is the class identifier used at creation. TypeLibType value 2 is
		/// TypeLibTypeFlags.FCanCreate. ClassInterfaceType.None means no class interface is
		/// generated, so COM clients reach the object through the listed interfaces.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
		[System.Runtime.InteropServices.Guid("C2A42305-B669-4DFE-8987-F7A44B1D3823")]
		[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
		public class HatchTemplatePropertyPageClass : HatchTemplatePropertyPage {
			
			/// <summary>
			/// Every extern InternalCall member here forwards to the COM object without
			/// PreserveSig, so a failing HRESULT reaches managed callers as an exception, not as a
			/// return value.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetPageSite([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyPageSite pPageSite);

			/// <summary>
			/// This overload takes the parent window handle and the placement rectangle by
			/// reference, marked In, so the callee reads them as input. bModal is a Win32 BOOL
			/// passed as int, where any nonzero value means true.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Activate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [System.Runtime.InteropServices.In()] ref tagRECT pRect, [System.Runtime.InteropServices.In()] int bModal);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Deactivate();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

			/// <summary>
			/// cObjects is the object count paired with ppUnk, which is marshaled as an IUnknown
			/// pointer. The overload further down takes an ISet instead of a count and a pointer.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In()] uint cObjects, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnk);

			/// <summary>
			/// nCmdShow is a Win32 show-window code passed through unchanged. The parameterless
			/// Show below is a separate overload with its own COM method.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Show([System.Runtime.InteropServices.In()] uint nCmdShow);

			/// <summary>
			/// The rectangle is passed by reference as input and gives the page its new position
			/// and size.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Move([System.Runtime.InteropServices.In()] ref tagRECT pRect);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void IsPageDirty();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Apply();

			/// <summary>
			/// LPWStr marshaling passes the directory as a null-terminated UTF-16 pointer that
			/// lives only for the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Help([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszHelpDir);

			/// <summary>
			/// The Win32 message is passed by reference as input, so the page can inspect it before
			/// normal dispatch.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In()] ref tagMSG pMsg);

			/// <summary>
			/// This parameterless Activate returns the page's window handle as int. ComAliasName
			/// only records the type library alias OLE_HANDLE and does not change the int
			/// marshaling. The two-argument Activate above is a distinct overload.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
			public virtual extern int Activate();

			/// <summary>
			/// The public Deactivate above already holds the name, so IComPropertyPage2's
			/// Deactivate is implemented explicitly. It runs only through an IComPropertyPage2
			/// reference.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.Deactivate();

			/// <summary>
			/// This overload takes the candidate objects as an ISet interface pointer. The Applies
			/// overload further down takes a VARIANT instead.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects);

			/// <summary>
			/// This ISet overload is the public one. IComPropertyPage's SetObjects with the same
			/// signature is implemented explicitly below and runs only through that interface.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects);

			/// <summary>
			/// The parameterless Show and Hide are public here. IComPropertyPage's copies below are
			/// explicit.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Show();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Hide();

			/// <summary>
			/// IComPropertyPage2's Apply is explicit because the public Apply above takes the name.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage2.Apply();

			/// <summary>
			/// The public Cancel shares its name with two explicit Cancel members below. Each runs
			/// only through its own interface reference.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Cancel();

			/// <summary>
			/// The bool result comes back from the COM object, and a failing HRESULT becomes an
			/// exception instead of a false value.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool QueryCancel();

			/// <summary>
			/// Struct marshaling sends unkArray as a VARIANT, so the callee receives whatever
			/// variant type the managed value converts to.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object unkArray);

			/// <summary>
			/// Both the kind argument and the result cross as VARIANTs, so the caller must check
			/// the runtime type of the returned object before using it.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object kind);

			/// <summary>
			/// The object is passed as a VARIANT input. Nothing is returned, so any effect stays
			/// inside the COM object.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void QueryObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theObject);

			/// <summary>
			/// The BSTR result is converted to a managed string, and the interop marshaler frees
			/// the native BSTR afterwards.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			public virtual extern string GetHelpFile([System.Runtime.InteropServices.In()] int controlID);

			/// <summary>
			/// controlID picks the control whose help identifier is returned. The result is a plain
			/// int.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern int GetHelpId([System.Runtime.InteropServices.In()] int controlID);

			/// <summary>
			/// This is the second Cancel in the class. It is explicit, so it runs only through an
			/// IPropertyPageContext reference.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IPropertyPageContext.Cancel();

			/// <summary>
			/// IComPropertyPage's Activate has the same signature as the public parameterless
			/// Activate. It is therefore explicit and runs only through an IComPropertyPage
			/// reference.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
			extern int IComPropertyPage.Activate();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Deactivate();

			/// <summary>
			/// The explicit members from here to the class end mirror the public and
			/// IComPropertyPage2 members by name. Casting the object to a different interface
			/// changes which COM method receives the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.SetObjects([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Show();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Hide();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Apply();

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IComPropertyPage.Cancel();
			
			// The class HatchTemplatePropertyPageClass provides a wrapper for the HatchTemplatePropertyPage coclass.
			// This class contains all the co-class methods defined for the HatchTemplatePropertyPage interface. 
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[System.Runtime.InteropServices.In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title has a getter and a setter, and both marshal the string as a BSTR in each
        /// direction.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Priority is read-write here, while IPropertyPageContext's Priority below is read-only.
        /// Both are explicit, so a caller picks one by its cast.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        /// <summary>
        /// Width and Height are read-only ints, with no unit stated in the declaration.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [System.Runtime.InteropServices.DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite has only a setter, so the site passed in cannot be read back through this
        /// interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This IsPageDirty is a bool property. It is separate from the IsPageDirty method above,
        /// which belongs to a different interface.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [System.Runtime.InteropServices.DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [System.Runtime.InteropServices.DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is the read-only Priority reached through an IPropertyPageContext reference.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The help context lookup is declared as a get_ method taking controlID, not as an
        /// indexer. Callers invoke it as a method through an IComPropertyPage reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([System.Runtime.InteropServices.In] int controlID);
        /// <summary>
        /// IComPropertyPage's Title, Priority and the properties that follow repeat
        /// IComPropertyPage2's set. The only difference is the interface whose COM method runs.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage's PageSite is also write-only.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		}
		
		/// <summary>
		/// Gathers the colour, clone and persistence interfaces under one type that callers hold
		/// and construct. The Guid is this interface's identifier.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.CoClass(typeof(HlsColorClass))]
		[System.Runtime.InteropServices.Guid("7EE9C491-D123-11D0-8383-080009B996CC")]
		public interface HlsColor : IHlsColor, IColor, IClone, IPersist, IPersistStream {
		}
		
		/// <summary>
		/// The Guid is the class identifier for creation. TypeLibType 2 marks the class creatable,
		/// and no class interface is generated for COM clients.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.Guid("7EE9C493-D123-11D0-8383-080009B996CC")]
		[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
		[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
		public class HlsColorClass : HlsColor {
			
			/// <summary>
			/// The public SetCIELAB and GetCIELAB run when called through the class reference. The
			/// IColor-qualified pair below runs through an IColor reference.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);

			/// <summary>
			/// The three components come back as out doubles, so a caller needs no initial values.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetCIELAB(out double l, out double a, out double b);

			/// <summary>
			/// RGB crosses as an int tagged with the OLE_COLOR alias. The alias is recorded only as
			/// metadata and does not change marshaling.
			/// </summary>
			[System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
			extern int IColor.RGB {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
				get;
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[param: System.Runtime.InteropServices.In()]
				[param: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
				set;
			}

			/// <summary>
			/// CMYK is also exchanged as a single int with the OLE_COLOR alias, and has a getter
			/// and a setter.
			/// </summary>
			[System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
			extern int IColor.CMYK {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[return: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
				get;
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[param: System.Runtime.InteropServices.In()]
				[param: System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_COLOR")]
				set;
			}

			/// <summary>
			/// UseWindowsDithering is a bool flag with a getter and a setter, reached only through
			/// an IColor reference.
			/// </summary>
			extern bool IColor.UseWindowsDithering {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				get;
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[param: System.Runtime.InteropServices.In()]
				set;
			}

			/// <summary>
			/// This explicit SetCIELAB takes the same three doubles as the public one, but
			/// dispatches through IColor.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IColor.SetCIELAB([System.Runtime.InteropServices.In()] double l, [System.Runtime.InteropServices.In()] double a, [System.Runtime.InteropServices.In()] double b);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IColor.GetCIELAB(out double l, out double a, out double b);

			/// <summary>
			/// Transparency is a byte, so its value always lies between 0 and 255.
			/// </summary>
			extern byte IColor.Transparency {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				get;
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[param: System.Runtime.InteropServices.In()]
				set;
			}

			/// <summary>
			/// NullColor is a read-write bool, reached only through an IColor reference.
			/// </summary>
			extern bool IColor.NullColor {
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				get;
				[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
				[param: System.Runtime.InteropServices.In()]
				set;
			}

			/// <summary>
			/// Clone returns an IClone, so the caller casts the result back to HlsColor or IColor
			/// to use it as a colour.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			public virtual extern IClone Clone();

			/// <summary>
			/// src is passed as an interface pointer, and the COM object reads it to take on its
			/// state.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);

			/// <summary>
			/// IsEqual and IsIdentical each take another IClone and return a bool, and a failing
			/// call throws instead of returning false.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

			/// <summary>
			/// The public GetClassID serves IPersist. IPersistStream's copy below is explicit, and
			/// both write the class Guid to the out parameter.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetClassID(out System.Guid pClassID);

			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IPersistStream.GetClassID(out System.Guid pClassID);

			/// <summary>
			/// IsDirty is declared void, so a caller sees only whether the call threw.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void IsDirty();

			/// <summary>
			/// Load reads the object's state from the COM stream passed in.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

			/// <summary>
			/// Save writes the state to the stream. fClearDirty is a Win32 BOOL, where nonzero asks
			/// the object to clear its dirty state after saving.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

			/// <summary>
			/// GetSizeMax writes the upper bound of the bytes Save would need into a 64-bit
			/// unsigned integer structure.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
			
			// The class HlsColorClass provides a wrapper for the HlsColor coclass.
			// This class contains all the co-class methods defined for the HlsColor interface. 
		}
		
}
