using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Reviewer.Desktop.FeatureCount
{
	/// <summary>
	/// COM-visible through IFeatureCount only. Registrations depend on this fixed Guid.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),Guid("41D193F2-2C8D-4e16-92A8-5557611F4E72")]
	public class FeatureCount : IFeatureCount, IDisposable
	{
		private ESRI.ArcGIS.Framework.AppRef mipApp = null;
		private bool mbIsDisposed = false;

		public FeatureCount() { }

		/// <summary>
		/// Must be called before ShowDialog.
		/// </summary>
		public void Initialize(ESRI.ArcGIS.Framework.AppRef ipApp)
		{
			mipApp = ipApp;
		}

		/// <summary>Shows a Reviewer Feature Counter dialog</summary>
		public void ShowDialog()
		{
			FeatureCountForm dlg = new FeatureCountForm(mipApp);
			// A null app throws on this cast. The application window becomes the owner, so the
			// modal form stays above it.
			dlg.ShowDialog(NativeWindow.FromHandle((IntPtr)((IApplication)mipApp).hWnd));
		}

		/// <summary>IDisposable interface implementation</summary>
		/// <param name="disposing">Boolean that indicates called through Dispose() instead of finalizer</param>
		private void Dispose(bool disposing)
		{
			if (!this.mbIsDisposed)
			{
				if (disposing)
				{	// Clean object resources
					mipApp = null;
					GC.SuppressFinalize(this);
				}
			}
			mbIsDisposed = true;
		}

		/// <summary>IDisposable interface implementation</summary>
		void IDisposable.Dispose()
		{
			Dispose(true);
		}

		/// <summary>Finalizer to release unmanaged resources in case Dispose() is not called</summary>
		~FeatureCount()
		{
			Dispose(false);
		}
	}
}
