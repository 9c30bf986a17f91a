/*
 * Proxy selector that puts the exception-logging interceptor in front of each component's own
 * interceptors. The interceptor itself is left out, so it never wraps itself.
 */
using System.Collections.Generic;
using Castle.Core;
using Castle.MicroKernel.Proxy;

namespace ESRI.ReviewerServer.Container
{
    public class InterceptorAdder : IModelInterceptorsSelector
    {
        public bool HasInterceptors(ComponentModel model)
        {
            return typeof(ExceptionLoggingInterceptor) != model.Implementation;
        }

        public InterceptorReference[] SelectInterceptors(ComponentModel model,
                                                         InterceptorReference[] interceptors)
        {
            // The logging interceptor always comes first, followed by the model's own
            // interceptors. The interceptors array passed in is not used.
            var list = new List<InterceptorReference> {InterceptorReference.ForType<ExceptionLoggingInterceptor>()};
            foreach (InterceptorReference ir in model.Interceptors)
            {
                list.Add(ir);
            }
            return list.ToArray();
        }
    }
}
