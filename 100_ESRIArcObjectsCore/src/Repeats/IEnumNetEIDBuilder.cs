namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Allows users to add network element IDs to a collection.
	/// </summary>
	[InterfaceType(1)]
	[Guid("697ADA1E-A05C-4FFB-BD41-EB47B1773310")]
	[ComConversionLoss]
	[ComImport]
	public interface IEnumNetEIDBuilder
	{
		/// <summary>
		/// Appends a single element ID; the interface has no removal method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] int EID);
	}
}
