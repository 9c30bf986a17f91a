/*
 * Holds a raw ILayer pointer: op_MemberSelection hands it out unchanged, and Dispose(true) calls
 * ogo and then suppresses finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace msclr._detail
{
	internal partial class NativeLayerHandle : IDisposable
	{
		private unsafe esriCarto.ILayer* system_layer;

		public unsafe NativeLayerHandle(esriCarto.ILayer* system_layer)
		{
			this.system_layer = system_layer;
		}

		[SpecialName]
		public unsafe esriCarto.ILayer* op_MemberSelection()
		{
			return this.system_layer;
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ogo();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
