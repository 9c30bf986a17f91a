/*
 * Holds one window's docking state (a dock position, a reference flag and a command bar name) and
 * writes it to and reads it back from both a binary stream and an XML property set. Save and
 * Serialize write a format version of 0 ahead of the data. Load and Deserialize read everything
 * else only when that version is zero or more. The dock position is stored as the decimal string
 * of its enum value and is mapped back through a fixed table of single flags.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.PLTS.Framework.BaseClasses;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;
using System.Windows.Forms;

namespace ESRI.PLTS.Framework.Lib
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("d7733e56-278f-4999-8f8c-f92a465ff68f")]
    public class DockingInfo : XMLStorableObject, ESRI.Production.Desktop.IDockingInfo
    {
        private esriDockFlags m_DockingPosition;
        private bool m_bIsReference;
        private ESRI.PLTS.Framework.Lib.ICommandBarName m_CmdBarName;
        /// <summary>
        /// Format version written by Save and Serialize; nothing in this class changes it from 0.
        /// </summary>
        private long m_lngVersion = 0;

        public DockingInfo()
        {
            // Gives the inherited class id the same value as the Guid attribute above.
            m_guidCLSID = new Guid("d7733e56-278f-4999-8f8c-f92a465ff68f");
        }
        public esriDockFlags DockingPosition
        {
            get { return m_DockingPosition; }
            set { m_DockingPosition = value; }
        }
        public ICommandBarName CmdBarName
        {
            get { return m_CmdBarName; }
            set { m_CmdBarName = value; }
        }
        public bool IsReference
        {
            get { return m_bIsReference; }
            set { m_bIsReference = value; }
        }
        
        public override void Load(IStream pstm)
        {
            try
            {
                // The base data comes first in the stream, so Save must also call its base before
                // writing.
                base.Load(pstm);
                long lngVersion = m_oPersistStreamHelper.ReadInt64(pstm);

                // Any version of 0 or more is read the same way; a negative version leaves every
                // property as it was.
                if (lngVersion >= 0)
                {
                    string strDockFlag = m_oPersistStreamHelper.ReadString(pstm);

                    // Only the eight listed strings are mapped. Any other text, such as "3" for
                    // combined flags, leaves DockingPosition unchanged.
                    switch (strDockFlag)
                    {
                        case "0": { DockingPosition = esriDockFlags.esriDockNoChange; break; }
                        case "1": { DockingPosition = esriDockFlags.esriDockLeft; break; }
                        case "2": { DockingPosition = esriDockFlags.esriDockRight; break; }
                        case "4": { DockingPosition = esriDockFlags.esriDockTop; break; }
                        case "8": { DockingPosition = esriDockFlags.esriDockBottom; break; }
                        case "16": { DockingPosition = esriDockFlags.esriDockFloat; break; }
                        case "32": { DockingPosition = esriDockFlags.esriDockTabbed; break; }
                        case "64": { DockingPosition = esriDockFlags.esriDockShow; break; }
                    }
                    // Reads follow the order Save writes them: version, dock string, reference
                    // flag, command bar object.
                    IsReference = m_oPersistStreamHelper.ReadBoolean(pstm);
                    CmdBarName = m_oPersistStreamHelper.ReadObjectSafely(pstm) as ICommandBarName;
                }
            }
            catch (Exception ex)
            {
                // A failed load is reported and swallowed, so fields read before the failure keep
                // their new values.
                ExceptionHandler.HandleException("DockingInfo Class", ex);
            }
        }

        public override void Save(IStream pstm, int fClearDirty)
        {
            try
            {
                base.Save(pstm, fClearDirty);
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);
                // The position is written as the integer of the enum in text form, which the
                // switch in Load turns back into a flag.
                m_oPersistStreamHelper.SaveString(pstm, ((int)DockingPosition).ToString());
                m_oPersistStreamHelper.SaveBoolean(pstm, IsReference);
                m_oPersistStreamHelper.SaveObjectSafely(pstm, CmdBarName as IPersist);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("DockingInfo Class", ex);
                // Unlike Load, a failed save is rethrown after it is reported, so the caller sees
                // the stream as not written.
                throw;
            }
        }

        public override void Serialize(IXMLSerializeData data)
        {
            try
            {
                data.AddInteger("VERSION", (int)m_lngVersion);
                int lLastdot = this.GetType().ToString().LastIndexOf(".");
                // Drops the namespace from the type name, so "ESRI.PLTS.Framework.Lib.DockingInfo"
                // becomes "DockingInfo".
                data.TypeName = (lLastdot != -1) ? this.GetType().ToString().Substring(lLastdot + 1) : this.GetType().ToString();
                string strNameSpaceURI = "http://www.esri.com/schemas/ArcGIS/9.2";
                data.TypeNamespaceURI = strNameSpaceURI;

                data.AddString("DOCKING_POSITION", ((int)DockingPosition).ToString());
                data.AddBoolean("IS_REFERENCE", IsReference);
                data.AddObject("COMMAND_BAR_NAME", CmdBarName);
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", ex);
            }
        }

        public override void Deserialize(IXMLSerializeData data)
        {
            try
            {
                // Unlike Load, this reads the version before any base data, because Serialize does
                // not call its base.
                long lngVersion = data.GetInteger(data.Find("VERSION"));
                string[] strProperties = data.Properties;

                if (lngVersion >= 0)
                {
                    string strDockFlag = data.GetString(data.Find("DOCKING_POSITION"));
                    // Same string-to-flag table as in Load, so unknown values keep the current
                    // position.
                    switch (strDockFlag)
                    {
                        case "0": { DockingPosition = esriDockFlags.esriDockNoChange; break; }
                        case "1": { DockingPosition = esriDockFlags.esriDockLeft; break; }
                        case "2": { DockingPosition = esriDockFlags.esriDockRight; break; }
                        case "4": { DockingPosition = esriDockFlags.esriDockTop; break; }
                        case "8": { DockingPosition = esriDockFlags.esriDockBottom; break; }
                        case "16": { DockingPosition = esriDockFlags.esriDockFloat; break; }
                        case "32": { DockingPosition = esriDockFlags.esriDockTabbed; break; }
                        case "64": { DockingPosition = esriDockFlags.esriDockShow; break; }
                    }
                    IsReference = data.GetBoolean(data.Find("IS_REFERENCE"));
                    string strNameSpaceURI = "http://www.esri.com/schemas/ArcGIS/9.2";
                    // The command bar name is looked up under the same namespace URI that
                    // Serialize sets, with the type name "CommandBarName".
                    CmdBarName = data.GetObject(data.Find("COMMAND_BAR_NAME"), strNameSpaceURI, "CommandBarName") as ICommandBarName;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", ex);
            }
        }
    }
}
