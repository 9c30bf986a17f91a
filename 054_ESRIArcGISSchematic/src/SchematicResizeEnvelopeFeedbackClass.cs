/*
 * Wraps the native resize-envelope feedback COM object behind ISchematicFeedback, with extern
 * stubs that forward through COM interop. Init receives the screen display, schematic layer, start
 * point and mouse state; Move receives only a point and mouse state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3CEFDEB0-8895-4881-AFA7-1F36545EE0BA")]
	[ClassInterface(ClassInterfaceType.None)]
	public class SchematicResizeEnvelopeFeedbackClass : SchematicResizeEnvelopeFeedback,
	ISchematicFeedback
	{
		/// <summary>
		/// Move takes no display or layer, so it can only use what Init supplied or what the native
		/// object already holds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pScreenDisplay, [In] [MarshalAs(UnmanagedType.Interface)] ISchematicLayer pSchematicLayer, [In] [MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] int button, [In] int shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] [MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] int button, [In] int shift);
	}
}
