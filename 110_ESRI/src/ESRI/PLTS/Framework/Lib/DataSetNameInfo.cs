/*
 * Wraps a dataset name handed to Initialize, which must be called before any property is read.
 * Name and Owner open the workspace on every read and split the dataset's qualified name with
 * ParseTableName. Readable and Writeable test privilege bits on the same object.
 */
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.Lib
{
  [ComVisible(false)]
	public class DataSetNameInfo
  {
    private IDatasetName m_ipName;
    public DataSetNameInfo()
    {
    }

    public void Initialize(IDatasetName ipName)
    {
      m_ipName = ipName;
    }

    public string Name
    {
      get
      {
        // The workspace name is opened on each access, so repeated reads repeat that work, and the
        // opened object must support ISQLSyntax for the parse.
        ISQLSyntax ipWorkspaceName = ((IName)m_ipName.WorkspaceName).Open() as ISQLSyntax;
        string strDatabase, strOwner;
        string strResult;
        ipWorkspaceName.ParseTableName(m_ipName.Name, out strDatabase, out strOwner, out strResult);
        return strResult;
      }
    }
    public string Owner
    {
      get
      {
        ISQLSyntax ipWorkspaceName = ((IName)m_ipName.WorkspaceName).Open() as ISQLSyntax;
        string strDatabase, strOwner;
        string strResult;
        ipWorkspaceName.ParseTableName(m_ipName.Name, out strDatabase, out strOwner, out strResult);
        return strOwner;
      }
    }
    
    public bool Readable
    {
      get 
      {
        return DatasetName_HaveReadAccess(m_ipName);
      }
    }
    public bool Writeable
    {
      get 
      {
        return DatasetName_HaveWriteAccess(m_ipName);
      }
    }
    
    public IDatasetName Get_DatasetName()
    {
      return m_ipName;
    }
    public bool DatasetName_HaveReadAccess( IDatasetName ipDatasetName)
    {
      ISQLPrivilege ipPrivilege = ipDatasetName as ISQLPrivilege;
      // Read access needs bit 1 alone, so privileges of 5 count as readable.
      if ((ipPrivilege.SQLPrivileges & 1) == 1)
        return true;
      else
        return false;
    }    
    public bool DatasetName_HaveWriteAccess( IDatasetName ipDatasetName)
    {
      ISQLPrivilege ipPrivilege = ipDatasetName as ISQLPrivilege;
      // Write access needs bits 4, 8 and 2 all set: privileges of 15 pass, while 7 fails at the
      // bit 8 check.
      if ((ipPrivilege.SQLPrivileges & 4) != 4)
        return false;
      if ((ipPrivilege.SQLPrivileges & 8) != 8)
        return false;
      if ((ipPrivilege.SQLPrivileges & 2) != 2)
        return false;
      return true;
    }
	}
}
