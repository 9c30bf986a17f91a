/*
 * Binds an extension plugin to a host object and lets subclasses refuse unloading. CanUnload
 * defaults to true, and a failed Attach disposes the half-built instance.
 */
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Desktop.Framework
{
	public partial class Extension : Plugin
	{
		protected Extension() : base()
		{}

		internal unsafe Extension(IUnknown* pExtension) : base()
		{
			bool succeeded = false;
			try
			{
				Attach(pExtension);
				succeeded = true;
			}
			finally
			{
				if(!succeeded) Dispose(true);
			}
	}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool InternalCanUnload()
		{
			return CanUnload();
		}
	
		[return: MarshalAs(UnmanagedType.U1)]
		protected virtual bool CanUnload() { return true; }

	}
}
