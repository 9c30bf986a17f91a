/*
 * Encrypts the password on a new portal connection before it is stored, using PasswordEncryptor.
 */
namespace Esri.Maps.DynamicsCRM.Plugins {
    using System;
    using CrmSchema;
    using Microsoft.Xrm.Sdk;

    public class PrePortalConnectionCreate : PasswordEncryptor {
        public PrePortalConnectionCreate()
            : base(typeof(PrePortalConnectionCreate)) {
            RegisteredEvents.Add(new Tuple<int, string, string, Action<LocalPluginContext>>(20, "Create", esrimaps_portalconnection.EntityLogicalName, ExecutePrePortalConnectionCreate));
        }

        protected void ExecutePrePortalConnectionCreate(LocalPluginContext localContext) {
            if (localContext == null) {
                throw new ArgumentNullException("localContext");
            }

            var context = localContext.PluginExecutionContext;

            if (context.InputParameters.Contains("Target") && context.InputParameters["Target"] is Entity) {
                var target = (Entity)context.InputParameters["Target"];

                // When the password attribute is missing or null, Encrypt leaves the target
                // unchanged.
                Encrypt(localContext, target, esrimaps_portalconnection.Fields.esrimaps_password);
            }
        }
    }
}
