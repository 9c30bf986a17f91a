/*
 * Holds a command bar's identity, a UID plus a name, and persists it both to binary streams and to
 * XML. Load and Save extend the base stream format: after the base data they read or write an
 * Int64 version, then the ID as a GUID, then the name, in that order, so the two methods must
 * change together. Serialize and Deserialize do the same with VERSION, ID and NAME entries. Errors
 * in all four methods, and in Equals, are passed to the exception handler and are not rethrown.
 */
using System;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.BaseClasses;
using ESRI.PLTS.Framework.COM;


namespace ESRI.PLTS.Framework.Lib
{
    [ClassInterface(ClassInterfaceType.None), 
    Guid("0d8c7db0-1611-4f4e-b89f-88753aba4a66")]
    public class CommandBarName : XMLStorableObject, ICommandBarName
    {
        private UID m_ID = null;
        private string m_strName = null;
        /// <summary>
        /// Private and never assigned, so it stays 0 and both Save and Serialize write 0 as the
        /// version.
        /// </summary>
        private long m_lngVersion;
     

        public CommandBarName()
        {
            // Stores this class's CLSID in the inherited field; the value matches the Guid
            // attribute above.
            m_guidCLSID = new Guid("0d8c7db0-1611-4f4e-b89f-88753aba4a66");
        }

        public override bool Equals(object obj)
        {
            try
            {
                if (obj == null)
                    return false;
                System.Type t = obj.GetType();
                // An object of a subclass or of any other runtime type is never equal to this one,
                // even if it implements ICommandBarName.
                if (this.GetType() != t)
                    return false;

                // Names compare by string value, so two null names match; IDs compare through
                // IUID.Compare. A null ID on this object makes that call throw, and the catch
                // turns the throw into false.
                if (Name == ((ICommandBarName)(obj as ICommandBarName)).Name &&
                    ((IUID)ID).Compare(((ICommandBarName)(obj as ICommandBarName)).ID))
                    return true;

                return false;
            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("Command Bar Name Class", e);
                return false;
            }
        }

        #region ICommandBarName Members

        public ESRI.ArcGIS.esriSystem.UID ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Name
        {
            get
            {
                return m_strName;
            }
            set
            {
                m_strName = value;
            }
        }

        #endregion

        #region Overrides

        public override void Load(ESRI.ArcGIS.esriSystem.IStream pstm)
        {
            try
            {
                /*Always call the base class first*/
                base.Load(pstm);

                long lngIndex = m_oPersistStreamHelper.ReadInt64(pstm);

                // A negative version stops reading after the version and leaves the ID and name
                // unchanged.
                if (lngIndex < 0)
                    return;

                System.Guid ModGuid = m_oPersistStreamHelper.ReadGuid(pstm);

                ESRI.ArcGIS.esriSystem.UID uidKey = new UIDClass();
                // Guid.ToString gives the hyphenated form without braces, so braces are added
                // around it to build the UID value string.
                uidKey.Value = ("{" + ModGuid.ToString() + "}");

                m_ID = uidKey;
                m_strName = m_oPersistStreamHelper.ReadString(pstm);


            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("PLTS Command Bar Docking Manager Command Class",e);
            }
        }

        public override void Save(ESRI.ArcGIS.esriSystem.IStream pstm, int fClearDirty)
        {
            try
            {
                /*Always call the base class first*/
                base.Save(pstm, fClearDirty);

                //Write the version number out to the stream
                m_oPersistStreamHelper.SaveInt64(pstm, m_lngVersion);


                // The UID value string carries braces, which the Guid constructor accepts. A null
                // ID fails here, after the base data and the version have already been written.
                System.Guid ModGuid = new System.Guid(((IUID)m_ID).Value.ToString());
                m_oPersistStreamHelper.SaveGuid(pstm, ModGuid);

                m_oPersistStreamHelper.SaveString(pstm, m_strName);
            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("DockingInfo Class",e);
            }

        }

        public override void Serialize(IXMLSerializeData data)
        {
            try
            {
                data.AddInteger("VERSION", (int)m_lngVersion);

                //Add the type name to the stream
                int dotLastIndex = GetType().ToString().LastIndexOf(".");
                // Keeps only the text after the last dot of the full type name, e.g.
                // ESRI.PLTS.Framework.Lib.CommandBarName becomes CommandBarName; a name with no
                // dot is used whole.
                data.TypeName = dotLastIndex != -1 ? GetType().ToString().Substring(dotLastIndex + 1) : GetType().ToString();

                string strNamespaceURI = "http://www.esri.com/schemas/ArcGIS/9.2";

                data.TypeNamespaceURI = strNamespaceURI;

                //Add the ID to the sream
                data.AddObject("ID", m_ID);

                data.AddString("NAME",m_strName);
            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", e);
            }
        }

        public override void Deserialize(IXMLSerializeData data)
        {
            try
            {
                // As in Load, a negative version skips reading the ID and name.
                long lngVersion = data.GetInteger(data.Find("VERSION"));
                if (lngVersion < 0)
                    return;

                string strNamespaceURI = "http://www.esri.com/schemas/ArcGIS/9.2";

                //Get ID from the stream
                m_ID = data.GetObject(data.Find("ID"), strNamespaceURI, "UID") as UID;
                m_strName = data.GetString(data.Find("NAME"));
            }
            catch (System.Exception e)
            {
                PLTS.Framework.Diagnostics.ExceptionHandler.HandleException("PLTS Command Bar Docking Manager", e);
            }
        }
        #endregion


    }
}
