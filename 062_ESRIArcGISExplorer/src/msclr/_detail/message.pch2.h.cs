/*
 * Holds a raw IFeatureLayer pointer that op_MemberSelection returns unchanged; disposing calls ogp
 * and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace msclr._detail
{
	internal partial class NativeFeatureLayerHandle : IDisposable
	{
		private unsafe esriCarto.IFeatureLayer* system_layer;

		public unsafe NativeFeatureLayerHandle(esriCarto.IFeatureLayer* system_layer)
		{
			this.system_layer = system_layer;
		}

		[SpecialName]
		public unsafe esriCarto.IFeatureLayer* op_MemberSelection()
		{
			return this.system_layer;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ogp();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
