using System;
using System.Windows.Forms;
using System.Collections;
using ESRI.Production.Engine;

namespace System.Windows.Forms
{
	/// <summary>
	/// Class to provide sorting of the listview based on the column selected
	/// </summary>
    [System.Runtime.InteropServices.GuidAttribute("826CB14A-1C15-39F8-B544-C317299BC915")]
	public class ListViewColumnSorter : IComparer
	{
		// Stores the current column being sorted.
		private int ColumnToSort;
		// Stores the order of sorting, essentially the many permutations on the sort
		private SortOrder OrderOfSort;
		//Compare object, this class is a wrapper for the compare function
		private CaseInsensitiveComparer ObjectCompare;
		
        /// <summary>
		/// Initializes a new instance of the ColumnSorter class.
        /// </summary>
        public ListViewColumnSorter()
		{
			// default the sort to the first column
			ColumnToSort = 0;
			// no sort order until one is set
			OrderOfSort = SortOrder.None;
			// Initialize the CaseInsensitiveComparer object
			ObjectCompare = new CaseInsensitiveComparer();
		}

        /// <summary>
        /// This method is inherited from the IComparer interface.  It compares the two objects passed using how to perform the sort.
        /// </summary>
        /// <param name="x">a ListViewItem object</param>
        /// <param name="y">a ListViewItem object</param>
        /// <returns>The result of the object comparison.</returns>
        /// 
        public int Compare(object x, object y)
        {
            // Stays 0 when the order is None, when a column is out of range, or when a cast fails,
            // so such items compare as equal.
            int compareResult = 0;
            try
            {
                int intCompareValue;
            
                ListViewItem listviewX, listviewY;

                // Cast the objects to be compared to ListViewItem objects
                listviewX = (ListViewItem)x;
                // A non-ListViewItem argument throws here; the exception is handled and the
                // compare then reports equality.
                listviewY = (ListViewItem)y;
                // make sure the column is there in the current item
                if (ColumnToSort < listviewX.SubItems.Count && ColumnToSort < listviewY.SubItems.Count)
                {
                    // Compare the two items and return as integer
                    intCompareValue = ObjectCompare.Compare(listviewX.SubItems[ColumnToSort].Text, listviewY.SubItems[ColumnToSort].Text);

                    // Calculate "blended" value of sort taking which way to sort into consideration here
                    if (OrderOfSort == SortOrder.Ascending)
                    {
                        // CaseInsensitiveComparer compares the subitem text, so numbers sort as
                        // text: "10" comes before "9".
                        compareResult = intCompareValue;
                    }
                    else if (OrderOfSort == SortOrder.Descending)
                    {
                        // However, use the opposite value
                        compareResult = (-intCompareValue);
                    }
                }
                // in the case this is the wrong number of fields return 0
            }
            catch (Exception exc)
            {
                // The exception is swallowed inside the comparison, so a sort does not abort
                // partway through.
                ExceptionHandler.HandleException(this.GetType().Namespace, exc);
            }
			//return compared result	
			return compareResult;
        }

        //The next two properties are accessors for the column and order of the sort column
        /// <summary>
        /// Quick access to the value of Column being sorted currently
        /// </summary>
        public int SortColumn
        {
            set
            {
                // Changing the column or the order does not re-sort by itself; the list view has
                // to be told to sort again.
                ColumnToSort = value;
            }
            get
            {
                return ColumnToSort;
            }
        }

        /// <summary>
        /// Get value of current order of the current column being sorted
        /// </summary>
        public SortOrder Order
        {
            set
            {
                OrderOfSort = value;
            }
            get
            {
                return OrderOfSort;
            }
        }		
    }
}
