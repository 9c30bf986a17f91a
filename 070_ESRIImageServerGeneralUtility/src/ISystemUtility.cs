/*
 * Declares a dual COM interface holding two nested enums: assembly attribute selectors numbered 0
 * to 5, and status codes for failed assembly loading or process starting.
 */
namespace ESRI.ImageServer.GeneralUtility
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Security.Cryptography;
	using System.Security.Policy;

	[Guid("C37913C8-C449-4b08-9ACE-461F45032297")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISystemUtility
	{
		public enum AssemblyAttributes
		{
			Name = 0,
			Product = 1,
			Description = 2,
			Version = 3,		
			Copyright = 4,
			Company = 5
		}

		public enum StatusID
		{
			Undefined = 42239,

			CouldNotLoadAssembly = 41985,

			CouldNotStartProcess = 41986,

			/// <summary>
			/// As in the sibling utility enums, success is zero and every failure code is nonzero.
			/// </summary>
			OK = 0
		}
	}
}
