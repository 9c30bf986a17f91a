/*
 * Exposes four read-only identifiers of one network element: user class ID, user ID, user sub-ID
 * and element type. These are the same four values INetElements.GetEID takes.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("027E7416-981B-11D1-B264-0000F878229E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface INetElementDescriptionEdit : INetElementDescription
	{
		[DispId(1610678272)]
		int UserClassID { get; }

		[DispId(1610678273)]
		int UserID { get; }

		[DispId(1610678274)]
		int UserSubID { get; }

		[DispId(1610678275)]
		esriElementType ElementType { get; }
	}
}
