/*
 * Sends attachment edits for features to a feature service over HTTP and gathers one result per
 * requested edit. ExecuteAsync checks the parameter and stores it in a field. It then walks the
 * adds, updates and deletes in that order, awaiting one request at a time. Adds and updates each
 * post a multipart form that holds the attachment bytes plus extra fields, while deletes post one
 * URL-encoded form per parent feature. An exception from a single edit is caught and turned into
 * an error result for that item, and the collected lists come back wrapped as read-only
 * collections.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Tasks.Edit
{
  internal sealed class FeatureAttachmentEditTask : TaskBase
  {
    /// <summary>
    /// Parameter of the current run. ExecuteInternal sets it before any request method reads
    /// GeodatabaseVersion or RollbackOnFailure from it, and each later run replaces it.
    /// </summary>
    private FeatureAttachmentEditParameter attachmentEditParameter;

    public FeatureAttachmentEditTask(Uri serviceUri)
      : base(serviceUri)
    {
    }

    /// <summary>
    /// Posts one new attachment to the addAttachment endpoint of its parent feature and maps the
    /// JSON reply to an AttachmentResult. It returns null when the reply yields no parsed result,
    /// and HTTP failures surface as exceptions for ExecuteInternal to catch.
    /// </summary>
    private async Task<AttachmentResult> AddAttachmentAsync(CoreAttachment attachment, CancellationToken cancellationToken)
    {
      if (attachment == null)
        throw new ArgumentNullException("attachment");

      // An empty name is refused as well as a null one, because the name becomes the multipart
      // filename.
      if (string.IsNullOrEmpty(attachment.Name))
        throw new ArgumentNullException("attachment.Name");

      // f=json is always sent. The token and gdbVersion fields are left out entirely when their
      // values are empty.
      var urlParameters = new Dictionary<string, string> { { "f", "json" } };
      if (!string.IsNullOrEmpty(Token))
        urlParameters["token"] = Token;
      if (!string.IsNullOrEmpty(attachmentEditParameter.GeodatabaseVersion))
        urlParameters["gdbVersion"] = attachmentEditParameter.GeodatabaseVersion;

      // For parent ID 12 this gives {ServiceUri}/12/addAttachment.
      string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}/{1}/addAttachment", ServiceUri, attachment.ParentID);
      var httpClient = new ArcGISHttpClient(HttpMessageHandler);
      var formData = new MultipartFormDataContent();
      var byteLength = attachment.Size;
      var byteArray = attachment.GetData();
      // The stream backs the StreamContent, so the post and the reading of the response must
      // finish inside this using block before the stream is disposed.
      using (var stream = new MemoryStream(byteArray))
      {
        var content = new StreamContent(stream);
        var headers = content.Headers;
        // The content length comes from attachment.Size, not from the length of the byte array.
        headers.ContentLength = byteLength;

        var contentDispositionHeaderValue = new ContentDispositionHeaderValue("form-data")
        {
          Name = "\"attachment\""
        };
        var fileName = "\"" + ToUtf8(attachment.Name) + "\"";
        contentDispositionHeaderValue.Parameters.Add(new NameValueHeaderValue("filename", fileName));
        headers.ContentDisposition = contentDispositionHeaderValue;

        MediaTypeHeaderValue typeHeaderValue = null;
        // If Type is null or is not a valid media type, TryParse leaves the value null, and the
        // file part is sent without a Content-Type header.
        MediaTypeHeaderValue.TryParse(attachment.Type, out typeHeaderValue);
        headers.ContentType = typeHeaderValue;

        formData.Add(content);
        // Each extra field becomes its own string part, and its name is wrapped in double quotes;
        // for example, the key f goes out as the quoted name "f".
        foreach (var addCredentialPair in urlParameters)
          formData.Add(new StringContent(addCredentialPair.Value), string.Format("\"{0}\"", addCredentialPair.Key));

        var response = await httpClient.PostAsync(requestUri, formData, cancellationToken).ConfigureAwait(false);
        // EnsureSuccessStatusCode throws on a non-success status, and ExecuteInternal records that
        // exception as this item's error result.
        var jsonString = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
        var jsonDictionary = new JsonDictionary(jsonString);
        var addAttachmentResult = AddAttachmentResult.FromJsonDictionary(attachment, jsonDictionary);
        return addAttachmentResult != null ? addAttachmentResult.Result : null;
      }
    }

    /// <summary>
    /// Maps each UTF-8 byte of the name to one char with the same code value. For example, "é"
    /// encodes to bytes C3 A9 and so becomes the two chars U+00C3 U+00A9, while ASCII names pass
    /// through unchanged.
    /// </summary>
    private static string ToUtf8(string name)
    {
      IEnumerable<byte> byteArray = Encoding.UTF8.GetBytes(name);
      var builder = new StringBuilder();
      foreach (var value in byteArray)
      {
        builder.Append((char)value);
      }
      return builder.ToString();
    }

    /// <summary>
    /// Follows the same multipart flow as AddAttachmentAsync but posts to updateAttachment. It also
    /// adds an attachmentID field holding the attachment's own ID, formatted with the invariant
    /// culture.
    /// </summary>
    private async Task<AttachmentResult> UpdateAttachmentAsync(CoreAttachment attachment, CancellationToken cancellationToken)
    {
      if (attachment == null)
        throw new ArgumentNullException("attachment");

      if (string.IsNullOrEmpty(attachment.Name))
        throw new ArgumentNullException("attachment.Name");

      var urlParameters = new Dictionary<string, string> { { "f", "json" } };
      if (!string.IsNullOrEmpty(Token))
        urlParameters["token"] = Token;
      if (!string.IsNullOrEmpty(attachmentEditParameter.GeodatabaseVersion))
        urlParameters["gdbVersion"] = attachmentEditParameter.GeodatabaseVersion;
      urlParameters["attachmentID"] = string.Format(CultureInfo.InvariantCulture, "{0}", attachment.ID);

      string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}/{1}/updateAttachment", ServiceUri, attachment.ParentID);
      var httpClient = new ArcGISHttpClient(HttpMessageHandler);
      var formData = new MultipartFormDataContent();
      var byteArray = attachment.GetData();
      using (var stream = new MemoryStream(byteArray))
      {
        var content = new StreamContent(stream);
        var headers = content.Headers;
        headers.ContentLength = attachment.Size;

        var contentDispositionHeaderValue = new ContentDispositionHeaderValue("form-data")
        {
          Name = "\"attachment\""
        };
        var fileName = "\"" + ToUtf8(attachment.Name) + "\"";
        contentDispositionHeaderValue.Parameters.Add(new NameValueHeaderValue("filename", fileName));
        headers.ContentDisposition = contentDispositionHeaderValue;

        MediaTypeHeaderValue typeHeaderValue = null;
        MediaTypeHeaderValue.TryParse(attachment.Type, out typeHeaderValue);
        headers.ContentType = typeHeaderValue;

        formData.Add(content);
        foreach (var addCredentialPair in urlParameters)
          formData.Add(new StringContent(addCredentialPair.Value), string.Format("\"{0}\"", addCredentialPair.Key));

        var response = await httpClient.PostAsync(requestUri, formData, cancellationToken).ConfigureAwait(false);
        var jsonString = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
        var jsonDictionary = new JsonDictionary(jsonString);
        var updateAttachmentResult = UpdateAttachmentResult.FromJsonDictionary(attachment, jsonDictionary);
        return updateAttachmentResult != null ? updateAttachmentResult.Result : null;
      }
    }

    /// <summary>
    /// Removes several attachments of one parent feature in a single request and maps the reply
    /// back onto the given list. A null or empty list throws ArgumentNullException.
    /// </summary>
    private async Task<DeleteAttachmentResult> DeleteAttachmentsAsync(long objectID, List<CoreAttachment> attachments, CancellationToken cancellationToken)
    {
      if (attachments == null || attachments.Count == 0)
        throw new ArgumentNullException("attachments");

      var urlParameters = new Dictionary<string, string> { { "f", "json" } };
      if (!string.IsNullOrEmpty(Token))
        urlParameters["token"] = Token;
      if (!string.IsNullOrEmpty(attachmentEditParameter.GeodatabaseVersion))
        urlParameters["gdbVersion"] = attachmentEditParameter.GeodatabaseVersion;
      var ids = attachments.Select(a => a.ID);
      // The IDs are joined with commas; for example, IDs 3 and 7 give "3,7".
      urlParameters["attachmentIds"] = string.Join(",", ids);
      // rollbackOnFailure is sent only when it is false. When it is true, the field is left out.
      if (!attachmentEditParameter.RollbackOnFailure)
        urlParameters["rollbackOnFailure"] = "false";

      string requestUri = string.Format(CultureInfo.InvariantCulture, "{0}/{1}/deleteAttachments", ServiceUri, objectID);
      var httpClient = new ArcGISHttpClient(HttpMessageHandler);
      // There is no file body here, so all the fields travel as an
      // application/x-www-form-urlencoded body.
      var content = new FormUrlEncodedContent(urlParameters);
      var response = await httpClient.PostAsync(requestUri, content, cancellationToken).ConfigureAwait(false);
      var jsonString = await response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
      var jsonDictionary = new JsonDictionary(jsonString);
      var deleteAttachmentsResult = DeleteAttachmentResult.FromJsonDictionary(attachments, jsonDictionary);
      return deleteAttachmentsResult;
    }

    /// <summary>
    /// Asynchronously executes the edit operation request.
    /// </summary>
    /// <param name="parameter"><see cref="FeatureAttachmentEditParameter"/>, the attachments to edit.</param>
    /// <returns>Task</returns>
    /// <exception cref="ArgumentNullException">The <see paramref="parameter"/> can't be null.</exception>
    public Task<FeatureAttachmentEditResult> ExecuteAsync(FeatureAttachmentEditParameter parameter)
    {
      return ExecuteAsync(parameter, CancellationToken.None);
    }

    /// <summary>
    /// Asynchronously executes the edit operation request.
    /// </summary>
    /// <param name="parameter"><see cref="FeatureAttachmentEditParameter"/>, the attachments to edit.</param>
    /// <param name="cancellationToken">The cancellation token to use.</param>
    /// <returns>Task</returns>
    /// <exception cref="ArgumentNullException">The <see paramref="parameter"/> can't be null.</exception>
    public Task<FeatureAttachmentEditResult> ExecuteAsync(FeatureAttachmentEditParameter parameter, CancellationToken cancellationToken)
    {
      return this.ExecuteInternal(parameter, cancellationToken);
    }

    /// <summary>
    /// Runs every edit in the parameter one after another. A failure inside one item's try block
    /// becomes that item's result, and only a null parameter throws from the start.
    /// </summary>
    private async Task<FeatureAttachmentEditResult> ExecuteInternal(FeatureAttachmentEditParameter parameter, CancellationToken cancellationToken)
    {
      if (parameter == null)
        throw new ArgumentNullException("parameter");

      // This must be stored before any request method runs, because those methods read
      // GeodatabaseVersion and RollbackOnFailure from this field.
      this.attachmentEditParameter = parameter;
      var result = new FeatureAttachmentEditResult();

      var addResults = new List<AttachmentResult>();
      if (parameter.Adds != null && parameter.Adds.Any())
      {
        foreach (var attachment in parameter.Adds)
        {
          try
          {
            // A negative ParentID is refused before any request is made. The exception is caught
            // below and becomes this item's error result.
            if (attachment.ParentID < 0)
              throw new InvalidOperationException(Resources.GetString("FeatureLayer_ApplyAttachmentUnsavedFeature"));

            var addResult = await AddAttachmentAsync(attachment, cancellationToken).ConfigureAwait(false);
            addResults.Add(addResult);
          }
          catch (Exception error)
          {
            // Any exception is caught here, cancellation of the token included, so it is kept as
            // this item's result and the loop goes on to the next attachment.
            var errResult = AttachmentResult.FromCoreAttachment(attachment, error);
            addResults.Add(errResult);
          }
        }
      }

      var updateResults = new List<AttachmentResult>();
      if (parameter.Updates != null && parameter.Updates.Any())
      {
        foreach (var attachment in parameter.Updates)
        {
          try
          {
            // Updates follow the same rule as adds: a negative ParentID gives an error result and
            // sends no request.
            if (attachment.ParentID < 0)
              throw new InvalidOperationException(Resources.GetString("FeatureLayer_ApplyAttachmentUnsavedFeature"));

            var updateResult = await UpdateAttachmentAsync(attachment, cancellationToken).ConfigureAwait(false);
            updateResults.Add(updateResult);
          }
          catch (Exception error)
          {
            var errResult = AttachmentResult.FromCoreAttachment(attachment, error);
            updateResults.Add(errResult);
          }
        }
      }

      var deleteResults = new List<DeleteAttachmentResult>();
      if (parameter.Deletes != null && parameter.Deletes.Any())
      {
        foreach (var kvp in parameter.Deletes)
        {
          try
          {
            // A negative parent key sends no request and records a result for its attachments with
            // a null error.
            if (kvp.Key < 0)
            {
              deleteResults.Add(DeleteAttachmentResult.FromCoreAttachments(kvp.Value, null));
              continue;
            }

            // One request is made per parent feature, and it covers all of that feature's listed
            // attachments.
            var deleteResult = await this.DeleteAttachmentsAsync(kvp.Key, kvp.Value, cancellationToken).ConfigureAwait(false);
            deleteResults.Add(deleteResult);
          }
          catch (Exception error)
          {
            // A failed request records the same error on a result that covers every attachment
            // listed for this parent.
            var errResult = DeleteAttachmentResult.FromCoreAttachments(kvp.Value, error);
            deleteResults.Add(errResult);
          }
        }
      }
     
      // Each list keeps the order of the input. A category with no edits gets an empty
      // ReadOnlyCollection, not null.
      result.AddResults = new System.Collections.ObjectModel.ReadOnlyCollection<AttachmentResult>(addResults);
      result.UpdateResults = new System.Collections.ObjectModel.ReadOnlyCollection<AttachmentResult>(updateResults);
      result.DeleteResults = new System.Collections.ObjectModel.ReadOnlyCollection<DeleteAttachmentResult>(deleteResults);

      return result;
    }
  }
}
