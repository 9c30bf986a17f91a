using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Wrapper class for the co-class Course.
	///</summary>
	[ComImport]
	[Guid("12A5D23E-E444-4439-982B-A4CA9A72C16C")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	public class CourseClass : Course, ICourse
	{
		/// <summary>
		/// Adds a segment to the course. Use this method to define the course.
		///</summary>
		/// <remarks>
		///  Specifies if the course is Straight or if it will be along with the construction displacement.
		/// </remarks>
		/// <param name="geom">[in] IGeometry* The segment geometry (starting point will be ignored)</param>
		/// <param name="distanceFactor">[in] DOUBLE The distance factor for constructing segment</param>
		/// <param name="angularOffset">[in] DOUBLE The angular offset</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISegment AddSegment([MarshalAs(UnmanagedType.Interface), In] IGeometry geom, [In] double distanceFactor, [In] double angularOffset);
		
		/// <summary>
		/// Returns a deep copy of the Course.
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICourse Clone();
		
		/// <summary>
		/// Gets the Course description.
		///</summary>
		/// <param name="Editor">[in] IEditor* The editor needs to provide the anno class description, output string will be added to it</param>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDescription([MarshalAs(UnmanagedType.Interface), In] IEditor Editor);
	}
}
