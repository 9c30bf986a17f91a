/*
 * COM binding that returns per-index message text, help file name and help context ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("1E29F387-F77A-42CC-AD58-5FB1F5F8E11D")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMultiItemEx
	{
		/// <summary>
		/// C# callers use obj[index]; IndexerName gives the indexer the name ItemMessage and the
		/// string is marshalled from a BSTR.
		/// </summary>
		[IndexerName("ItemMessage")]
		[DispId(1610678272)]
		string this[[In] int Index]
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[return: MarshalAs(UnmanagedType.BStr)]
		string get_ItemHelpFile([In] int Index);

		int get_ItemHelpContextID([In] int Index);
	}
}
