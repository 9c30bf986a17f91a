using System;
using System.IO;
using System.Text;

using Castle.Core.Resource;

namespace ESRI.ReviewerServer.Container
{
    /// <summary>
    /// Internal resource wrapper for embedding XML definitions in the code
    /// </summary>
    internal class XMLStringReaderResource : IResource, IDisposable
    {
        /// <summary>
        /// the raw XML resource
        /// </summary>
        private string msXML;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="xml">The xml string being wrapped</param>
        internal XMLStringReaderResource(string xml)
        {
            // The string is kept as given; every reader made later reads this same text.
            msXML = xml;
        }

        /// <summary>
        /// Get a stream built from the XML string with the default encoding
        /// </summary>
        /// <returns>A StringReader that contains the associated xml string</returns>
        public TextReader GetStreamReader()
        {
            return new StringReader(msXML);
        }

        /// <summary>
        /// Get a stream built from the XML string with the defined encoding
        /// </summary>
        /// <param name="encoding">The encoding to use</param>
        /// <returns>A StringReader that contains the associated xml string</returns>
        public TextReader GetStreamReader(Encoding encoding)
        {
            // The encoding is ignored because the source is already a .NET string and needs no
            // decoding.
            return new StringReader(msXML);
        }

        /// <summary>
        /// No implemented in this container, the standard definitions do
        /// not require it
        /// </summary>
        /// <param name="relativePath"></param>
        /// <returns></returns>
        public IResource CreateRelative(string relativePath)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// No implemented in this container, the standard definitions do
        /// not require it
        /// </summary>
        /// <returns></returns>
        public string FileBasePath
        {
            get { throw new NotImplementedException(); }
        }  

        /// <summary>
        /// Private destructor
        /// </summary>
        ~ XMLStringReaderResource()
        {
            // Runs from the finalizer with false, so managed fields are left untouched there.
            Disposing(false);
        }

        public void Dispose()
        {
            Disposing(true);
            // Once disposed explicitly, the finalizer has nothing left to do.
            GC.SuppressFinalize(this);
        }

        protected virtual void Disposing(bool disposing)
        {
            if( disposing )
            {
                // After disposal, new readers get a null string and the StringReader constructor
                // throws.
                msXML = null;
            }
        }

    }
}
