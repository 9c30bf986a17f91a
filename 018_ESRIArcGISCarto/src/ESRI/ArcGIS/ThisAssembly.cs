using System.Reflection;
using System.Resources;
using Microsoft.Win32;


[assembly:AssemblyProduct("Esri® ArcGIS® 13.0 for Microsoft® .NET Framework 4")]
[assembly:AssemblyCopyright("Copyright © 1995-2022 Esri Inc. All rights reserved.")]

namespace ESRI.ArcGIS
{
	/// <summary>
	/// Build, Major, Minor and Revision are compile-time constants, so any assembly that reads them
	/// gets the values baked in when it is built, not when this one changes.
	/// </summary>
	sealed class ThisAssembly
	{
		public const int Build = 24508;
		public const int Major = 13;
		public const int Minor = 2;
		public const int Revision = 0;
	}
}
