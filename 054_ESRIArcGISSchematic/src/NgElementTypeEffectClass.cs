/*
 * Wraps a creatable COM class by CLSID. Besides its own interface, it implements
 * ISupportErrorInfo, whose single extern method takes an interface id by reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("9B334DBD-D75F-11D4-8262-00500487CC1A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NgElementTypeEffectClass : ESRI.ArcGIS.Schematic.NgElementTypeEffect, INgElementTypeEffect, ISupportErrorInfo
	{
		/// <summary>
		/// riid is passed by reference, so the GUID is marshalled as a pointer.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
