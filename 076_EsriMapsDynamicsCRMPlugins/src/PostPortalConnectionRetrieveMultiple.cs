/*
 * Decrypts passwords on portal connections returned by RetrieveMultiple, limited to records the
 * initiating user owns. Records owned by other users keep their ciphertext.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using System.Linq;
    using CrmSchema;
    using Microsoft.Xrm.Sdk;

    public class PostPortalConnectionRetrieveMultiple : PasswordEncryptor {
        public PostPortalConnectionRetrieveMultiple()
            : base(typeof(PostPortalConnectionRetrieveMultiple)) {
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(40, "RetrieveMultiple", esrimaps_portalconnection.EntityLogicalName, ExecutePostPortalConnectionRetrieveMultiple));
        }

        protected void ExecutePostPortalConnectionRetrieveMultiple(LocalPluginContext localContext) {
            if (localContext == null) {
                throw new ArgumentNullException("localContext");
            }

            var context = localContext.PluginExecutionContext;

            if (context.OutputParameters.Contains("BusinessEntityCollection") && context.OutputParameters["BusinessEntityCollection"] is EntityCollection) {
                // Where is lazy: the owner filter runs during the foreach, and the matching
                // entities are changed in place inside the returned collection.
                var records = ((EntityCollection)context.OutputParameters["BusinessEntityCollection"]).Entities
                    .Where(delegate(Entity t) {
                            return context.InitiatingUserId == t.GetOwnerId();
                        });

                // Decrypt credential if the initiating user own the record
                foreach (var target in records) {
                    // Each owned record is decrypted on its own, so a failure on one record stops
                    // the loop and fails the whole retrieve.
                    Decrypt(localContext, target, esrimaps_portalconnection.Fields.esrimaps_password);
                }
            }
        }
    }
}
