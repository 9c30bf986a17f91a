/*
 * Holds a raw IEnumDomain pointer from construction, hands it back unchanged through
 * op_MemberSelection, and calls Destroy when disposed explicitly.
 */
using System;

namespace msclr
{
    namespace _detail
    {

        /// <summary>
        /// Holds a native COM handle to an IEnumDomain.
        /// </summary>
        internal partial class EnumDomainHandle : System.IDisposable
        {
            private unsafe esriGeoDatabase.IEnumDomain* ptr;

            public unsafe EnumDomainHandle(esriGeoDatabase.IEnumDomain* p)
            {
                ptr = p;
            }

            /// <summary>
            /// Returns the stored pointer as it is, so it is null if the handle was built with
            /// null; nothing here checks for that first.
            /// </summary>
            public unsafe esriGeoDatabase.IEnumDomain* op_MemberSelection()
            {
                esriGeoDatabase.IEnumDomain* result = ptr;
                return result;
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    Destroy();
                }
            }

            public void Dispose()
            {
                // Destroy runs only through this explicit path, because Dispose(false) skips it.
                this.Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }
    }
}
