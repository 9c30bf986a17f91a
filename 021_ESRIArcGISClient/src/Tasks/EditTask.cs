/*
 * Turns a layer's pending adds, updates and deletes into the form fields of one applyEdits
 * request, then parses the reply's three result arrays into an EditResults. Adds and updates are
 * sent as feature JSON, while deletes are sent only as object ids read from the objectIdField
 * attribute. The callback checks transport errors, then service errors, then parsing, and reports
 * the first one that occurs through OnTaskFailed. EndApplyEdits is raised only when all three
 * pass. Parsing also writes the new ids back into the added graphics, pairing them with the add
 * results by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Sends a feature layer's pending adds, updates and deletes to the service's applyEdits
    /// operation, writes the object ids of added features back and raises EndApplyEdits (or
    /// Failed).
    /// </summary>
    internal class EditTask : TaskBase
    {
        /// <summary>
        /// Attribute name holding a feature's object id. It is read for deletes and written back
        /// for successful adds; when it is null or empty, the write-back of object ids is skipped.
        /// </summary>
        private readonly string objectIdField;
        private readonly string globalIdField;

        public EditTask(string url, string objectIdField, string globalIdField)
            : base(url)
        {
            this.objectIdField = objectIdField;
            this.globalIdField = globalIdField;
        }

        /// <summary>Raised with the results of a successful request.</summary>
        public event EventHandler<EndEditEventArgs> EndApplyEdits;

        /// <summary>
        /// Posts the edits.
        /// </summary>
        public void ApplyEdits(IList<Graphic> adds, IList<Graphic> deletes, IList<Graphic> updates, string gdbVersion)
        {
            var parameters = new Dictionary<string, string>();
            // Each list is sent only when it has items. With all three empty, the request still
            // goes out, carrying at most gdbVersion.
            if (adds != null && adds.Count > 0)
                parameters["adds"] = ArcGISJsonWriter.GraphicsToFeatureServiceJson(adds, AutoNormalize, false, false, false, false, null);
            if (updates != null && updates.Count > 0)
                parameters["updates"] = ArcGISJsonWriter.GraphicsToFeatureServiceJson(updates, AutoNormalize, false, false, false, false, null);
            // Deletes are the object ids, formatted with the invariant culture and joined by
            // commas; graphics with ids 3 and 7 give "3,7".
            if (deletes != null && deletes.Count > 0)
                parameters["deletes"] = string.Join(",", deletes.Select(g => string.Format(CultureInfo.InvariantCulture, "{0}", g.Attributes[objectIdField])));
            if (!string.IsNullOrEmpty(gdbVersion))
                parameters["gdbVersion"] = gdbVersion;
            SubmitRequest(Url + "/applyEdits", parameters, (s, e) =>
            {
                if (e.Error != null)
                {
                    OnTaskFailed(new TaskFailedEventArgs(e.Error, null));
                    return;
                }
                if (CheckForServiceError(e, null)) return;
                EndEditEventArgs.EditResults results;
                // Any exception while parsing becomes a Failed event instead of escaping the
                // callback. One example is an array element that is not a JSON object, which fails
                // the cast in Read.
                try { results = ReadResults(e.Result, adds); }
                catch (Exception ex)
                {
                    OnTaskFailed(new TaskFailedEventArgs(ex, null));
                    return;
                }
                // The handler is copied first so that an unsubscribe between the null check and
                // the call cannot leave a null delegate.
                var h = EndApplyEdits;
                if (h != null) h(this, new EndEditEventArgs(results));
            }, null, true);
        }

        private EndEditEventArgs.EditResults ReadResults(string json, IList<Graphic> adds)
        {
            var results = new EndEditEventArgs.EditResults();
            var d = new JavaScriptSerializer().DeserializeObject(json) as IDictionary<string, object>;
            if (d == null) return results;
            Read(d, "addResults", results.AddResults);
            Read(d, "updateResults", results.UpdateResults);
            Read(d, "deleteResults", results.DeleteResults);
            // Results map to adds by position: addResults[i] belongs to adds[i]. Only the overlap
            // of the two counts is walked, so 3 adds with 2 results update only the first two
            // graphics. Failed items leave their graphic untouched.
            if (adds != null)
                for (int i = 0; i < Math.Min(adds.Count, results.AddResults.Count); i++)
                {
                    var r = results.AddResults[i];
                    if (!r.Success) continue;
                    if (!string.IsNullOrEmpty(objectIdField)) adds[i].Attributes[objectIdField] = r.ObjectID;
                    if (!string.IsNullOrEmpty(globalIdField) && r.GlobalID != null) adds[i].Attributes[globalIdField] = r.GlobalID;
                }
            return results;
        }

        private static void Read(IDictionary<string, object> d, string key, IList<EndEditEventArgs.EditResultItem> into)
        {
            object list;
            // A missing key or a non-array value leaves the target list empty rather than failing.
            if (!d.TryGetValue(key, out list) || !(list is IEnumerable)) return;
            foreach (IDictionary<string, object> r in (IEnumerable)list)
            {
                object v;
                var item = new EndEditEventArgs.EditResultItem();
                // Numbers may arrive as any numeric type, so they are converted rather than cast.
                // An absent or null objectId leaves ObjectID at its default.
                if (r.TryGetValue("objectId", out v) && v != null) item.ObjectID = Convert.ToInt32(v, CultureInfo.InvariantCulture);
                if (r.TryGetValue("globalId", out v)) item.GlobalID = v as string;
                if (r.TryGetValue("success", out v) && v is bool) item.Success = (bool)v;
                if (r.TryGetValue("error", out v) && v is IDictionary<string, object>)
                {
                    var err = (IDictionary<string, object>)v;
                    object c, m;
                    if (err.TryGetValue("code", out c) && c != null) item.ErrorCode = Convert.ToInt32(c, CultureInfo.InvariantCulture);
                    if (err.TryGetValue("description", out m)) item.ErrorDescription = m as string;
                }
                into.Add(item);
            }
        }
    }
}
