/*
 * Reads and writes a project package, a zip whose item info, project document and JPEG thumbnail
 * sit at fixed part paths under /esriinfo, the last two named after the item. Open reads the item
 * info first because its name picks the other two parts. Save deletes and recreates all three
 * parts. ExtractProjectFile returns the serialized project document as text.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.Client;

namespace ESRI.ArcGIS.Mobile.ClientManager.Model
{
	internal class ProjectPackage
	{
		private const string itemInfofile = "/esriinfo/iteminfo.xml";
		/// <summary>
		/// {0} is the item name, so "Roads" gives /esriinfo/project/Roads.amp and
		/// /esriinfo/thumbnail/Roads.jpg.
		/// </summary>
		private const string ampfile = "/esriinfo/project/{0}.amp";
		private const string thumbnailfile = "/esriinfo/thumbnail/{0}.jpg";
		public static ProjectDocument Open(string name, ZipPackage zipPackage)
		{
			XmlReaderSettings settings = new XmlReaderSettings() { ConformanceLevel = ConformanceLevel.Document, IgnoreComments = true, IgnoreProcessingInstructions = true, IgnoreWhitespace = true };
			ProjectDocument document = new ProjectDocument();
			Uri uri = new Uri(itemInfofile, UriKind.Relative);
			PackagePart part;
			// Missing parts are skipped, and the document keeps whatever it held from
			// construction.
			if (zipPackage.PartExists(uri))
			{
				part = zipPackage.GetPart(uri);
				using (Stream stream = part.GetStream())
				{
					XmlSerializer serializer = new XmlSerializer(typeof(PackageItemInfo));
					document.ItemInfo = serializer.Deserialize(stream) as PackageItemInfo;
				}
			}
            // The item info name wins; the name argument is used only when that name is null.
            string itemName = document.ItemInfo.Name == null ? name : document.ItemInfo.Name;
			Uri uri1 = new Uri(string.Format(ampfile, itemName), UriKind.Relative);
			Uri uri2 = new Uri(string.Format(thumbnailfile, itemName), UriKind.Relative);
			if (zipPackage.PartExists(uri1))
			{
				part = zipPackage.GetPart(uri1);
				using (Stream stream = part.GetStream())
				{
					document.ReadXml(XmlReader.Create(stream, settings));
				}
			}
			if (zipPackage.PartExists(uri2))
			{
				part = zipPackage.GetPart(uri2);
				using (Stream stream = part.GetStream())
				{
					// OnLoad caching decodes the image fully now, so the first frame stays usable
					// after the stream is disposed.
					JpegBitmapDecoder decoder = new JpegBitmapDecoder(part.GetStream(), BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
					document.ItemInfo.ThumbnailImageSource = decoder.Frames[0];
				}
			}
			// IsModified is reset after loading so that what was just read counts as unchanged.
			if (document.ItemInfo != null)
			{
				document.ItemInfo.IsModified = false;
			}
			return document;
		}

		public static void Save(string name, Package zipPackage, ProjectDocument document,
			CompressionOption compressionOption)
		{
			Uri uri = new Uri(string.Format(ampfile, name), UriKind.Relative);
			Uri uri1 = new Uri(string.Format(thumbnailfile, name), UriKind.Relative);
			Uri uri2 = new Uri(itemInfofile, UriKind.Relative);
			document.Name = name;
			// Existing parts are deleted first, since Package.CreatePart fails for a URI that
			// already exists.
			if (zipPackage.PartExists(uri))
			{
				zipPackage.DeletePart(uri);
			}
            if (zipPackage.PartExists(uri1))
            {
                zipPackage.DeletePart(uri1);
            }
			if (zipPackage.PartExists(uri2))
			{
				zipPackage.DeletePart(uri2);
			}
			PackagePart part = zipPackage.CreatePart(uri, "text/xml", compressionOption);
			XmlSerializer serializer = new XmlSerializer(typeof(ProjectDocument));

			// The project document is written before Title and Name are updated, so only the item
			// info part gets those values.
			serializer.Serialize(part.GetStream(), document);
			if (!Directory.Exists(Utility.ResourceFileLocation))
			{
				Directory.CreateDirectory(Utility.ResourceFileLocation);
			}
            // An empty title falls back to the package name. ThumbnailName records the relative
            // path, such as thumbnail/Roads.jpg, before the item info is written last.
            if (string.IsNullOrEmpty(document.ItemInfo.Title))
            {
                document.ItemInfo.Title = name;
            }
			document.ItemInfo.Name = name;
			if (document.ItemInfo.ThumbnailImageSource != null)
			{
				part = zipPackage.CreatePart(uri1, "image/jpeg", compressionOption);
				JpegBitmapEncoder jpegEncoder = new JpegBitmapEncoder();
				jpegEncoder.Frames.Add(BitmapFrame.Create(document.ItemInfo.ThumbnailImageSource));
				jpegEncoder.Save(part.GetStream());
				document.ItemInfo.ThumbnailName = string.Format("thumbnail/{0}.jpg", name);
			}
			part = zipPackage.CreatePart(uri2, "text/xml", compressionOption);
			serializer = new System.Xml.Serialization.XmlSerializer(typeof(ESRI.ArcGIS.Mobile.Client.PackageItemInfo));
			serializer.Serialize(part.GetStream(), document.ItemInfo);
			// Status None marks the document as saved.
			document.Status = EditStatus.None;
		}
		public static string ExtractProjectFile(ProjectDocument document)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				XmlSerializer serializer = new XmlSerializer(typeof(ProjectDocument));
				serializer.Serialize(stream, document);
				// The stream is rewound after serializing so that the reader starts at the
				// beginning.
				stream.Position = 0;
				using (StreamReader reader = new StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}

		}
	}
}
