/*
 * Holds one integer priority for each of the eight label positions around a label point, with
 * fixed defaults. It is built from an ArcXML string that is either the keyword
 * LE_PlaceOnTopHorizontal or a comma list of eight integers. ToString writes the list back in the
 * same order. Only the property setters mark the object as changed, which lets callers tell edited
 * priorities apart from parsed or default ones.
 */
using System;

namespace ESRI.ArcGIS.ADF.IMS.Display.Renderer
{
	/// <summary>
	/// The LabelPriority class holds the placement priorities of the eight positions around a label point.
	/// </summary>
	[Serializable] public class LabelPriority:System.ICloneable
	{
		#region Fields
		/// <summary>
		/// Set only by the property setters. The constructors and
		/// SetPriorityLE_PlaceOnTopHorizontal leave it false, and ResetChangedState clears it.
		/// </summary>
		private bool isChanged = false;
		private int upperLeft = 2;
		private int upperCenter = 2;
		private int upperRight = 1;
		private int right = 4;
		private int lowerRight = 5;
		private int lowerCenter = 3;
		private int lowerLeft = 2;
		private int left = 4;
		#endregion

		#region Constructors
		public LabelPriority()
		{ }

		public LabelPriority(string axlString)
		{
			// The keyword is compared exactly and case-sensitively; it sets all eight priorities
			// to zero.
			if (axlString == "LE_PlaceOnTopHorizontal")
			{
				SetPriorityLE_PlaceOnTopHorizontal();
				return;
			}
			// Only a list of exactly eight parts is parsed, in the order upper-left, upper-center,
			// upper-right, right, lower-right, lower-center, lower-left, left. Any other count
			// keeps the defaults. A non-numeric part makes Convert.ToInt32 throw, and parsed
			// values are not range-checked here. A null string throws at Split.
			string[] arr = axlString.Split(',');
			if (arr.Length==8)
			{
				upperLeft=Convert.ToInt32(arr[0]);
				upperCenter=Convert.ToInt32(arr[1]);
				upperRight=Convert.ToInt32(arr[2]);
				right=Convert.ToInt32(arr[3]);
				lowerRight=Convert.ToInt32(arr[4]);
				lowerCenter=Convert.ToInt32(arr[5]);
				lowerLeft=Convert.ToInt32(arr[6]);
				left=Convert.ToInt32(arr[7]);
			}
		}
		#endregion

		#region Properties

		public int UpperLeft
		{
			get {return upperLeft;}
			set 
			{
				// Each setter passes the value to RangeValidator.Validate with bounds 0 and 8
				// before marking the object changed and storing the value.
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				upperLeft = value;
			}
		}

		public int UpperCenter
		{
			get {return upperCenter; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				upperCenter = value; 
			}
		}
		
		public int UpperRight
		{
			get { return upperRight; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				upperRight = value; 
			}
		}
		
		public int Right
		{
			get { return right; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				right = value; 
			}
		}
		
		public int LowerRight
		{
			get { return lowerRight; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				lowerRight = value; 
			}
		}
		
		public int LowerCenter
		{
			get { return lowerCenter; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				lowerCenter = value; 
			}
		}
		public int LowerLeft
		{
			get { return lowerLeft; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				lowerLeft = value; 
			}
		}
		
		public int Left
		{
			get { return left; }
			set 
			{
				RangeValidator.Validate(0, 8, value);
				isChanged = true;
				left = value; 
			}
		}

		#endregion

		#region Public Methods
		public override string ToString()
		{
			// The order matches the constructor's parse order, so the result can be parsed back.
			// The defaults give "2,2,1,4,5,3,2,4", and an all-zero state gives eight zeros rather
			// than the keyword.
			string axlstr = upperLeft + "," + upperCenter + "," + upperRight + "," + right + "," + lowerRight + "," + lowerCenter + "," + lowerLeft + "," + left;
			return axlstr;
		}
		public void SetPriorityLE_PlaceOnTopHorizontal()
		{
			upperLeft = 0;
			upperCenter = 0;
			upperRight = 0;
			right = 0;
			lowerRight = 0;
			lowerCenter = 0;
			lowerLeft = 0;
			left = 0;
		}

		public object Clone()
		{
			// A shallow copy is enough here because every field is a value type; the copy also
			// carries the isChanged flag.
			return this.MemberwiseClone();
		}
		#endregion

		#region Internal Methods
		internal bool IsLE_PlaceOnTopHorizontal()
		{
			// True for any all-zero state, whether it came from the keyword, from
			// SetPriorityLE_PlaceOnTopHorizontal, or from eight parsed zeros.
			if (upperLeft == 0 && 
				upperCenter == 0 && 
				upperRight == 0 && 
				right == 0 && 
				lowerRight == 0 && 
				lowerCenter == 0 && 
				lowerLeft == 0 && 
				left == 0) 
				return true;
			return false;
		}

		internal bool IsChanged
		{
			get	{ return isChanged; }
		}

		internal void ResetChangedState()
		{ isChanged = false; }
		#endregion
	}
}
