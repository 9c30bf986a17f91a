using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ESRI.Production.Desktop
{
    [ComVisible(false)]
    public class PLTSDescriptionAttribute : DescriptionAttribute
    {
		#region Constructors
		
		public PLTSDescriptionAttribute() : base() { }
		
		/// <summary>
		/// The text is used as given, with no resource lookup and no ordering.
		/// </summary>
		public PLTSDescriptionAttribute(string strDescription): base(strDescription) { }

		//If your strings are resources they should be loaded using a ResourceManager that is connected to your project (as it is in this case), 
		//However, they can also be loaded using a ResourceManager in the assembly of the class, this can be done by passing the type 
		//of the class into the function.
		
		public PLTSDescriptionAttribute(string strResourceName, Type oType) : this (strResourceName, 0, oType) { }
		
		/// <summary>
		/// The resource is resolved through oType's assembly, then GetOrderedName is applied to the
		/// description text.
		/// </summary>
		public PLTSDescriptionAttribute(string strResourceName, int iOrder, Type oType) : 
			base(AttributeUtilities.GetOrderedName(AttributeUtilities.GetResourceString(strResourceName, oType), iOrder)) { }
		
		/// <summary>
		/// GetOrderedName is applied to a literal description, with no resource lookup.
		/// </summary>
		public PLTSDescriptionAttribute(string strDescription, int intOrder): base(AttributeUtilities.GetOrderedName(strDescription, intOrder)) { }
		#endregion
    }
}
