/*
 * Base class for objects that persist through COM streams and compare or copy themselves through a
 * clone helper. The IClone members pass this object and the other object to the helper as
 * IPersist. Save writes a single Int64 version header and Load reads one back, so subclasses that
 * extend them must keep that header first in the stream.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
    [ComVisible(false)]
    [Obsolete("This class is Obsolete. Use C++ implementation ")]
    public class StorableObject : IPersist, IClone, IPersistStream
    {
        /// <summary>
        /// Subclasses must set this. While it is Guid.Empty, GetClassID reports the failure and
        /// throws.
        /// </summary>
        protected Guid m_guidCLSID = Guid.Empty;
        /// <summary>
        /// Private and never assigned in this class, so the header that Save writes is always 0.
        /// </summary>
        private long m_lngVersion = 0;
        protected ICloneHelper m_oCloneHelper = new CloneHelperClass() as ICloneHelper;
        protected IPersistStreamHelper m_oPersistStreamHelper = new PersistStreamHelperClass() as IPersistStreamHelper;

        #region Constructors
        public StorableObject()
        {
        
        }
        #endregion

        #region IClone Members

        public virtual bool IsEqual(IClone other)
        {
            return m_oCloneHelper.IsEqual(this, other as IPersist);
        }

        public virtual void Assign(IClone src)
        {
            m_oCloneHelper.Assign(src as IPersist, this);
        }

        public virtual IClone Clone()
        {
            return m_oCloneHelper.Clone(this) as IClone;
        }

        public virtual bool IsIdentical(IClone other)
        {
            return m_oCloneHelper.IsIdentical(this, other as IPersist);
        }
        #endregion	

        #region IPersistStream Members
        /// <summary>
        /// Reports a size of zero by returning a default-initialised struct.
        /// </summary>
        public virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize)
        {
            pcbSize = new _ULARGE_INTEGER();
        }
        #endregion
        #region IPersist Members
        public virtual void GetClassID(out System.Guid pClassID)
        {
            try
            {
                if (m_guidCLSID == System.Guid.Empty)
                {
                    throw new Exception(GetType().ToString() + 
                        " has not set its coclass guid for persistance");
                }
                pClassID = m_guidCLSID;
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException("PLTS Framework", e);

                throw e;

            }
        }
        #endregion

        #region IPersistStreamInit Members
        /// <summary>
        /// Reads the Int64 header written by Save and discards it. The stream position ends just
        /// past the header, where subclass data can follow.
        /// </summary>
        public virtual void Load(IStream pstm)
        {
            try
            {
                long lngVersion = m_oPersistStreamHelper.ReadInt64(pstm);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to load " + GetType().ToString(), e);
            }
        }

        public virtual void IsDirty()
        {
        }

        /// <summary>
        /// Only the version header is written here. The fClearDirty argument is not used.
        /// </summary>
        public virtual void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
            }
            catch (Exception e)
            {
                throw new Exception("Unable to save " + GetType().ToString(), e);

            }
        }
        #endregion
    }
}
