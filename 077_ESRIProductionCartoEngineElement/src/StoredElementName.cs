/*
 * A lightweight, persistable pointer to one stored element that carries its name, category ID and
 * element ID together with the element table. Open turns it into a loaded StoredElement by passing
 * these values to StoredElement.Initialize. Save and Load persist only the name and the IDs. The
 * table reference lives in memory only, so Clone and Assign copy it separately.
 */
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.Production.Carto.Engine.ElementLibraryManager
{
    [Guid("df69a323-3d82-4680-beca-4e05e2a5ab33")]
    [ClassInterface(ClassInterfaceType.None)]
    public class StoredElementName : ESRI.Production.Engine.StorableObject, IName, IEditStoredElementName
    {
        private Int64 m_lngVersion;
        private string m_strElementName = "";
        private Int32 m_lngElementID = -1;
        private Int32 m_lngCategoryID = -1;
        /// <summary>
        /// Not written by Save, so a name restored by Load has no table until ElementsTable or
        /// Initialize sets one.
        /// </summary>
        private ITable m_ipElementsTable = null;

        public StoredElementName()
            : base()
        {
            m_guidCLSID = new Guid("df69a323-3d82-4680-beca-4e05e2a5ab33");
        }

        #region IStorableObject Members

        public override void Load(ESRI.ArcGIS.esriSystem.IStream pstm)
        {
            try
            {
                // Load and Save share the order version, name, category, ID; the IDs are narrowed
                // back to Int32, matching the Int32 fields they were written from.
                Int64 lVersion = this.m_oPersistStreamHelper.ReadInt64(pstm);

                if (lVersion >= 0)
                {
                    m_strElementName = this.m_oPersistStreamHelper.ReadString(pstm);
                    m_lngCategoryID = (Int32)this.m_oPersistStreamHelper.ReadInt64(pstm);
                    m_lngElementID = (Int32)this.m_oPersistStreamHelper.ReadInt64(pstm);
                }
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
            }
        }

        /// <summary>
        /// The IDs are written as Int64 here, and Load reads them back as Int64.
        /// </summary>
        public override void Save(ESRI.ArcGIS.esriSystem.IStream pstm, Int32 fClearDirty)
        {
            try
            {
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                m_oPersistStreamHelper.SaveString(pstm, m_strElementName);
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngCategoryID);
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngElementID);
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
            }
        }

        #endregion

        #region IClone Members

        public override IClone Clone()
        {
            try
            {
                // The table is set on the copy after the base clone because it is not among the
                // persisted fields.
                IEditStoredElementName ipEditStoredElementName = base.Clone() as IEditStoredElementName;
                ipEditStoredElementName.ElementsTable = m_ipElementsTable;

                return ipEditStoredElementName as IClone;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
                return null;
            }
        }

        public override void Assign(IClone src)
        {
            try
            {
                base.Assign(src);
                // src must implement IEditStoredElementName; otherwise the cast gives null and the
                // error goes to the handler after the base assignment has already run.
                m_ipElementsTable = (src as IEditStoredElementName).ElementsTable;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
            }
        }

        #endregion

        #region IName Members

        /// <summary>
        /// StoredElement.Initialize handles its own errors, so a missing row or table still returns
        /// a StoredElement that holds the name and IDs but none of the row's data.
        /// </summary>
        public object Open()
        {
            try
            {
                IStoredElement ipStoredElement = new StoredElement();
                ipStoredElement.Initialize(m_ipElementsTable, m_lngCategoryID, m_lngElementID, m_strElementName);

                return ipStoredElement;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
                return null;
            }
        }

        #endregion

        #region IName Members

        public string NameString
        {
            get
            {
                return m_strElementName;
            }
            set
            {
                m_strElementName = value;
            }
        }

        #endregion


        #region IEditStoredElementName Members


        /// <summary>
        /// Only stores the values; nothing is read from the table until Open is called.
        /// </summary>
        public void Initialize(ITable ipTable, int lngCategory_ID, int lngElement_ID, string strElementName)
        {
            try
            {
                m_ipElementsTable = ipTable;
                m_strElementName = strElementName;
                m_lngElementID = lngElement_ID;
                m_lngCategoryID = lngCategory_ID;
            }
            catch (Exception ex)
            {
                ESRI.Production.Engine.ExceptionHandler.HandleException("Stored Element Name Class", ex);
            }
        }

        public ITable ElementsTable
        {
            get
            {
                return m_ipElementsTable;
            }
            set
            {
                m_ipElementsTable = value;
            }
        }

        #endregion

    }
}
