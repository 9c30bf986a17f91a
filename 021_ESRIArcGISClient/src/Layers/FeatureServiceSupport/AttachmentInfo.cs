/*
 * Data-contract types for feature service attachment JSON: the attachment list, each attachment's
 * metadata, and add and delete results. An AttachmentInfo gets its download Uri from SetUri and
 * its owning layer, feature and list from SetOwner. Its Delete command works only after SetOwner,
 * then removes the entry from that list once the layer reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Globalization;


namespace ESRI.ArcGIS.Client.Layers.FeatureServiceSupport
{
    /// <summary>
    /// Wrapper that matches the JSON object whose "attachmentInfos" array holds the attachments.
    /// </summary>
    [DataContract]
    internal sealed class AttachmentInfos
    {
        [DataMember(Name="attachmentInfos")]
        public ObservableCollection<AttachmentInfo> Infos { get; internal set; }
    }

    /// <summary>
    /// Metadata for one attachment, filled by deserialization through the DataMember names.
    /// </summary>
    [DataContract]
    public sealed class AttachmentInfo
    {
        private AttachmentInfo()
        {
        }

        [DataMember(Name="id")]
        public string ID { get; internal set; }
        [DataMember(Name="contentType")]
        public string ContentType { get; internal set; }
        [DataMember(Name="size")]
        public long Size { get; internal set; }
        [DataMember(Name="name")]
        public string Name { get; internal set; }

        public Uri Uri { get; private set; }
        /// <summary>
        /// Builds "{serviceUrl}/{objectID}/attachments/{ID}"; for example, serviceUrl S, objectID
        /// "12" and ID "3" give "S/12/attachments/3". UriKind.Absolute requires serviceUrl to form
        /// an absolute address.
        /// </summary>
        internal void SetUri(string serviceUrl, string objectID)
        {
            Uri = new Uri(string.Format(CultureInfo.InvariantCulture, "{0}/{1}/attachments/{2}", serviceUrl, objectID, ID), UriKind.Absolute);
        }

        private FeatureLayer layer;
        private string featureID;
        private AttachmentInfos list;
        /// <summary>
        /// Gives the Delete command what it needs: the layer that performs the request, the feature
        /// ID, and the list the entry removes itself from.
        /// </summary>
        internal void SetOwner(FeatureLayer layer, string featureID, AttachmentInfos list)
        {
            this.featureID = featureID;
            this.layer = layer;
            this.list = list;
        }

        private DelegateCommand deleteCommand;
        /// <summary>
        /// The command is created on first access and then reused.
        /// </summary>
        public ICommand Delete
        {
            get
            {
                if (deleteCommand == null)
                {
                    deleteCommand = new DelegateCommand(o =>
                    {
                        layer.DeleteAttachment(featureID, new[] { ID }, results =>
                        {
                            // Only a non-empty result whose first entry reports Success changes
                            // local state; otherwise the entry stays and the command remains
                            // executable.
                            if ((results != null) &&
                                (results.Length > 0) &&
                                (results[0].Success))
                            {
                                list.Infos.Remove(this);
                                // Clearing the layer and feature ID makes CanExecute return false,
                                // and raising CanExecuteChanged tells bound controls to disable.
                                layer = null;
                                featureID = null;
                                deleteCommand.RaiseCanExecuteChanged();
                            }
                        }, null);
                    },
                    o =>
                    {
                        // False until SetOwner supplies a layer and a non-empty feature ID, and
                        // false again after a successful delete.
                        return ((layer != null) && (!string.IsNullOrEmpty(featureID)));
                    });
                }
                return deleteCommand;
            }
        }
    }

    /// <summary>
    /// Represents the result of a add or delete attachment operation on a FeatureLayer.
    /// </summary>
    [DataContract]
    public  sealed class AttachmentResult
    {
        internal AttachmentResult()
        {
        }

        [DataMember(Name="objectId")]
        public int ObjectID { get; internal set; }
        [DataMember(Name="globalId")]
        public int GlobalID { get; internal set; }
        [DataMember(Name="success")]
        public bool Success { get; internal set; }
    }

   
    [DataContract]
    internal sealed class AddAttachmentResults
    {
        [DataMember(Name="addAttachmentResult")]
        public AttachmentResult Result { get; internal set; }
    }

    /// <summary>
    /// Deserialization target for a delete response, which holds one result per attachment ID sent.
    /// </summary>
    [DataContract]
    internal sealed class DeleteAttachmentResults
    {
        internal DeleteAttachmentResults()
        {
        }

        [DataMember(Name="deleteAttachmentResults")]
        public AttachmentResult[] Results { get; internal set; }
    }
}
