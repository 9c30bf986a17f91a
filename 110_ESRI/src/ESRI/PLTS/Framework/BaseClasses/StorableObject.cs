/*
 * Gives objects a base for being cloned and stored in a COM stream by ArcObjects. Clone, Assign,
 * IsEqual and IsIdentical are all handed to an ICloneHelper, which is given this object as
 * IPersist. Save writes one 64-bit version value through an IPersistStreamHelper and Load reads
 * one back. A subclass must put its coclass GUID in m_guidCLSID, because GetClassID reports that
 * value as the identity of the stored object.
 */
using System;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;

using ESRI.PLTS.Framework.COM;

using ESRI.PLTS.Framework.Diagnostics;

namespace ESRI.PLTS.Framework.BaseClasses
{
	[ComVisible(false)]
	public class StorableObject: 
		IClone,
		IPersistStream,
		IPersist
	{
		protected ICloneHelper			m_oCloneHelper			= new CloneHelperClass();
		protected IPersistStreamHelper	m_oPersistStreamHelper	= new PersistStreamHelperClass();

		/// <summary>
		/// A subclass must overwrite this with its coclass GUID; while it stays Guid.Empty,
		/// GetClassID reports an error and throws.
		/// </summary>
		protected System.Guid			m_guidCLSID				= System.Guid.Empty;

		private long		m_lngVersion;

		public StorableObject()
		{
		}

		#region "IClone Members"

		public virtual bool IsEqual(IClone other)
		{
			return m_oCloneHelper.IsEqual(this,other as IPersist);
		}

		public virtual void Assign(IClone src)
		{
			m_oCloneHelper.Assign(src as IPersist,this);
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

		#region "IPersist Members"

		public virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize)
		{
			pcbSize = new _ULARGE_INTEGER();
		}

		public virtual void GetClassID(out System.Guid pClassID)
		{
			try
			{
				// An unset ID is turned into an exception that names the concrete type, so it is
				// clear which subclass left the GUID unset.
				if(m_guidCLSID == System.Guid.Empty)
					throw new Exception(GetType().ToString() +" has not set its coclass guid for persistance");

				pClassID = m_guidCLSID;
			}
			catch(Exception e)
			{
				ExceptionHandler.HandleException("PLTS Framework", e); 
				throw e;
			}
		}

		public virtual void Load(IStream pstm)
		{
			try
			{
				// Must read exactly what Save writes, in the same order, so a subclass that
				// extends both must keep the base value first.
				m_oPersistStreamHelper.ReadInt64(pstm);
			}
			catch(Exception e)
			{
				throw new Exception("Unable to load " + this.GetType().ToString(), e);
			}
		}

		public virtual void IsDirty()
		{

		}

		public virtual void Save(IStream pstm, int fClearDirty)
		{
			try
			{
                // The version is written first, ahead of anything a subclass writes after calling
                // this method.
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
			}
			catch(Exception e)
			{
				throw new Exception("Unable to save " + this.GetType().ToString(), e);
			}
		}

		#endregion
	}
}
