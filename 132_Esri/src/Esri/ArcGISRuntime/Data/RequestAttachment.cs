/*
 * Wraps a core request attachment and exposes its content type, data, file name, parameter name
 * and encoded data. Each property and GetEncodedData reads straight from the wrapped core object
 * on every call, so nothing is cached here.
 */
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Data
{
    internal sealed class RequestAttachment
    {
        private readonly CoreRequestAttachment _coreReference;

        private RequestAttachment(CoreRequestAttachment info)
        {
            _coreReference = info;
        }

        /// <summary>
        /// A null core attachment gives null rather than a wrapper. Any non-null input always gets
        /// a new wrapper, so two calls with the same core object give two distinct instances.
        /// </summary>
        [return: NotNullIfNotNull(nameof(info))]
        internal static RequestAttachment? CreateFromCore(CoreRequestAttachment? info)
        {
            if (info is null)
            {
                return null;
            }

            return new RequestAttachment(info);
        }

        internal CoreRequestAttachment CoreAttachment => _coreReference;

        public string ContentType => _coreReference.ContentType;

        public byte[] Data => _coreReference.Data;

        public string FileName => _coreReference.FileName;

        public string ParameterName => _coreReference.ParameterName;

        public string GetEncodedData()
        {
            return _coreReference.GetEncodedData();
        }
    }
}
