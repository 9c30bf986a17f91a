/*
 * Decrypts the password on a portal connection returned by Retrieve, but only when the initiating
 * user owns that record. Any other user gets the stored Base64 ciphertext.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using CrmSchema;
    using Microsoft.Xrm.Sdk;

    public class PostPortalConnectionRetrieve : PasswordEncryptor {
        public PostPortalConnectionRetrieve()
            : base(typeof(PostPortalConnectionRetrieve)) {
            // Each tuple holds a stage number, a message name, an entity logical name and the
            // handler to run for that combination.
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(40, "Retrieve", esrimaps_portalconnection.EntityLogicalName, ExecutePostPortalConnectionRetrieve));
        }

        protected void ExecutePostPortalConnectionRetrieve(LocalPluginContext localContext) {
            if (localContext == null) {
                throw new ArgumentNullException("localContext");
            }

            var context = localContext.PluginExecutionContext;

            if (context.MessageName == "Retrieve" && context.OutputParameters.Contains("BusinessEntity") && context.OutputParameters["BusinessEntity"] is Entity) {
                var target = (Entity)context.OutputParameters["BusinessEntity"];

                // Only decrypt credential if the initiating user own the record.
                if (context.InitiatingUserId == target.GetOwnerId()) {
                    // The output entity is changed in place, so the caller receives the plain-text
                    // password.
                    Decrypt(localContext, target, esrimaps_portalconnection.Fields.esrimaps_password);
                }
            }
        }
    }
}
