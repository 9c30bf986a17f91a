/*
 * Wraps the register-existing-data description built from a sync info and nests its JSON under a
 * registerExistingData property of a replica options object.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    internal sealed class ReplicaOptions
    {
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Usage of native types"),
         SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "syncInfo")]
        public ReplicaOptions(SyncInfo syncInfo)
        {
            // Always set here, so ToJson returns null only if the property is later set to null.
            RegisterExistingData = new RegisterExistingData(syncInfo);
        }

        public RegisterExistingData RegisterExistingData { get; set; }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", MessageId = "System.IO.StringWriter.#ctor(System.Text.StringBuilder)", Justification = "This warning can only be fixed by writing a wrapper around the StringBuilder")]
        internal string ToJson()
        {
            // If registerExistingData is not set, there's no need to return anything
            if (RegisterExistingData == null)
            {
                return null;
            }

            var builder = new StringBuilder();
            using (StringWriter sw = new StringWriter(builder))
            using (var writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.StartProperty("registerExistingData");
                // The nested object's JSON text is produced first and passed to WriteJsonValue as
                // this property's value.
                writer.WriteJsonValue(RegisterExistingData.ToJson());
                writer.EndObject();
            }
            // Read only after the writers are disposed, so the JSON writer's output is complete.
            return builder.ToString();
        }
    }
}
