using System;
using Microsoft.Win32;

namespace esriCATIDs
{
	public abstract class CatReg
	{
		internal static void Reg(string CLSID, string CATID)
		{		
			// Drops the first 18 characters of CLSID, so the argument must carry an 18-character
			// prefix before the path under HKEY_CLASSES_ROOT; a shorter string throws
			// ArgumentOutOfRangeException.
			Registry.ClassesRoot.CreateSubKey(CLSID.Substring(18) + @"\Implemented Categories\" + CATID);
		}
		internal static void Unreg(string CLSID, string CATID)  
		{
			// Passing false means a category key that is already absent does not throw, so
			// unregistering twice is harmless.
			Registry.ClassesRoot.DeleteSubKey(CLSID.Substring(18) + @"\Implemented Categories\" + CATID, false);
		}
	}
	
	public class RasterTypePropertyPages : CatReg
	{
		/// <summary>
		/// Hides no base member since CatReg declares no Register.
		/// </summary>
		public static new void Register(string CLSID)
		{
			//   Register the Property Page For Layer File Type raster
			Reg(CLSID, "{A8583828-7520-4b6e-83AA-E0EF7093D2DA}");
		}
		public static new void Unregister(string CLSID)
		{
			// Unregister the Property Page for Layer File Type raster
			Unreg(CLSID, "{A8583828-7520-4b6e-83AA-E0EF7093D2DA}");
		}
	}
	public class LayerPropertyPages : CatReg
	{
		public static new void Register(string CLSID)
		{
			//   Register the Property Page For Layer File generic layer type
			Reg(CLSID, "{1476C782-6F57-11D2-A2C6-080009B6F22B}");
		}
		public static new void Unregister(string CLSID)
		{
			// Unregister the Property Page for Layer File generic layer type
			Unreg(CLSID, "{1476C782-6F57-11D2-A2C6-080009B6F22B}");
		}
	}
}
