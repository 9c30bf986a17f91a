/*
 * Backs the attribute editing view for one feature. It builds the observable list of editable
 * attributes and routes a chosen attribute to the edit page that matches its domain or data type.
 * It also drives attachment commands and GPS geometry capture. RefreshAttributesWithEvents must
 * run before the attachment commands, because it is the only place AttachmentFeatureAttribute is
 * set. An attachment that is not yet on disk is downloaded by a thread-pool worker, which posts
 * its result back through the application dispatcher to AttachmentDownloadCompleted. The
 * _loadingWindow field is shared across that round trip and allows one download at a time.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods;
using ESRI.ArcGIS.Mobile.Client.Pages;
using ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures;
using ESRI.ArcGIS.Mobile.Client.WebCam;
using ESRI.ArcGIS.Mobile.Client.Windows;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using MessageBox = ESRI.ArcGIS.Mobile.Client.Windows.MessageBox;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
   public class AttributeEditViewModel : INotifyPropertyChanged
   {
      /// <summary>
      /// Static routed commands owned by this type, each given display text and a name; being
      /// static, every instance and every view shares the same command objects.
      /// </summary>
      public static readonly RoutedUICommand OpenAttachmentCommand = new RoutedUICommand("Open Attachment", "OpenAttachmentCommand", typeof(AttributeEditViewModel));
      public static readonly RoutedUICommand AddFileAttachmentCommand = new RoutedUICommand("Add Attachment File", "AddFileAttachmentCommand", typeof(AttributeEditViewModel));
      public static readonly RoutedUICommand CameraAttachmentCommand = new RoutedUICommand("Add Attachment Camera", "CameraAttachmentCommand", typeof(AttributeEditViewModel));
      public static readonly RoutedUICommand UseGPSCommand = new RoutedUICommand("Use GPS", "UseGPSCommand", typeof(AttributeEditViewModel));
      public static readonly RoutedUICommand StopGeometryCollectionCommand = new RoutedUICommand("Stop Geometry Collection", "StopGeometryCollectionCommand", typeof(AttributeEditViewModel));

      /// <summary>
      /// Non-null only while an attachment download is in flight. OpenAttachmentCommandExecute
      /// refuses to start a second download while it is set, and AttachmentDownloadCompleted closes
      /// and clears it.
      /// </summary>
      private LoadingWindow _loadingWindow;
      /// <summary>
      /// Backing list exposed through Attributes; it is cleared and refilled in place rather than
      /// replaced, so bindings to the collection keep seeing the changes.
      /// </summary>
      ObservableCollection<ESRI.ArcGIS.Mobile.Client.FeatureAttribute> _attributes = new ObservableCollection<ESRI.ArcGIS.Mobile.Client.FeatureAttribute>();
      private ObservableCollection<object> _menuItems;
      private UICommand _deleteAttachmentCommand;
      /// <summary>
      /// Holds the attribute last handed to EditAttributeCommandExecute.
      /// </summary>
      private ESRI.ArcGIS.Mobile.Client.FeatureAttribute attribute;
      /// <summary>
      /// Holds the text of an exception thrown by the background download; it is written on the
      /// worker thread and read on the UI thread when opening the downloaded file fails.
      /// </summary>
      private string _errorString;

      /// <summary>
      /// The feature is only stored here; the attribute list stays empty until
      /// RefreshAttributesWithEvents is called.
      /// </summary>
      public AttributeEditViewModel(ESRI.ArcGIS.Mobile.Client.Feature feature)
      {
         Feature = feature;
      }

      public ESRI.ArcGIS.Mobile.Client.Feature Feature { get; private set; }

      public ObservableCollection<ESRI.ArcGIS.Mobile.Client.FeatureAttribute> Attributes
      {
         get
         {
            return this._attributes;
         }
      }

      /// <summary>
      /// Set only by RefreshAttributesWithEvents, so it is null before that call or when the
      /// feature has no attachment attribute; the add, camera and delete paths read it without a
      /// null check.
      /// </summary>
      public AttachmentFeatureAttribute AttachmentFeatureAttribute { get; private set; }

      /// <summary>
      /// Raised at the end of every RefreshAttributesWithEvents call, including when Feature is
      /// null and the list is left empty.
      /// </summary>
      public event EventHandler CreatingFeatureAttributes;

      private GeometryCollectionMethod _gpsVertexCollectionMethod;
      /// <summary>
      /// Created on first use and then reused, so StopGeometryCollection stops the same collection
      /// method that UseGPSLocationCommandExecute started.
      /// </summary>
      internal GeometryCollectionMethod GeometryCollection
      {
         get
         {
            if (_gpsVertexCollectionMethod == null)
            {
               _gpsVertexCollectionMethod = new GpsVertexGeometryCollectionMethod();
            }
            return _gpsVertexCollectionMethod;
         }
      }

      /// <summary>
      /// Picks an edit page by checking in order: coded value domain, numeric type, DateTime,
      /// picture column. A numeric field with a domain therefore gets the coded value page. For
      /// example, a DateTime column with no domain opens EditDateAttributePage.
      /// </summary>
      internal void EditAttributeCommandExecute(ESRI.ArcGIS.Mobile.Client.FeatureAttribute featureAttribute)
      {
         attribute = featureAttribute;
         ESRI.ArcGIS.Mobile.Client.DataColumnFeatureAttribute featureAttr = attribute as ESRI.ArcGIS.Mobile.Client.DataColumnFeatureAttribute;
         IPage page = null;
         if (featureAttr != null)
         {
            if (featureAttr.CodedValueDomain != null)
            {
               page = new ESRI.ArcGIS.Mobile.Client.Pages.EditCodedValueAttributePage() { Attribute = attribute, Title = Properties.Resources.EditAttributes };
            }
            else
            {
               if (Utility.IsNumeric(featureAttr.Column.DataType))
               {
                  page = new ESRI.ArcGIS.Mobile.Client.Pages.EditNumericAttributePage() { Attribute = attribute, Title = Properties.Resources.EditAttributes };
               }
               else if (featureAttr.Column.DataType == typeof(DateTime))
               {
                  page = new ESRI.ArcGIS.Mobile.Client.Pages.EditDateAttributePage() { Attribute = attribute, Title = Properties.Resources.EditAttributes };
               }
               else if (Utility.IsPictureColumn(featureAttr.Column))
               {
                  // The picture page transitions at once and returns, skipping the shared
                  // transition below; the as cast yields null when the attribute is not a
                  // PictureFeatureAttribute.
                  ESRI.ArcGIS.Mobile.Client.Pages.EditPictureAttributePage editPicturePage = new ESRI.ArcGIS.Mobile.Client.Pages.EditPictureAttributePage();
                  PictureFeatureAttribute pictureFeatureAttribute = attribute as PictureFeatureAttribute;
                  editPicturePage.PictureFeatureAttribute = pictureFeatureAttribute;
                  editPicturePage.Title = ESRI.ArcGIS.Mobile.Client.Properties.Resources.EditAttribute;
                  MobileApplication.Current.Transition(editPicturePage);
                  return;
               }
            }
         }
         // Fallback for attributes that are not data column attributes and for column types
         // matched by none of the checks above.
         if (page == null)
         {
            page = new ESRI.ArcGIS.Mobile.Client.Pages.EditTextAttributePage() { Attribute = attribute, Title = Properties.Resources.EditAttributes };
         }

         if (page != null)
            MobileApplication.Current.Transition(page);
      }

      /// <summary>
      /// True only when there is a feature, its source has an attachment manager that allows edits,
      /// and the source info allows attachments; the &amp;&amp; chain stops before AllowEdits is
      /// read when AttachmentManager is null.
      /// </summary>
      internal bool AddAttachmentCommandCanExecute()
      {
         if (Feature == null)
            return false;

         if (Feature.FeatureSource.AttachmentManager != null && Feature.FeatureSource.AttachmentManager.AllowEdits && Feature.FeatureSourceInfo.AllowAttachments)
            return true;

         return false;
      }

      /// <summary>
      /// Starts file selection for the feature and refreshes the attachment attribute as soon as
      /// the start call returns, unlike the camera path, which waits for a completion event.
      /// </summary>
      internal void AddAttachmentCommandExecute()
      {
         ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods.FileAttachmentCollectionMethod attachmentCollectionMethod = new ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods.FileAttachmentCollectionMethod();
         attachmentCollectionMethod.AttachmentCollectionStart(Feature);
         AttachmentFeatureAttribute.Refresh();
      }

      /// <summary>
      /// Enabled only when there is a feature and at least one camera is available.
      /// </summary>
      internal bool CameraAttachmentCommandCanExecute()
      {
         if (Feature == null)
            return false;
         if (CameraService.AvailableCameras.Count > 0)
            return true;
         return false;
      }

      /// <summary>
      /// The completion handler subscribed here refreshes AttachmentFeatureAttribute once the
      /// camera capture finishes.
      /// </summary>
      internal void CameraAttachmentCommandExecute()
      {
         ESRI.ArcGIS.Mobile.Client.AttachmentCollectionMethods.CameraAttachmentCollectionMethod attachmentCollectionMethod = new CameraAttachmentCollectionMethod();
         attachmentCollectionMethod.AttachmentCollectionStart(Feature);
         attachmentCollectionMethod.AttachmentCollectionCompleted += new EventHandler<AttachmentCollectionCompletedEventArgs>(attachmentCollectionMethod_AttachmentCollectionCompleted);
      }

      /// <summary>
      /// Returns false without starting collection when the GPS is closed and the user declines to
      /// connect. On Yes, OpenAsync is called without waiting, so collection starts while the
      /// connection may still be opening. Returns true once collection has started.
      /// </summary>
      internal bool UseGPSLocationCommandExecute()
      {
         if (!MobileApplication.Current.GpsConnectionManager.Connection.IsOpen)
         {
            MessageBoxResult result = MessageBox.ShowDialog(Properties.Resources.GPSisdiconnectedQ, Properties.Resources.ConnectToGPS, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result != MessageBoxResult.Yes)
            {
               return false;
            }
            MobileApplication.Current.GpsConnectionManager.OpenAsync();            
         }
         if (Feature.Geometry == null)
         {
            // Create initial geometry with correct geometry type (one that is more general within same simple feature type)
            GeometryCollection.StartGeometryCollection(Geometry.Create(Feature.FeatureSource.GeometryType));
         }
         else
         {
            // A feature that already has geometry starts collection from that geometry.
            GeometryCollection.StartGeometryCollection(Feature.Geometry);
         }
         return true;
      }

      /// <summary>
      /// Goes through the lazy GeometryCollection getter, so calling this before any start creates
      /// a collection method just to stop it.
      /// </summary>
      internal void StopGeometryCollection()
      {
         GeometryCollection.StopGeometryCollection();
      }

      /// <summary>
      /// Built once and holds a single menu item, for DeleteAttachmentCommand.
      /// </summary>
      public ObservableCollection<object> MenuItems
      {
         get
         {
            if (_menuItems == null)
            {
               _menuItems = new ObservableCollection<object>();
               _menuItems.Add(Utility.CreateCommandMenuItem(DeleteAttachmentCommand));
            }
            return _menuItems;
         }
      }

      /// <summary>
      /// Created once, so every caller shares one command instance; its enabled state comes from
      /// DeleteAttachmentCommandCanExecute.
      /// </summary>
      public IUICommand DeleteAttachmentCommand
      {
         get
         {
            if (_deleteAttachmentCommand == null)
            {
               _deleteAttachmentCommand = new UICommand(Properties.Resources.DeleteAttachments, param => DeleteAttachmentCommandExecute(), param => DeleteAttachmentCommandCanExecute());
            }
            return _deleteAttachmentCommand;
         }
      }

      /// <summary>
      /// Enabled only when the attachment attribute exists and lists at least one attachment.
      /// </summary>
      private bool DeleteAttachmentCommandCanExecute()
      {
         if (AttachmentFeatureAttribute != null && AttachmentFeatureAttribute.AttachmentItems.Count > 0)
         {
            return true;
         }
         return false;
      }

      /// <summary>
      /// Copies the current items into a new collection, so the delete page gets its own list of
      /// the same item objects; changes to that list leave
      /// AttachmentFeatureAttribute.AttachmentItems unchanged.
      /// </summary>
      private void DeleteAttachmentCommandExecute()
      {
         DeleteAttachmentsPage page = new DeleteAttachmentsPage();
         ObservableCollection<AttachmentItem> attachments = new ObservableCollection<AttachmentItem>();
         foreach (AttachmentItem item in AttachmentFeatureAttribute.AttachmentItems)
         {
            attachments.Add(item);
         }

         page.Attachments = attachments;
         page.Feature = Feature;

         MobileApplication.Current.Transition(page);
      }

      void attachmentCollectionMethod_AttachmentCollectionCompleted(object sender, AttachmentCollectionCompletedEventArgs e)
      {
         AttachmentFeatureAttribute.Refresh();
      }

      /// <summary>
      /// Updates the list in place without raising CreatingFeatureAttributes. Geometry entries are
      /// swapped for the feature's current GeometryAttribute, and every other entry refreshes
      /// itself. RemoveAt followed by Insert at the same index keeps the count unchanged, so the
      /// loop index stays aligned.
      /// </summary>
      internal void RefreshAttributes()
      {
         for (int i = 0; i < Attributes.Count; i++)
         {
            if (Attributes[i] is ESRI.ArcGIS.Mobile.Client.GeometryFeatureAttribute)
            {
               Attributes.RemoveAt(i);
               Attributes.Insert(i, Feature.GeometryAttribute as ESRI.ArcGIS.Mobile.Client.FeatureAttribute);
            }
            else
            {
               Attributes[i].Refresh();
            }
         }
      }

      /// <summary>
      /// Rebuilds the list from scratch. The geometry attribute goes first, then collectable
      /// attributes for a new feature or updatable ones for an existing feature, and the attachment
      /// attribute goes last if there is one.
      /// </summary>
      internal void RefreshAttributesWithEvents()
      {
         _attributes.Clear();
         if (Feature != null)
         {
            _attributes.Add(Feature.GeometryAttribute as ESRI.ArcGIS.Mobile.Client.FeatureAttribute);
            if (Feature.IsNew)
            {
               foreach (ESRI.ArcGIS.Mobile.Client.FeatureAttribute feaAtt in Feature.GetCollectableAttributes())
               {
                  _attributes.Add(feaAtt);
               }

               // Remove the attributes that are already specified in unique value definition
               ESRI.ArcGIS.Mobile.FeatureCaching.UniqueValueFeatureType uvfType = Feature.FeatureType as ESRI.ArcGIS.Mobile.FeatureCaching.UniqueValueFeatureType;
               if (uvfType != null && uvfType.UniqueValue != null)
               {
                  // Walks backwards so RemoveAt does not shift items not yet visited. For example,
                  // with [geometry, A, B, C] and unique value keys {B}, index 3 keeps C, index 2
                  // removes B, and indices 1 and 0 are still checked.
                  for (int i = _attributes.Count - 1; i >= 0; i--)
                  {
                     DataColumnFeatureAttribute dataColumnAtt = _attributes[i] as DataColumnFeatureAttribute;
                     if (dataColumnAtt != null && uvfType.UniqueValue.ContainsKey(dataColumnAtt.Column.ColumnName))
                     {
                        _attributes.RemoveAt(i);
                     }
                  }
               }
            }
            else
            {
               foreach (ESRI.ArcGIS.Mobile.Client.FeatureAttribute feaAtt in Feature.GetUpdatableAttributes())
               {
                  _attributes.Add(feaAtt);
               }
            }

            // Stored in the property as well as added to the list, because the attachment commands
            // reach it through the property.
            AttachmentFeatureAttribute = Feature.AttachmentAttribute;
            if (AttachmentFeatureAttribute != null)
            {
               _attributes.Add(AttachmentFeatureAttribute);
            }
         }
         OnCreatingFeatureAttributes();
      }

      private void OnCreatingFeatureAttributes()
      {
         // Copying to a local keeps the null check and the call on the same delegate, even if a
         // subscriber detaches in between.
         EventHandler handler = CreatingFeatureAttributes;
         if (handler != null)
            handler(this, EventArgs.Empty);
      }

      /// <summary>
      /// Signature used to marshal the download result back to the UI thread through the
      /// dispatcher.
      /// </summary>
      private delegate void AttachmentDownloadCompletedDelegate(string storagePath, Attachment attachment);

      /// <summary>
      /// Expects an AttachmentItem, and an empty TempLocation does nothing. A file that exists is
      /// opened with the shell's associated application. Otherwise the attachment is downloaded in
      /// the background and opened when the download is done.
      /// </summary>
      internal void OpenAttachmentCommandExecute(object param)
      {
         string filePath = string.Empty;
         ESRI.ArcGIS.Mobile.Client.AttachmentItem attachmentItem = param as ESRI.ArcGIS.Mobile.Client.AttachmentItem;
         filePath = attachmentItem.TempLocation;

         if (!string.IsNullOrEmpty(filePath))
         {
            if (System.IO.File.Exists(filePath))
            {
               try
               {
                  // UseShellExecute with the Open verb lets the operating system pick the program
                  // registered for the file type; disposing the Process object afterwards releases
                  // only the handle, not the launched program.
                  using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
                  {
                     proc.StartInfo.FileName = filePath;
                     proc.StartInfo.Verb = "Open";
                     proc.StartInfo.UseShellExecute = true;
                     proc.Start();
                  }
               }
               catch (Exception)
               {
                  //no application assosiated to open the extenstion type
                  MessageBoxResult result = MessageBox.ShowDialog(Application.Current.MainWindow, Properties.Resources.ErrorOpeningAttachments, Properties.Resources.Error, MessageBoxButton.YesNo, MessageBoxImage.Question);
                  // On Yes the path is copied so the user can open the file some other way.
                  if (result == MessageBoxResult.Yes)
                  {
                     // Copy path to the clipboard
                     Clipboard.SetText(filePath);
                  }
               }
            }
            else
            {
               // Only one download may run at a time; a second request while the loading window is
               // open throws instead of queuing.
               if (_loadingWindow != null)
                  throw new InvalidOperationException(Properties.Resources.AlreadyretrievingAttachmentsfromServer);
               _loadingWindow = new LoadingWindow();
               _loadingWindow.Owner = Application.Current.MainWindow;
               _loadingWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
               _loadingWindow.Message = Properties.Resources.DownloadingAttachmentsfromServer;
               // Show is non-modal, so this method returns and the UI thread stays free while the
               // worker runs.
               _loadingWindow.Show();
               ThreadPool.QueueUserWorkItem(DownloadAttachmentCallback, attachmentItem.Attachment);
            }
         }
      }

      /// <summary>
      /// Runs on a thread-pool thread. The download call depends on whether the layer is backed by
      /// a mobile cache or a feature service, and any exception leaves the storage path empty.
      /// </summary>
      private void DownloadAttachmentCallback(object attachment)
      {
         string storagePath = string.Empty;
         Attachment cachedAttachment = attachment as Attachment;
         try
         {
            if (Feature.FeatureSourceInfo.CacheMapLayerInfo is MobileCacheMapLayerInfo)
            {
               storagePath = Feature.OnDemandDownloadAttachmentFromMobileService(cachedAttachment);
               }
               else
               {
                  storagePath = Feature.OnDemandDownloadAttachmentFromFeatureService(cachedAttachment);
               }
            }
            catch (Exception ex)
            {
               _errorString = ex.ToString();
               storagePath = string.Empty;
         }
         finally
         {
            // Placed in finally so completion always reaches the UI thread, even after a failure;
            // that closes the loading window and allows downloads again.
            MobileApplication.Current.Dispatcher.BeginInvoke(new AttachmentDownloadCompletedDelegate(AttachmentDownloadCompleted), storagePath, cachedAttachment);
         }
      }

      /// <summary>
      /// Runs on the UI thread through the dispatcher. Closing and clearing the loading window
      /// first allows downloads again whatever the outcome, and an empty storage path shows the
      /// download error.
      /// </summary>
      private void AttachmentDownloadCompleted(string storagePath, Attachment attachment)
      {
         _loadingWindow.Close();
         _loadingWindow = null;

         if (!string.IsNullOrEmpty(storagePath))
         {
            //open the downloaded attachment file if the type is appropriate
            try
            {
               using (System.Diagnostics.Process proc = new System.Diagnostics.Process())
               {
                  proc.StartInfo.FileName = storagePath;
                  proc.StartInfo.Verb = "Open";
                  proc.StartInfo.UseShellExecute = true;
                  proc.Start();
               }
            }
            catch (Exception)
            {
               // A stored download error message is shown instead of the clipboard offer.
               if (!string.IsNullOrEmpty(_errorString))
               {
                  ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Application.Current.MainWindow, _errorString, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
               {
                  //no application assosiated to open the extenstion type
                  MessageBoxResult result = MessageBox.ShowDialog(Application.Current.MainWindow, Properties.Resources.ErrorOpeningAttachments, Properties.Resources.Error, MessageBoxButton.YesNo, MessageBoxImage.Question);
                  if (result == MessageBoxResult.Yes)
                  {
                     // Copy path to the clipboard
                     Clipboard.SetText(storagePath);
                  }
               }
            }
         }
         else
         {
            ESRI.ArcGIS.Mobile.Client.Windows.MessageBox.ShowDialog(Properties.Resources.ErrorDownloadingAttachments, Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Error);
         }
      }

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Raises PropertyChanged for the named property only when there are subscribers.
      /// </summary>
      private void OnPropertyChanged(string propertyName)
      {
         if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
   }
}
