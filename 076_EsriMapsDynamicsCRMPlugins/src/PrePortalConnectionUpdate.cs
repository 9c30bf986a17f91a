/*
 * Runs before a portal connection update and encrypts the password carried in the update target,
 * so a changed password is stored as ciphertext. Because Encrypt skips an absent or null password
 * attribute, an update that does not include the password leaves the stored value as it was.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using CrmSchema;
    using Microsoft.Xrm.Sdk;

    public class PrePortalConnectionUpdate : PasswordEncryptor {
        /// <summary>
        /// pre image alias
        /// </summary>
        private readonly string preImageAlias = "PreImage";

        public PrePortalConnectionUpdate()
            : base(typeof(PrePortalConnectionUpdate)) {
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(20, "Update", esrimaps_portalconnection.EntityLogicalName, ExecutePrePortalConnectionUpdate));
        }

        protected void ExecutePrePortalConnectionUpdate(LocalPluginContext localContext) {
            if (localContext == null) {
                throw new ArgumentNullException("localContext");
            }

            var context = localContext.PluginExecutionContext;
            // The target is taken from the input parameters only when an Entity is present there;
            // otherwise it is null.
            var target = context.InputParameters.Contains("Target") && context.InputParameters["Target"] is Entity
                ? (Entity)context.InputParameters["Target"]
                : null;

                Encrypt(localContext, target, esrimaps_portalconnection.Fields.esrimaps_password);
        }
    }
}
