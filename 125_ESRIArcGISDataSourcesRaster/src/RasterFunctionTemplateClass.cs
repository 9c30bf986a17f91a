/*
 * Wraps a COM-creatable raster function template for .NET code. The template pairs a raster
 * function with its arguments, exposes its variables, searches its member functions by class ID or
 * name, and saves itself to stream, XML or JSON. Every member is extern with InternalCall, so the
 * class keeps no managed state, and each call goes through COM interop to the native object named
 * by the Guid attribute. The marshalling attributes decide how values cross that boundary: strings
 * as BStr, objects as IUnknown or typed interfaces, and arguments as VARIANT. Function, Arguments
 * and Variables are declared again on IRasterFunctionTemplate, IRasterFunctionTemplate2 and
 * IRasterFunctionTemplate3 as explicit implementations, so a caller reaches each one only through
 * a reference of that interface type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
namespace ESRI.ArcGIS.DataSourcesRaster {
    /// <summary>
    /// FCanCreate allows COM clients to create instances. ComImport makes `new` create the COM
    /// object with this Guid. ClassInterfaceType.None means no class interface is generated, so
    /// callers work through the interfaces listed below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("0B67BD89-4783-4A6F-BE52-143DB3660C11")]
	public class RasterFunctionTemplateClass : RasterFunctionTemplate, IRasterFunction, IRasterFunctionTemplate, IRasterFunctionTemplate2, IRasterFunctionTemplate3, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		//
		// Interface: IRasterFunction
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Update();
		/// <summary>
		/// The pixel block goes across as an interface reference to the caller's own COM object,
		/// not as a copy, so any change the native side makes through it shows in the caller's
		/// block.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		//
		// Interface: IRasterFunctionTemplate2
		//

		extern IRasterFunction IRasterFunctionTemplate2.Function {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		/// <summary>
		/// Arguments is marshalled as IUnknown here and in IRasterFunctionTemplate3. In
		/// IRasterFunctionTemplate it is marshalled as a VARIANT struct, so the accepted value
		/// depends on which interface the caller uses.
		/// </summary>
		extern object IRasterFunctionTemplate2.Arguments {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Variables has no setter on any of the three interfaces. The array is obtained from the
		/// native template and cannot be assigned from .NET.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IArray IRasterFunctionTemplate2.Variables {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// These public lookups answer calls made through the class type. The same names reached
		/// through an IRasterFunctionTemplate3 reference go to the explicit declarations further
		/// down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
		[MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IArray FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
		/// <summary>
		/// The array parameter is ref with no In attribute, so it is marshalled both ways. The
		/// caller passes a reference, which may be null, and reads the array the native side leaves
		/// in it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);

		//
		// Interface: IRasterFunctionTemplate3
		//

		extern IRasterFunction IRasterFunctionTemplate3.Function {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern object IRasterFunctionTemplate3.Arguments {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		extern ESRI.ArcGIS.esriSystem.IArray IRasterFunctionTemplate3.Variables {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Help crosses as a BStr, so a .NET string passes in and out without the caller freeing
		/// native memory.
		/// </summary>
		extern string IRasterFunctionTemplate3.Help {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Properties takes and returns an IPropertySet interface reference, so the set read back
		/// refers to a COM object rather than a managed copy.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IPropertySet IRasterFunctionTemplate3.Properties {
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.IArray IRasterFunctionTemplate3.FindMemberFunctionsByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID rasterFunctionCLSID);
		[MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    extern ESRI.ArcGIS.esriSystem.IArray IRasterFunctionTemplate3.FindMemberFunctionsByName([In, MarshalAs(UnmanagedType.BStr)] string rasterFunctionName);
		[MethodImpl(MethodImplOptions.InternalCall)]
    extern void IRasterFunctionTemplate3.FindMemberFunctionsArgumentsByCLSID([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID functionArgumentsCLSID, [MarshalAs(UnmanagedType.Interface)] ref ESRI.ArcGIS.esriSystem.IArray ppMatchingFunctionArguments);

		/// <summary>
		/// ToJSON and FromJSON are public, so they are reachable from the class type as well as
		/// through IRasterFunctionTemplate3. FromJSON also takes a second interface argument,
		/// pOptRFTMapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FromJSON([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [In, MarshalAs(UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		//
		// Interface: IPersist
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

		//
		// Interface: IPersistStream
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty follows IPersistStream: a nonzero value asks the object to clear its dirty
		/// state after writing, and zero leaves it as it was.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// The size comes back through an out _ULARGE_INTEGER rather than a return value. The
		/// caller declares the variable and reads it after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		//
		// Interface: IXMLSerialize
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		//
		// Interface: IXMLVersionSupport
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// UnmanagedType.Struct marshals Arguments as a VARIANT, so boxed values as well as COM
        /// objects can pass in both directions.
        /// </summary>
        extern object IRasterFunctionTemplate.Arguments { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        extern IRasterFunction IRasterFunctionTemplate.Function { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern ESRI.ArcGIS.esriSystem.IArray IRasterFunctionTemplate.Variables { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
