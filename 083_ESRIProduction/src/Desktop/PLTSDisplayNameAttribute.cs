using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class PLTSDisplayNameAttribute : DisplayNameAttribute
    {		
        #region constructors

		public PLTSDisplayNameAttribute() : base() { } 
		
		/// <summary>
		/// The name is used as given, with no resource lookup and no ordering.
		/// </summary>
		public PLTSDisplayNameAttribute(string strDisplayName): base(strDisplayName) { }
		
		//If your strings are resources they should be loaded using a ResourceManager that is connected to your project (as it is in this case), 
		//However, they can also be loaded using a ResourceManager in the assembly of the class, this can be done by passing the type 
		//of the class into the function.
		
		public PLTSDisplayNameAttribute(string strResourceName, Type oType) : this (strResourceName, 0, oType){ }
		
		/// <summary>
		/// The resource is resolved through oType's assembly and then ordered; the overload without
		/// an order passes 0.
		/// </summary>
		public PLTSDisplayNameAttribute(string strResourceName, int iOrder, Type oType) : 
			base(AttributeUtilities.GetOrderedName(AttributeUtilities.GetResourceString(strResourceName, oType), iOrder)) { }
		
		/// <summary>
		/// This orders a literal name with no resource lookup, unlike the overload that takes a
		/// Type.
		/// </summary>
		public PLTSDisplayNameAttribute(string strDisplayName, int intOrder): base(AttributeUtilities.GetOrderedName(strDisplayName, intOrder)) { }
		#endregion
    }
}
