using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	/// <summary>
	/// Displays the viewable attributes of a feature.
	/// </summary>
	public partial class AttributeDisplayControl : UserControl
	{
		#region dependency properties
		/// <summary>
		/// The Feature dependency property.
		/// </summary>
		public static readonly DependencyProperty FeatureProperty =
				DependencyProperty.Register("Feature", typeof(Feature), typeof(AttributeDisplayControl),
				new FrameworkPropertyMetadata(OnFeaturePropertyChanged));
		#endregion

		#region private fields
		ObservableCollection<FeatureAttribute> _attributes = new ObservableCollection<FeatureAttribute>();
		#endregion

		#region constructor
		/// <summary>
		/// Constructs an instance of the AttributeDisplayControl class.
		/// </summary>
		public AttributeDisplayControl()
		{
			InitializeComponent();
		}

		#endregion

		#region public properties

		/// <summary>
		/// Gets or sets the feature.
		/// </summary>
		public Feature Feature
		{
			get { return (Feature)this.GetValue(FeatureProperty); }
			set { this.SetValue(FeatureProperty, value); }
		}

		public ObservableCollection<FeatureAttribute> Attributes
		{
			get { return _attributes; }
		}
		#endregion

		#region public events

		/// <summary>
		/// Occurs after the Feature.Attributes collection has been made.
		/// </summary>
		public event EventHandler CreatingFeatureAttributes;

		/// <summary>
		/// Occurs after the control has made a Feature.Attributes collection to view. This event is inherited by the
		/// MapBrowserPage, ResultPages, and FeatureAttributeGridPage. Any control on those pages can subscribe to the 
		/// static version of this event to modify the Feature.Attributes when an AttributeDisplayControl is being constructed.
		/// </summary>
		public static event EventHandler<AttributeDisplayControlEventArgs> ControlCreatingFeatureAttributes;

		#endregion

		#region private methods
		/// <summary>
		/// Runs on every Feature change, null included; a null feature leaves the list empty but
		/// both events still fire.
		/// </summary>
		private static void OnFeaturePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			AttributeDisplayControl thisControl = d as AttributeDisplayControl;

			Feature feature = e.NewValue as Feature;

			// Cleared first so a new feature never shows rows left from the previous one.
			thisControl._attributes.Clear();

			if (feature != null)
			{			
				var attributes = feature.GetAttributes(feature.FeatureLayerInfo.GetDisplayableColumnNames());

				foreach (FeatureAttribute attribute in attributes)
				{
					if (attribute.IsViewable)
						thisControl._attributes.Add(attribute);
				}
			}

			// The instance event fires before the static one, so per-control handlers see the list
			// before global handlers.
			thisControl.OnCreatingFeatureAttributes();

			OnControlCreatingFeatureAttributes(thisControl);
		}

		/// <summary>
		/// Writes the picture to a temporary JPEG and opens it in the default viewer; any failure
		/// is swallowed and the cursor is always restored.
		/// </summary>
		private void Image_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			Cursor currentCursor = this.Cursor;
			this.Cursor = Cursors.Wait;
			try
			{
				FrameworkElement image = sender as FrameworkElement;
				if (image == null)
					return;

				PictureFeatureAttribute pictureAttribute = image.DataContext as PictureFeatureAttribute;
				if (pictureAttribute == null)
					return;

				BitmapSource bitmapSource = pictureAttribute.ImageSource as BitmapSource;
				if (bitmapSource == null)
					return;

				// Save the image
				JpegBitmapEncoder encoder = new JpegBitmapEncoder();
				encoder.Frames.Add(BitmapFrame.Create(bitmapSource));

				string fileName = MobileApplication.Current.GetTempFileName(".jpg");

				// OpenWrite does not truncate, so this relies on GetTempFileName returning a new
				// file each time.
				using (FileStream fileStream = File.OpenWrite(fileName))
					encoder.Save(fileStream);

				Utility.OpenFile(fileName);
			}
			catch (Exception)
			{
				// Surress
			}
			finally
			{
				this.Cursor = currentCursor;
			}
		}/// <summary>
		/// Raises the event
		/// </summary>
		private void OnCreatingFeatureAttributes()
		{
			if (this.CreatingFeatureAttributes != null)
				this.CreatingFeatureAttributes(this, EventArgs.Empty);
		}

		private static void OnControlCreatingFeatureAttributes(AttributeDisplayControl control)
		{
			// Static event: sender is always null and the control travels in the event args.
			if (ControlCreatingFeatureAttributes != null)
				ControlCreatingFeatureAttributes(null, new AttributeDisplayControlEventArgs(control));
		}

		#endregion
	}

	/// <summary>
	/// EventArgs class containing an AttributeDisplayControl for the <see cref="AttributeDisplayControl.ControlCreatingFeatureAttributes"/> event .
	/// </summary>
	public class AttributeDisplayControlEventArgs : EventArgs
	{
		/// <summary>
		/// Constructs an instance of AttributeDisplayControlEventArgs.
		/// </summary>
		/// <param name="control"></param>
		public AttributeDisplayControlEventArgs(AttributeDisplayControl control)
		{
			this.Control = control;
		}

		/// <summary>
		/// Gets or sets the control.
		/// </summary>
		public AttributeDisplayControl Control { get; set; }
	}
}
