using System;
using System.Runtime.InteropServices;
namespace System.Runtime.InteropServices
{
	/// <summary>
	/// Summary description for IComponentCategoryEnum.
	/// </summary>
	[GuidAttribute("574cfead-b801-490c-93c6-b5d386fffc44")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IComponentCategoryEnum
	{
		// The method to be used to set the Category ID GUID
		void SetCategory(Guid guidCATID);

		// The method to be used to get the next available Guid
		bool MoveNext();

		// The method to be used to reset the Guid enumerator
		void Reset();

		// The CLSID Guid to be used to obtain the identifier for the Guid's
		Guid Current{get;}
	}
}
