using System;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using ESRI.ArcGIS.Mobile.FeatureCaching;

namespace ESRI.ArcGIS.Mobile.Client
{
    using Image = System.Drawing.Image;

	/// <summary>
	/// Represents a FeatureAtribute object as a picture, where the attribute's value will be exposed as a picture blob in a row.
	/// </summary>
	/// <remarks>
	/// The underlying column for this feature attribute must be of one of the supported picture column type names specified by 
	/// the <see cref="FeatureSource"/>, <b>PictureColumnTypeName</b> property.
	/// </remarks>
	public class PictureFeatureAttribute : DataColumnFeatureAttribute
	{
		ImageSource _imageSource;

		/// <summary>
		/// Initializes a new instance of the <see cref="PictureFeatureAttribute"/> class.
		/// </summary>
		/// <param name="feature">Indicates the feature that owns this attribute.</param>
		/// <param name="dataRow">The underlying data row.</param>
		/// <param name="index">The index of the column in the data row.</param>
		/// <exception cref="System.ArgumentException">
		/// Thrown when the column with the specified index in the data row is not
		/// a picture column.
		/// </exception>
		internal PictureFeatureAttribute(Feature feature, FeatureDataRow dataRow, int index) :
			base(feature, dataRow, index)
		{
			// The base constructor has already read the row before this type check can throw.
			if (!Utility.IsPictureColumn(dataRow.Table.Columns[index]))
				throw new ArgumentException("Data row column is not a picture type.");

			_imageSource = LoadImageSourceFromRow();
		}

		/// <summary>
		/// Gets or sets the value for attribute.
		/// </summary>
		/// <remarks>
		/// If you set the value directly, there will be a problem in updating the display image in
		/// the client application, so consider setting the <see cref="ImageSource"/> property instead. 
		/// </remarks>
		public override object Value
		{
			get
			{
				return base.Value;
			}
			set
			{
				if (!IsEditable)
					throw new InvalidOperationException("Feature attribute is not editable.");

				// This is a reference comparison, so an equal but separate byte array still
				// triggers a reload.
				if (this.Value == value)
					return;

				// Unlike DataColumnFeatureAttribute, this setter writes only base.Value and never
				// the row. The image is then reloaded from the row, which may not reflect the new
				// value.
				base.Value = value;

				_imageSource = LoadImageSourceFromRow();
				OnPropertyChanged("ImageSource");
			}
		}

		/// <summary>
		/// Gets or sets the image representing the picture data of the current attribute.
		/// </summary>
		/// <remarks>
		/// Getting this property returns the image loaded from the row. Setting it saves the image to the row,
		/// as a JPEG bitmap for raster picture columns or as the bytes of the image file for blob picture columns.
		/// </remarks>
		public ImageSource ImageSource
		{
			get
			{
				return _imageSource;
			}
			set
			{
				SaveImageSourceToRow(value);
				_imageSource = value;
				OnPropertyChanged("ImageSource");
			}
		}

		private ImageSource LoadImageSourceFromRow()
		{
            // Null and DBNull both mean no picture.
            if (Row[ColumnIndex] == null)
				return null;
            
            if (Row[ColumnIndex] == DBNull.Value)
				return null;

            ImageSource imgSource = null;

            if (Utility.IsRasterPictureColumn(this.Column))
            {
                Bitmap bitmap = Row[ColumnIndex] as Bitmap;
				try
				{
					imgSource = BitmapSourceCache.Convert(bitmap);
				}
				catch (Exception e)
				{
					Console.WriteLine(e.Message);
				}
			}
            else if (Utility.IsBlobPictureColumn(Column))
            {
                byte[] bytes = Row[ColumnIndex] as byte[];
                if ((bytes != null) && (bytes.Length > 0))
                {
                    using (MemoryStream ms = new MemoryStream(bytes))
                    {
                        BitmapImage bitmap = new BitmapImage();
						bitmap.BeginInit();
						// OnLoad reads the whole stream during EndInit, so the image outlives the
						// MemoryStream disposed just below. Freezing lets it be used from other
						// threads.
						bitmap.CacheOption = BitmapCacheOption.OnLoad;
                        bitmap.StreamSource = ms;
						bitmap.EndInit();
						imgSource = (BitmapImage)bitmap.GetAsFrozen();
                    }
                }
            }

            return imgSource;
		}

		private void SaveImageSourceToRow(ImageSource imageSource)
		{
			BitmapSource bitmapSource = imageSource as BitmapSource;
			// Any ImageSource that is not a BitmapSource clears the value.
			if (bitmapSource == null)
			{
				base.Value = null;
				return;
			}

            if (Utility.IsRasterPictureColumn(this.Column))
            {
                MemoryStream stream = new MemoryStream();
                JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                // Raster columns store a JPEG re-encode, so the image quality changes on each
                // save.
                encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                encoder.Save(stream);
                base.Value = new Bitmap(stream);
            }
            else if (Utility.IsBlobPictureColumn(this.Column))
            {
                // Blob columns store the original file bytes read from the image's source path.
                // Images without a source URI are stored as JPEG bytes instead.
                BitmapImage bitmapImage = bitmapSource as BitmapImage;
                if (bitmapImage != null && bitmapImage.UriSource != null)
                {
                    base.Value = File.ReadAllBytes(bitmapImage.UriSource.OriginalString);
                }
                else
                {
                    MemoryStream stream = new MemoryStream();
                    JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                    encoder.Frames.Add(BitmapFrame.Create(bitmapSource));
                    encoder.Save(stream);
                    base.Value = stream.ToArray();
                }
            }
		}
	}
}
