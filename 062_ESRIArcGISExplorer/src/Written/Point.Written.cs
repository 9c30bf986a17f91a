using System;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Rest of Point: the coordinates. A point not attached to a native object keeps them itself.
	/// </summary>
	public sealed unsafe partial class Point
	{
		private esriGeometry.IPoint* _pwIPoint
		{
			get
			{
				fixed (esriGeometry.IPoint** pCachedValue = &_pwFieldIPoint)
				{
					return _core.GetCachedIPoint(this, pCachedValue);
				}
			}
		}

		private void CheckDetached()
		{
			if (Attached)
			{
				throw NativeHalf.NotAvailable();
			}
		}

		public double X
		{
			get { EntryPointLazy(); CheckDetached(); return _x; }
			set { EntryPointLazy(); CheckDetached(); _x = value; _isEmpty = double.IsNaN(_x) && double.IsNaN(_y); }
		}

		public double Y
		{
			get { EntryPointLazy(); CheckDetached(); return _y; }
			set { EntryPointLazy(); CheckDetached(); _y = value; _isEmpty = double.IsNaN(_x) && double.IsNaN(_y); }
		}

		public double Z
		{
			get { EntryPointLazy(); CheckDetached(); return _z; }
			set { EntryPointLazy(); CheckDetached(); _z = value; }
		}

		public void SetCoordinates(double x, double y)
		{
			EntryPointLazy();
			CheckDetached();
			_x = x;
			_y = y;
			// As in the two-argument constructors, only a point whose X and Y are both NaN is empty.
			_isEmpty = double.IsNaN(_x) && double.IsNaN(_y);
		}

		public void GetCoordinates(out double x, out double y)
		{
			EntryPointLazy();
			CheckDetached();
			x = _x;
			y = _y;
		}

		/// <summary>
		/// Latitude and longitude of the point: its Y and X in a geographic coordinate system; a
		/// projected point is unprojected by the native half.
		/// </summary>
		private void GetLatitudeLongitude(out double latitude, out double longitude)
		{
			EntryPointLazy();
			if (!Attached && CoordinateSystem != null && CoordinateSystem.Type == CoordinateSystemType.Geographic)
			{
				latitude = _y;
				longitude = _x;
				return;
			}
			throw NativeHalf.NotAvailable();
		}

		public string AsMGRS()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public string AsUSNG()
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public bool SetCoordinatesFromMGRS(string mgrs)
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}

		public bool SetCoordinatesFromUSNG(string usng)
		{
			EntryPoint();
			throw NativeHalf.NotAvailable();
		}
	}
}
