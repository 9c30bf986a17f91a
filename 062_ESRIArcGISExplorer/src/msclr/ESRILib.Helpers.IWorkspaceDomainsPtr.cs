using System;

namespace msclr
{
    namespace _detail
    {
        
        /// <summary>
        /// Holds a native COM handle to an IWorkspaceDomains.
        /// </summary>
        internal partial class WorkspaceDomainsHandle : System.IDisposable
        {
            /// <summary>
            /// Held without any reference counting in this class; whatever Destroy does decides how
            /// the pointer is released.
            /// </summary>
            private unsafe esriGeoDatabase.IWorkspaceDomains* ptr;
        
            /// <summary>
            /// Initialises a new instance of the <see cref="WorkspaceDomainsHandle"/> class.
            /// </summary>
            /// <param name="p">The pointer to the COM IWorkspaceDomains object.</param>
            public unsafe WorkspaceDomainsHandle(esriGeoDatabase.IWorkspaceDomains* p)
            {
                ptr = p;
            }
        
            /// <summary>
            /// Indirection operator.
            /// </summary>
            /// <returns>The pointer to the COM IWorkspaceDomains object.</returns>
            public unsafe esriGeoDatabase.IWorkspaceDomains* op_MemberSelection()
            {
                esriGeoDatabase.IWorkspaceDomains* result = ptr;
                return result;
            }
        
            /// <summary>
            /// Dispose of this instance's resources.
            /// </summary>
            /// <param name="disposing">A value indicating whether to release managed resources or not.</param> 
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Destroy();
                }
            }
           
            /// <summary>
            /// Dispose of this instance's resources.
            /// </summary>
            public void Dispose()
            {
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
