/*
 * Describes an existing replica to be registered and writes that description as JSON. The replica
 * is identified by a GUID plus either one server generation for the whole replica or a list of
 * per-layer server generations. The isPerReplica flag, chosen by the constructor, decides which of
 * the two ToJson writes. LayerServerGenerations pairs a layer ID with its server generation and
 * serializes itself for inclusion in that list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Tasks.Offline
{
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Usage of native types"),
     SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "ToJson() is safe and cannot be easily refactored during an estimate.")]
    internal sealed class RegisterExistingData
    {
        /// <summary>
        /// Set by each constructor. True means only ServerGenerationNumber is meaningful; false
        /// means only LayerServerGenerations is.
        /// </summary>
        private readonly bool isPerReplica;

        [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "syncInfo")]
        public RegisterExistingData(SyncInfo syncInfo)
        {
            ReferenceReplicaID = new System.Guid(syncInfo.ReplicaGuid);
            if (syncInfo.Model == SyncModel.PerReplica)
            {
                this.isPerReplica = true;
                ServerGenerationNumber = syncInfo.ServerGeneration;
            }
            else
            {
                this.isPerReplica = false;
                // Any model other than per-replica produces a one-element list. Its layer ID is
                // taken from the sync info's client generation and its server generation from the
                // sync info's server generation.
                this.LayerServerGenerations = new ReadOnlyCollection<LayerServerGenerations>(new[] { new LayerServerGenerations { LayerID = syncInfo.ClientGeneration, ServerGenerationNumber = syncInfo.ServerGeneration } });
            }
        }

        public System.Guid ReferenceReplicaID { get; private set; }

        public IReadOnlyList<LayerServerGenerations> LayerServerGenerations { get; private set; }

        public long ServerGenerationNumber { get; private set; }

        public RegisterExistingData(System.Guid referenceReplicaID, IEnumerable<LayerServerGenerations> layerServerGenerations)
        {
            // Any() enumerates the sequence once and ToList enumerates it again below, so the
            // input should be repeatable. Null and empty input both throw ArgumentNullException.
            if (layerServerGenerations == null || !layerServerGenerations.Any())
            {
                throw new System.ArgumentNullException("layerServerGenerations", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
            }

            ReferenceReplicaID = referenceReplicaID;
            // The sequence is copied into a list before wrapping, so later changes to the caller's
            // collection do not show through.
            this.LayerServerGenerations = new ReadOnlyCollection<LayerServerGenerations>(layerServerGenerations.ToList());
            this.isPerReplica = false;
        }

        public RegisterExistingData(System.Guid referenceReplicaID, int serverGenerationNumber)
        {
            ReferenceReplicaID = referenceReplicaID;
            // Per-replica mode leaves LayerServerGenerations null; ToJson never reads it in that
            // mode.
            ServerGenerationNumber = serverGenerationNumber;
            this.isPerReplica = true;
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "We are the ones calling ToJson() in the constructor."),
         SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", MessageId = "System.IO.StringWriter.#ctor(System.Text.StringBuilder)", Justification = "This warning can only be fixed by writing a wrapper around the StringBuilder")]
        internal string ToJson()
        {
            var builder = new StringBuilder();
            using (StringWriter sw = new StringWriter(builder))
            using (var writer = new JsonWriter(sw))
            {
                writer.StartObject();
                writer.WriteProperty("refReplicaId", System.Convert.ToString(this.ReferenceReplicaID, CultureInfo.InvariantCulture));
                // Per-replica mode writes refReplicaServerGen as an invariant-culture string, e.g.
                // 42. Otherwise each layer entry is serialized by its own ToJson and the results
                // are written as a JSON array under refLayerServerGens.
                if (this.isPerReplica)
                {
                    writer.WriteProperty("refReplicaServerGen", System.Convert.ToString(ServerGenerationNumber, CultureInfo.InvariantCulture));
                }
                else
                {
                    writer.StartProperty("refLayerServerGens");
                    writer.WriteJsonArrayValue(this.LayerServerGenerations.Select(item => item.ToJson()));
                }
                writer.EndObject();
            }
            // The builder is read only after both writers are disposed, so everything the JSON
            // writer produced is in it.
            return builder.ToString();
        }
    }

    [DataContract]
    internal sealed class LayerServerGenerations
    {
        /// <summary>
        /// EmitDefaultValue=false affects only data contract serialization, where a zero ID or
        /// generation is left out. ToJson below always writes both values.
        /// </summary>
        [DataMember(Name = "id", EmitDefaultValue = false)]
        public long LayerID { get; set; }

        [DataMember(Name = "serverGen", EmitDefaultValue = false)]
        public long ServerGenerationNumber { get; set; }

        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", MessageId = "System.IO.StringWriter.#ctor(System.Text.StringBuilder)", Justification = "This warning can only be fixed by writing a wrapper around the StringBuilder")]
        internal string ToJson()
        {
            var builder = new StringBuilder();
            using (StringWriter sw = new StringWriter(builder))
            using (var writer = new JsonWriter(sw))
            {
                writer.StartObject();
                // Both numbers are written as invariant-culture strings, e.g. layer 3 at
                // generation 10 gives id "3" and serverGen "10".
                writer.WriteProperty("id", System.Convert.ToString(this.LayerID, CultureInfo.InvariantCulture));
                writer.WriteProperty("serverGen", System.Convert.ToString(this.ServerGenerationNumber, CultureInfo.InvariantCulture));
                writer.EndObject();
            }
            return builder.ToString();
        }
    }
}
