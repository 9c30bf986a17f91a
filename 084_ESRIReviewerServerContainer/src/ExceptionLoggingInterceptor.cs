/*
 * Windsor interceptor that writes trace-level log entries on entry to and exit from each proxied
 * method call. If the call throws, it logs the exception and rethrows it unchanged.
 */
using Castle.DynamicProxy;
using ESRI.ReviewerServer.Framework.Container;
using System;

namespace ESRI.ReviewerServer.Container
{
    public class ExceptionLoggingInterceptor : IInterceptor
    {
        private ILoggerModule _logger;

        public ExceptionLoggingInterceptor(ILoggerModule loggingModule)
        {
            _logger = loggingModule;
        }

        public void Intercept(IInvocation invocation)
        {
            try
            {
                _logger.Log(ReviewerLogLevel.Trace, "In: {0} :: {1}", invocation.TargetType.Name,
                            invocation.Method.Name);
                invocation.Proceed();
                _logger.Log(ReviewerLogLevel.Trace, "Out: {0} :: {1}", invocation.TargetType.Name,
                            invocation.Method.Name);
            }
            catch (Exception e)
            {
                // The bare throw keeps the original stack trace, so callers see the same exception
                // the target raised.
                _logger.Log(ReviewerLogLevel.Trace, "Exception Encountered in {0} :: {1}", e, invocation.TargetType.Name,
                            invocation.Method.Name);
                throw;
            }
        }
    }
}
