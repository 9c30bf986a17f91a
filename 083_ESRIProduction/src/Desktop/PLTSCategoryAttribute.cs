using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class PLTSCategoryAttribute : CategoryAttribute
    {
        #region constructors

		public PLTSCategoryAttribute() : base() { } 
		
		public PLTSCategoryAttribute(string strCategory): base(strCategory) { } 
		
		/// <summary>
		/// The order number is combined with the category name through GetOrderedName, so
		/// categories can be shown in a set order instead of alphabetically.
		/// </summary>
		public PLTSCategoryAttribute(string strCategory, int intOrder): base(AttributeUtilities.GetOrderedName(strCategory, intOrder)) { }

		//If your strings are resources they should be loaded using a ResourceManager that is connected to your project (as it is in this case), 
		//However, they can also be loaded using a ResourceManager in the assembly of the class, this can be done by passing the type 
		//of the class into the function.
		
		public PLTSCategoryAttribute(string strResourceName, Type oType) : this(strResourceName, 0, oType) { }
		
		/// <summary>
		/// Looks up the resource string in the assembly of oType before the order is applied; the
		/// two-argument overload uses order 0.
		/// </summary>
		public PLTSCategoryAttribute(string strResourceName, int iOrder, Type oType) : 
			base(AttributeUtilities.GetOrderedName(AttributeUtilities.GetResourceString(strResourceName, oType), iOrder)) { }
		
		#endregion
    }
}
