/*
 * Wraps a COM inspector whose members forward to the COM object. Inspect takes an IEngineEnumRow
 * and an IEngineEditor as interface pointers, Clear takes nothing, and Copy takes one IRow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Controls
{
	/// <summary>
	/// ComSourceInterfaces gives the event interface by assembly-qualified name, ending in a double
	/// null, so ISelectionEvents_Event is resolved from that assembly.
	/// </summary>
	[ComImport, Guid("10DF2BBC-D947-4A5A-BF00-FA2D9C75FF60"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ESRI.ArcGIS.Carto.ISelectionEvents, ESRI.ArcGIS.Carto, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
	public class EngineFeatureInspectorClass : EngineFeatureInspector, IEngineObjectInspector, ISelectionEvents_Event, IEngineExtendedObjectInspector
	{
		#region IEngineObjectInspector Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Inspect([In, MarshalAs(UnmanagedType.Interface)] IEngineEnumRow objects, [In, MarshalAs(UnmanagedType.Interface)] IEngineEditor editor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Copy([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow srcRow);

		#endregion
	}
}
