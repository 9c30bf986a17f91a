/*
 * Builds the ArcGIS REST request handler for the extension out of mediator resource trees. One
 * overload places each mediator's tree under a root resource named after the extension. The other
 * uses a single mediator's tree as the root.
 */
using System.Collections.Generic;
using System.Linq;
using ESRI.ReviewerServer.Framework.Container;
using System;
using System.Collections;
using ESRI.ArcGIS.SOESupport;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ReviewerServer.Container
{
    public static class RestHandlerFactory
    {
        public static IRESTRequestHandler CreateRestHandler(string soeName, IEnumerable<IRestMediator<ESRI.ArcGIS.SOESupport.RestResource>> restMediators, ResourceHandler rootResourceHandler)
        {
            if (string.IsNullOrEmpty(soeName))
                throw new ArgumentException("Expected not null or empty SOE Name.");
            // An empty mediator set is rejected, so the root always has at least one child
            // resource.
            if (restMediators == null || restMediators.Count() <= 0)
                throw new ArgumentException("At least 1 REST Mediator is expected.");

            IList<RestResource> childResources = restMediators.Select(x => x.GetRestResourceTree()).ToList();
         
            // The root is not a collection and is not secured, and its handler answers requests
            // made to the extension's root URL.
            var resource = new ESRI.ArcGIS.SOESupport.RestResource(soeName, false, false, rootResourceHandler);
            resource.resources.AddRange(childResources);
            return new SoeRestImpl(soeName, resource);

        }

        public static IRESTRequestHandler CreateRestHandler(string soeName, IRestMediator<ESRI.ArcGIS.SOESupport.RestResource> restMediator)
        {
            if (string.IsNullOrEmpty(soeName))
                throw new ArgumentException("Expected not null or empty SOE Name.");
            if (restMediator == null)
                throw new ArgumentException("Expected not null REST Mediator.");       

            // This tree is served as-is, with no extra root resource around it.
            var resource = restMediator.GetRestResourceTree();
            return new SoeRestImpl(soeName, resource);

        }
    }
}
