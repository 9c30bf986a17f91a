/*
 * Owns an IGPRasterData pointer handed in at construction and releases it through ReleasePointer
 * on Dispose.
 */
namespace msclr._detail
{
	internal unsafe partial class RasterDataHandle : System.IDisposable
	{
		private esriGeoprocessing.IGPRasterData* ptr;

		public RasterDataHandle(esriGeoprocessing.IGPRasterData* p)
		{
			ptr = p;
		}

		public esriGeoprocessing.IGPRasterData* Pointer
		{
			get { return ptr; }
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the pointer; with disposing false, ptr is left
			// untouched.
			if (disposing)
			{
				ReleasePointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}
}
