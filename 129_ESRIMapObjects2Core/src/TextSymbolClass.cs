/*
 * Declares the managed wrapper for a creatable COM text symbol, so that constructing
 * TextSymbolClass asks COM to create the object registered under the class GUID. Every property
 * read or write is forwarded to that object. The class holds no managed state; each getter and
 * setter is an extern call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using stdole;

using ESRI.MapObjects2.Core;



namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// ClassInterfaceType.None means no extra class interface is generated, so callers reach these
	/// members through IMoTextSymbol or TextSymbol.
	/// </summary>
	[ComImport]
	[CLSCompliant(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("9BD6A688-CE75-11D1-AF04-204C4F4F5020")]
	public class TextSymbolClass : IMoTextSymbol, TextSymbol
	{
		#region ESRI.MapObjects2.Core.IMoTextSymbol Members

		[DispId(5)]
		public virtual extern AlignmentConstants HorizontalAlignment
		{
			// A property's getter and setter carry the same DispId as the property, and COM tells
			// them apart by the kind of call, so the three ids must change together.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			set;
		}

		[DispId(6)]
		public virtual extern AlignmentConstants VerticalAlignment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			set;
		}
		#endregion

		#region ESRI.MapObjects2.Core.TextSymbol Members

		[DispId(1)]
		public virtual extern uint Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			set;
		}

		[DispId(7)]
		public virtual extern stdole.StdFont Font
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			set;
		}

		[DispId(2)]
		public virtual extern double Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			set;
		}

		[DispId(3)]
		public virtual extern double Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			set;
		}

		[DispId(4)]
		public virtual extern bool Fitted
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			set;
		}
		#endregion
	}
}
