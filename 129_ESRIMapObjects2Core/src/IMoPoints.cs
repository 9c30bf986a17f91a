using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.MapObjects2.Core
{

	///<summary>A collection of Points.</summary>
	[ComImport]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[GuidAttribute("9BD6A665-CE75-11D1-AF04-204C4F4F5020")]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface IMoPoints
	{
		/// <summary>
		/// the number of items in the collection.
		/// </summary>
		[DispIdAttribute(1)]
		int Count
		{
			// The dispatch id on each accessor has to equal the one on the property, because this
			// interface is IDispatch-only and calls reach the component through Invoke by dispatch
			// id, not by name or vtable slot. If the two ids differ, the get and set calls end up
			// at different members, or the call fails at run time with no compile-time warning.
			// Unlike the methods below, these accessors carry no PreserveSig flag.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(1)]
			get;
			// Count is declared with a setter as well as a getter. Item, Set, Remove and Insert
			// all take 1-based indexes, so valid positions run from 1 to Count; for example, with
			// Count 3 the last point is index 3, not 2. Index 0 is outside that range.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(1)]
			set;
		}

		/// <summary>
		/// The Type of shape within the Points collection.
		/// </summary>
		[DispIdAttribute(2)]
		ShapeTypeConstants shapeType
		{
			// The shapeType getter and setter share dispatch id 2. Renumbering either one alone
			// breaks the property, because the component resolves both through the same dispatch
			// id. The value is marshalled as ShapeTypeConstants, so it must be one of that
			// enumeration's values.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(2)]
			get;
			// The setter is reached through the same dispatch id as the getter. Assigning a value
			// outside ShapeTypeConstants passes the C# compiler, because any int can be cast to
			// the enumeration type, and leaves the result up to the component.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(2)]
			set;
		}
		
		/// <summary>
		/// the Extent of the collection.
		/// </summary>
		[DispIdAttribute(3)]
		Rectangle Extent
		{
			// Extent is exchanged as a Rectangle interface reference, not a value copy. The
			// dispatch id must stay 3 to match the property declaration.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(3)]
			get;
			// The Extent setter shares dispatch id 3 with the getter. Dispatch ids 1 to 19 on this
			// interface each name one member, and Count, shapeType and Extent take 1, 2 and 3.
			// Adding a member with an id already in use makes two declarations reach the same
			// component member.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispIdAttribute(3)]
			set;
		}

		/// <summary>
		/// Accesses an individual item from the collection. Passing a String (none shall be leading empty characters) accesses the named member of a collection. Passing an Integer (whose value is larger or equal to 1 and less than or equal to the Item Count) accesses the indexed member of a collection.
		/// </summary>
		/// <param name="Item">the requested item from the collection (a string (none shall be leading empty characters) or an Integer (whose value is larger or equal to 1 and less than or equal to the Item Count))</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Point Item([MarshalAs(UnmanagedType.Struct)] object Item);

		/// <summary>
		/// Adds a new item to the collection.
		/// </summary>
		/// <param name="Point">a Point to insert in the collection.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(5)]
		void Add([MarshalAs(UnmanagedType.Interface)] Point Point);

		/// <summary>
		/// Sets a Point in the specified index in the collection.
		/// </summary>
		/// <param name="index">the location index of the Point to Be set. This value shall be larger or equal to 1 and less than or equal to the Item Count.</param>
		/// <param name="Point">the new item to be set.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(6)]
		void Set(int index,[MarshalAs(UnmanagedType.Interface)] Point Point);

		/// <summary>
		/// Removes a Point from the specified index in the collection.
		/// </summary>
		/// <param name="index">the location index of the Point to be removed from the collection. This value shall be larger or equal to 1 and less than or equal to the Item Count.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(7)]
		void Remove(int index);

		/// <summary>
		/// Inserts a Point in the specified index in the collection.
		/// </summary>
		/// <param name="index">the location index of the new item to be inserted in the collection. This value shall be larger or equal to 1 and less than or equal to the Item Count.</param>
		/// <param name="Point">the item to be inserted in the collection.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(8)]
		void Insert(int index,[MarshalAs(UnmanagedType.Interface)] Point Point);

		/// <summary>
		/// Reverses the order of the Point items within the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(9)]
		void Reverse();

		/// <summary>
		/// Offsets a Points object by the specified amount.
		/// </summary>
		/// <param name="deltaX">the amount to offset in the X or longitude direction.</param>
		/// <param name="deltaY">the amount to offset in the Y or latitude direction.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(10)]
		void Offset(double deltaX,double deltaY);

		/// <summary>
		/// Calculates the closest distance between the Points and the specified Shape.
		/// </summary>
		/// <param name="shape">a Shape to calculate the distance to.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(11)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Returns the crossing points between a Points and another Shape.
		/// </summary>
		/// <param name="shape">the Shape to check for crossings with.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Unions a Points with another Shape.
		/// </summary>
		/// <param name="anotherShape">a Shape to perfom the union operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs an Xor operation on a Points and another Shape.
		/// </summary>
		/// <param name="anotherShape">a Shape to perform the Xor operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(14)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs a difference operation on a Points and a Shape.
		/// </summary>
		/// <param name="anotherShape">a Shape to perform the difference operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(15)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs an intersect operation on a Points and another Shape.
		/// </summary>
		/// <param name="anotherShape">the Shape to perform an intersect operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(16)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Perform a buffer operation on a Points.
		/// </summary>
		/// <param name="distance">the size, in current units, of the buffer.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(17)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Buffer(double distance,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Creates a Points collection from an array of x and y values and optional z and measure values.
		/// </summary>
		/// <param name="xArray">an Array of double values that define the X values of each point.</param>
		/// <param name="yArray">an Array of double values that define the Y values of each point.</param>
		/// <param name="zArray">an Array of double values that define the Z values of each point.</param>
		/// <param name="measureArray">an Array of double values that define the Measure values of each point.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(18)]
		void SetPoints([In][Out] ref double[] xArray,[In][Out] ref double[] yArray,[In][Out][Optional] ref double[] zArray,[In][Out][Optional] ref double[] measureArray);

		/// <summary>
		/// Returns the array of X and Y double values that make up the Points.
		/// </summary>
		/// <param name="xArray">an Array of double values that define the X values of each point.</param>
		/// <param name="yArray">an Array of double values that define the Y values of each point.</param>
		/// <param name="zArray">an Array of double values that define the Z values of each point.</param>
		/// <param name="measureArray">an Array of double values that define the Measure values of each point.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(19)]
		void GetPoints([In][Out] ref double[] xArray,[In][Out] ref double[] yArray,[In][Out][Optional] ref double[] zArray,[In][Out][Optional] ref double[] measureArray);
	}
}
