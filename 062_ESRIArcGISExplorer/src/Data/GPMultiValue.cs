using System;
using System.Collections.Generic;
using System.ComponentModel;

using ESRI.ArcGISExplorer.Internal;
using msclr;

namespace ESRI.ArcGISExplorer.Data
{
	#region Public GPMultiValue classes

	/// <summary>
	/// Defines a multivalued geoprocessing parameter class of a specific data type.
	/// </summary>
	/// <typeparam name="GPType">
	/// Any valid geoprocessing data element type (<see cref="T:ESRI.ArcGISExplorer.Data.GPParameterType"/>).
	/// </typeparam>
	[InternalUseOnly]
	[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public sealed partial class GPMultiValue<GPType> : IList<GPType>, IMultiValueType
	{
		#region Private, internal, and protected members
		private readonly GPMultiValueHandle _ipMultiValue;
		private GPParameterType _type;
		/// <summary>
		/// Zero means OnConstruction never ran; EntryPoint reports that separately from a
		/// wrong-thread call.
		/// </summary>
		private protected uint _threadId;
		#endregion

		/// <summary>
		/// Gets a bool that indicates whether this object is read only.
		/// </summary>
		public bool IsReadOnly
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				// The collection can always be changed through the list members.
				return (false);
			}
		}

		#region sinterop protected methods
		private protected void OnConstruction()
		{
			_threadId = Module1.GetCurrentThreadId();
			ESRI.ArcGISExplorer.Internal.Environment.Init();
			ComHelpers.CheckSTAThread();
		}

		private protected void EntryPoint()
		{
			if (Module1.GetCurrentThreadId() != _threadId)
			{
				// Any mismatch throws, and a zero id gives the internal error instead of the
				// threading one.
				if (_threadId == 0)
					throw new InternalException("ThreadId is uninititialized, Check if the class been created with XO_CTOR");
				// otherwise
				ComHelpers.ThrowThreadingExceptionForIllegalObjectAccess();
			}
		}

		private protected void BaseClassOnly()	{}
  
        #endregion 
 

		#region Constructors
		internal unsafe GPMultiValue(esriGeoprocessing.IGPMultiValue *pMultiValue)
		{
			// Zero-out the smart pointer.
			_ipMultiValue = new GPMultiValueHandle();
			// Stays Unsupported until a type is worked out elsewhere.
			_type = GPParameterType.Unsupported;

			// Runs before the pointer is attached, so a failed STA check leaves the handle empty.
			OnConstruction();
			_ipMultiValue.Assign(pMultiValue);
		}

		#endregion

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[InternalUseOnly]
		public GPParameterType GetMultiValueType()
		{
			return Type;
		}

		/// <summary>
		/// Determines whether this list of GP values has a specific value in it.
		/// </summary>
		/// <param name="item">
		/// The data to locate in this GP value collection. The value can be one of the following 
		/// GP values: <see cref="T:ESRI.ArcGISExplorer.Data.GPRasterData"/>, <see cref="T:ESRI.ArcGISExplorer.Data.GPRasterDataLayer"/>, 
		/// <see cref="T:ESRI.ArcGISExplorer.Data.GPRecordSetLayer"/>, <see cref="T:ESRI.ArcGISExplorer.Data.GPRecordSet"/>, 
		/// <see cref="T:ESRI.ArcGISExplorer.Data.GPDataFile"/>, <see cref="T:ESRI.ArcGISExplorer.Geometry.GPLinearUnit"/>.
		/// </param>
		/// <returns>
		/// true if found; otherwise, false.
		/// </returns>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool Contains(GPType item)
		{
			// IndexOf returns -1 when the item is absent, so any index of zero or more means it is
			// present.
			return ((IndexOf(item) > -1) == true);
		}
 
		/// <summary>
		/// Copies the elements of the System.Collections.Generic.ICollection`1 to an System.Array, starting at a particular System.Array index.
		/// </summary>
		/// <param name="array">The one-dimensional System.Array that is the destination of the elements copied from System.Collections.Generic.List`1.</param>
		/// <param name="index">A 32-bit integer that represents the index in array at which copying begins.</param>
		public void CopyTo(GPType[] array, int index)
		{
			EntryPoint();
			// Count is read before the argument checks, so it touches the native list even when
			// the arguments are then rejected.
			int i, j, length, count = Count;

			if (array == null) 
				throw new ArgumentNullException("array");
			length = array.Length;
			if (index < 0) 
				throw new ArgumentOutOfRangeException("index");
			if (array.Rank > 1)
				throw new ArgumentException("This method only support 1 dimensional arrays", "array");
			// Even with an empty collection, an index equal to the array length throws, e.g. index
			// 3 into a three-element array.
			if (index >= length)
				throw new ArgumentException("The parameter 'index' is beyond the end of the array", "index");
			// Checked before copying, so nothing is written on failure: 4 items into a length-5
			// array from index 2 leaves room for 3 and throws.
			if (count > length - index)
				throw new ArgumentException(
					"Insufficient space to copy elements to array starting at given index");

			// do the copying
			for (i = index, j = 0; i < length && j < count; i++, j++)
				array[i] = this[j];
		}
	
		/// <summary>
		/// Returns an untyped enumeration of all elements in this collection.
		/// </summary>
		/// <returns>An untyped enumeration of the elements in this collection</returns>
		/// <remarks>
		/// <para>Use this method to provide a non-generic enumeration of this collection. 
		/// This is used by the non-generic enumeration interface of member IEnumerable&lt;T&gt;.</para>
		/// </remarks>
		public System.Collections.IEnumerator GetEnumeratorNonGeneric()
		{
			System.Collections.IEnumerator enumerator;

			enumerator = GetEnumerator();
			return (enumerator);
		}

  		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return (this.GetEnumeratorNonGeneric());
		}

		#region Core GPMultiValue
        internal void Construct()
        {
            // A multi-value list cannot be created without a native pointer, so reaching this is
            // an internal error.
            throw new InternalException("GPMultiValue is null");
        }
		#endregion
	}
	#endregion
}
