using System;
using System.Drawing;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    /// <summary>
    /// Marks a point with a flag image from the resources, its foot on the point.
    /// </summary>
    public class PushPinSymbol : Symbol
    {
        private readonly string _imageName;
        private Bitmap _image;

        /// <summary>
        /// A push pin drawn with the client's "PushPin" icon.
        /// </summary>
        public PushPinSymbol()
            : this("PushPin")
        {
        }

        public PushPinSymbol(string imageName)
        {
            _imageName = imageName;
        }

        private Bitmap Image
        {
            get
            {
                if (_image == null)
                {
                    _image = Utility.GetResourceIcon(_imageName, IconSize.Small);
                }
                return _image;
            }
        }

        public override int FringeSize
        {
            get { return Image == null ? 0 : Math.Max(Image.Width, Image.Height); }
        }

        public override void DrawPoint(MapSurface mapSurface, Coordinate coordinate)
        {
            if (coordinate == null || coordinate.IsEmpty || Image == null)
            {
                return;
            }
            System.Drawing.Point p = mapSurface.Map.ToClient(coordinate);
            mapSurface.Graphics.DrawImage(Image, p.X, p.Y - Image.Height);
        }
    }
}
