/*
 * Exposes a COM-visible helper that opens, saves and re-points Reviewer batch jobs by passing each
 * call to one RevBatchJobUtil instance it owns, and defines three classes that wrap XmlNode
 * resource entries of a batch job. Each resource class checks in its constructor that the child
 * elements it needs exist, reads name, location and key from them, and rewrites them in UpdateNode
 * when the resource moves to another workspace. Keys follow the form "name location, Type: N",
 * where N is the integer value of the inherited ResourceType; when no Key element is present, the
 * getters rebuild that form from the Value children. The helper and the resource classes share no
 * state; each resource object reads and edits only the inherited m_Node it was built from.
 */
using System;
using System.Linq;
using System.Xml;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients get no generated class interface and reach this
    /// object only through IReviewerBatchJobHelper; the fixed GUID keeps its CLSID stable across
    /// builds.
    /// </summary>
    [ComVisibleAttribute(true),
    ClassInterface(ClassInterfaceType.None),
    GuidAttribute("066B3BCC-C90C-420e-876F-64B5E983D9D9")] 
    public class ReviewerBatchJobHelper_Deprecated : IReviewerBatchJobHelper
    {
        #region class members
        /// <summary>
        /// Created in the constructor and disposed in the finalizer, so every interface call on
        /// this helper uses the same utility instance for the helper's whole lifetime.
        /// </summary>
        RevBatchJobUtil m_BatchJobUtility;
        #endregion

        #region constructor/destructor
        public ReviewerBatchJobHelper_Deprecated()
	    {
            m_BatchJobUtility = new RevBatchJobUtil();
	    }
        /// <summary>
        /// The finalizer runs on the garbage collector's schedule, so whatever the utility holds
        /// stays open until this object is collected.
        /// </summary>
        ~ReviewerBatchJobHelper_Deprecated()
        {
            m_BatchJobUtility.Dispose();
            m_BatchJobUtility = null;
        }
        #endregion

        #region IReviewerBatchJobHelper Members

        /// <summary>
        /// Explicit interface implementation, so this is callable only through an
        /// IReviewerBatchJobHelper reference; it passes false as the utility's second Open
        /// argument.
        /// </summary>
        IRevBatchJob IReviewerBatchJobHelper.OpenBatchJob(string strBatchJobLocation)
        {
            return m_BatchJobUtility.Open(strBatchJobLocation, false);
        }
        
        void IReviewerBatchJobHelper.SaveBatchJob(IRevBatchJob ipRevBatchJob)
        {
            m_BatchJobUtility.Save(ipRevBatchJob);
        }
        
        /// <summary>
        /// Errors reach the caller in two ways: a failure the utility records itself is copied from
        /// LastError into ipProcessErrors after Open returns, while an exception is turned into a
        /// fatal entry. The result stays null when Open throws before assigning it.
        /// </summary>
        IRevBatchJob IReviewerBatchJobHelper.UpdateBatchJobResources(string strBatchJobLocation, string strBatchJobVersion, IWorkspace ipWorkspace, IPLTSProcessingErrorCollection ipProcessErrors)
        {
            IRevBatchJob ipRevBatchJobNew = null;
            try
            {
                ipRevBatchJobNew = m_BatchJobUtility.Open(strBatchJobLocation, strBatchJobVersion, ipWorkspace, ipProcessErrors);
                if (m_BatchJobUtility.ErrorOnLastOperation) 
                {
                    ipProcessErrors.AddError(m_BatchJobUtility.LastError);
                }
            }
            catch (System.Exception exc)
            {
                // Without an error collection the exception is swallowed and the caller sees only
                // the null return.
                if (null != ipProcessErrors)
                {
                    ipProcessErrors.AddError("Error opening batch job " + strBatchJobLocation + ". " + exc.Message);
                    ipProcessErrors.IsFatalError = true;
                }
            }
            return ipRevBatchJobNew;
        }

        #endregion
    }

    /// <summary>
    /// Wraps a relationship-class resource, which must have Value/RelationshipClassName,
    /// Value/RelationshipClass, Value/LocationName and Key children.
    /// </summary>
    internal class RevRelationshipClassResourceNode : RevResourceNode
    {
        /// <summary>
        /// The base constructor runs first with the fixed resource type, then validation; an
        /// invalid node throws, so no half-checked object is handed back.
        /// </summary>
        internal RevRelationshipClassResourceNode(System.Xml.XmlNode node) : base(node, reviewerResourceType.esriRsrcTypeRelationshipClassName)
        {
            if (!IsValidNode(node))
            {
                throw new System.Exception("XmlNode is not a valid RevRelationshipClassResourceNode");
            }
        }

        /// <summary>
        /// newWorkspaceNameNode is not used here. The name and location texts are written before
        /// the workspace is opened, so if opening or serializing fails those two elements are
        /// already changed while Value/RelationshipClass and Key still hold the old values.
        /// </summary>
        internal override void UpdateNode(object ipNewResource, System.Xml.XmlNode newWorkspaceNameNode)
        {
            if (ipNewResource == null)
            {
                throw new System.NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));
            }

            if (!(ipNewResource is IRelationshipClassName))
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.RelationshipClassNameRequired, "ipNewResource"));
            }

            // The cast relies on the same object also implementing IDatasetName; if it does not,
            // it throws InvalidCastException.
            IDatasetName ipNewDatasetName = (IDatasetName)ipNewResource;

            // Update the node with the new name information
            XmlNode xnNode = m_Node.SelectSingleNode("Value/RelationshipClassName");
            xnNode.InnerText = ipNewDatasetName.Name;

            // Update the node with the new location information
            xnNode = m_Node.SelectSingleNode("Value/LocationName");
            // The location is stored as the workspace name's connection string, not its path name.
            xnNode.InnerText = (((IWorkspaceName2)ipNewDatasetName.WorkspaceName).ConnectionString);

            // Update the node with the new xml information
            xnNode = m_Node.SelectSingleNode("Value/RelationshipClass");
            ESRI.ArcGIS.esriSystem.IName ipName = (ESRI.ArcGIS.esriSystem.IName)ipNewDatasetName.WorkspaceName;
            // Opening the name connects to the workspace; only a feature workspace can open
            // relationship classes, so any other result, or null, falls to the
            // ErrorOpeningWorkspace exception.
            object ipTempObject = ipName.Open();
            if (ipTempObject != null && ipTempObject is IFeatureWorkspace)
            {
                IFeatureWorkspace ipFeatureWorkspace = (IFeatureWorkspace)ipTempObject;
                
                // Open the relationship class
                IRelationshipClass ipRC = null;
                try
                {
                    ipRC = ipFeatureWorkspace.OpenRelationshipClass(ipNewDatasetName.Name);
                }
                catch (System.Exception)
                {
                    // Any failure opening the class is replaced by a MissingRelationshipClass
                    // message naming the class and workspace path; the original exception's
                    // message is dropped.
                    throw new System.Exception(string.Format(ReviewerEngineDotNet.MissingRelationshipClass, ipNewDatasetName.Name, ipNewDatasetName.WorkspaceName.PathName));
                }
                
                // Persist the relationship class
                IRelationshipClassName ipRCName = (IRelationshipClassName)((IDataset)ipRC).FullName;
                // The name written to the XML is the FullName of the relationship class actually
                // opened, not the ipNewResource object that was passed in.
                ESRI.ArcGIS.esriSystem.IXMLPersistedObject serializableObject = new ESRI.ArcGIS.esriSystem.XMLPersistedObjectClass();
                serializableObject.Object = ipRCName;
                ESRI.ArcGIS.esriSystem.IXMLSerializer serializer = null;
                try
                {
                    serializer = new ESRI.ArcGIS.esriSystem.XMLSerializerClass();

                    string temp = serializer.SaveToString((ESRI.ArcGIS.esriSystem.IXMLSerialize)serializableObject, null, null);

                    // put new value in the relationship class resource's document
                    XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(temp);
                    // Only the children of the serialized document's root element are copied,
                    // replacing everything Value/RelationshipClass held before.
                    xnNode.InnerXml = doc.DocumentElement.InnerXml;
                }
                catch (System.Exception exc)
                {
                    throw new System.Exception(string.Format(ReviewerEngineDotNet.ErrorSerializingRelationshipClass, ((IDataset)ipRC).Name) + " " + exc.Message);
                }
                finally
                {
                    serializer = null;
                }

                // Update the key
                XmlNode xnKey = m_Node.SelectSingleNode("Key");
                // Example: name "Parcels_RC", connection string "DATABASE=C:\d.gdb" and a type
                // value of 5 give "Parcels_RC DATABASE=C:\d.gdb, Type: 5".
                xnKey.InnerText = (ipNewDatasetName.Name + " " 
                    + ((IWorkspaceName2)ipNewDatasetName.WorkspaceName).ConnectionString + ", Type: " + (int)ResourceType);
            }
            else
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.ErrorOpeningWorkspace, ipNewDatasetName.WorkspaceName.PathName));
            }
        }

        /// <summary>
        /// Prefers the stored Key text; since IsValidNode requires Key at construction, the rebuilt
        /// form is used only if the element is removed afterwards.
        /// </summary>
        internal override string Key
        {
            get
            {
                XmlNode keyNode = m_Node.SelectSingleNode("Key");
                string keyValue = "";
                if (keyNode != null)
                {
                    keyValue = keyNode.InnerText;
                }
                else
                {
                    keyValue = m_Node.SelectSingleNode("Value/RelationshipClassName").InnerText + " "
                                + m_Node.SelectSingleNode("Value/LocationName").InnerText + ", Type: " + (int)ResourceType;
                }
                return keyValue;
            }
        }

        internal override string ResourceName
        {
            get 
            {
                return m_Node.SelectSingleNode("Value/RelationshipClassName").InnerText;
            }
        }

        /// <summary>
        /// Drops everything up to the last dot: "gdb.owner.RC" gives "RC", a name with no dot is
        /// returned whole, and a trailing dot gives an empty string.
        /// </summary>
        internal override string UnqualifiedResourceName
        {
            get
            {
                string resourceName = m_Node.SelectSingleNode("Value/RelationshipClassName").InnerText;
                int index = resourceName.LastIndexOf(".");

                if (index > -1)
                {
                    return resourceName.Substring(index + 1);
                }
                return resourceName;
            }
        }

        internal override string ResourceLocation
        {
            get
            {
                return m_Node.SelectSingleNode("Value/LocationName").InnerText;
            }
        }

        internal override esriDatasetType ResourceDatasetType
        {
            get 
            {
                return esriDatasetType.esriDTRelationshipClass; 
            }
        }

        /// <summary>
        /// Called from the constructor; it checks only that the elements exist, so empty elements
        /// pass.
        /// </summary>
        protected override bool IsValidNode(System.Xml.XmlNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (null != node.SelectSingleNode("Value/RelationshipClassName") &&
                null != node.SelectSingleNode("Value/RelationshipClass") &&
                null != node.SelectSingleNode("Value/LocationName") &&
                null != node.SelectSingleNode("Key"))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Wraps a dataset resource whose resource type is chosen by the caller; the XML must hold
    /// Value/DatasetResource with its type and name children, plus Value/RevDatasetName,
    /// Value/RevDatasetLocation and Key.
    /// </summary>
    internal class RevDatasetResourceNode : RevResourceNode
    {
        internal RevDatasetResourceNode(System.Xml.XmlNode node, reviewerResourceType eResourceType) : base(node, eResourceType)
        {
            if (!IsValidNode(node))
            {
                throw new System.Exception("XmlNode is not a valid RevTableResourceNode");
            }
        }

        /// <summary>
        /// ResourceWorkspaceName is checked before any edit, so a missing element leaves the node
        /// unchanged. Clone keeps newWorkspaceNameNode's owner document, and XmlNode.ReplaceChild
        /// throws ArgumentException if that differs from this node's document, so the caller must
        /// build it in the batch job's document.
        /// </summary>
        internal override void UpdateNode(object ipNewResource, System.Xml.XmlNode newWorkspaceNameNode)
        {
            if (ipNewResource == null)
            {
                throw new System.NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));
            }

            if (newWorkspaceNameNode == null)
            {
                throw new System.NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "newWorkspaceNameNode"));
            }

            if (!(ipNewResource is IDatasetName))
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.DatasetNameRequired, "ipNewResource"));
            }
            IDatasetName ipNewDatasetName = (IDatasetName)ipNewResource;

            // Update the resource workspacename node
            XmlNode xnResourceXMLNode = m_Node.SelectSingleNode("Value/DatasetResource");
            XmlNode xnWorkspaceNameNode = xnResourceXMLNode.SelectSingleNode("ResourceWorkspaceName");
            if (xnWorkspaceNameNode == null)
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipNewDatasetName.Name));
            }
            xnResourceXMLNode.ReplaceChild(newWorkspaceNameNode.Clone(), xnWorkspaceNameNode);
            XmlNode xnDatasetNode = xnResourceXMLNode.SelectSingleNode("ResourceDatasetName");
            // ResourceDatasetName and Value/RevDatasetName both receive the new name so the two
            // copies stay the same.
            xnDatasetNode.InnerText = ipNewDatasetName.Name;

            // Update the node with the new name information
            xnDatasetNode = m_Node.SelectSingleNode("Value/RevDatasetName");
            xnDatasetNode.InnerText = ipNewDatasetName.Name;

            // Update the node with the new locationName information
            xnDatasetNode = m_Node.SelectSingleNode("Value/RevDatasetLocation");
            // Same connection-string form as the Key below, so ResourceLocation and the rebuilt
            // Key agree.
            xnDatasetNode.InnerText = (((IWorkspaceName2)ipNewDatasetName.WorkspaceName).ConnectionString);

            // Update the key
            XmlNode xnKey = m_Node.SelectSingleNode("Key");
            xnKey.InnerText = (ipNewDatasetName.Name + " " 
                    + ((IWorkspaceName2)ipNewDatasetName.WorkspaceName).ConnectionString + ", Type: " + (int)ResourceType);
        }

        internal override string Key
        {
            get
            {
                XmlNode keyNode = m_Node.SelectSingleNode("Key");
                string keyValue = "";
                if (keyNode != null)
                {
                    keyValue = keyNode.InnerText;
                }
                else
                {
                    keyValue = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText + " "
                                + m_Node.SelectSingleNode("Value/RevDatasetLocation").InnerText + ", Type: " + (int)ResourceType;
                }
                return keyValue;
            }
        }

        internal override string ResourceName
        {
            get
            {
                return m_Node.SelectSingleNode("Value/RevDatasetName").InnerText;
            }
        }

        internal override string UnqualifiedResourceName
        {
            get
            {
                string resourceName = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText;
                int index = resourceName.LastIndexOf(".");

                if (index > -1)
                {
                    return resourceName.Substring(index + 1);
                }
                return resourceName;
            }
        }

        internal override string ResourceLocation
        {
            get
            {
                return m_Node.SelectSingleNode("Value/RevDatasetLocation").InnerText;
            }
        }

        /// <summary>
        /// The stored text is parsed as an integer and cast without a range check, so "12" becomes
        /// (esriDatasetType)12 whether or not that value is defined; empty or non-numeric text
        /// throws inside the try and leaves esriDTAny.
        /// </summary>
        internal override esriDatasetType ResourceDatasetType
        {
            // Feature dataset or table
            get
            {
                string resourceDatasetType = m_Node.SelectSingleNode("Value/DatasetResource/ResourceDatasetType").InnerText;
                esriDatasetType esriType = esriDatasetType.esriDTAny;
                try
                {
                    int intValue = System.Convert.ToInt32(resourceDatasetType);
                    esriType = (esriDatasetType)intValue;
                }
                catch
                {
                    // Ignore errors from the converter
                }
                return esriType;
            }
        }

        /// <summary>
        /// ResourceWorkspaceName is not among the required paths, so its absence is found only when
        /// UpdateNode runs.
        /// </summary>
        protected override bool IsValidNode(System.Xml.XmlNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (null != node.SelectSingleNode("Value/DatasetResource") &&
                null != node.SelectSingleNode("Value/RevDatasetName") &&
                null != node.SelectSingleNode("Value/RevDatasetLocation") &&
                null != node.SelectSingleNode("Value/DatasetResource/ResourceDatasetType") &&
                null != node.SelectSingleNode("Value/DatasetResource/ResourceDatasetName") &&
                null != node.SelectSingleNode("Key"))
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Wraps a workspace resource; its XML has no location element, so the location comes from the
    /// connection cached by UpdateNode or is parsed out of Key.
    /// </summary>
    internal class RevWorkspaceResourceNode : RevResourceNode
    {
        /// <summary>
        /// Empty until UpdateNode sets it; once set, GetConnection returns it instead of parsing
        /// Key. It lives only in this object and is lost when the XML is reloaded.
        /// </summary>
        string m_strConnection = "";

        internal RevWorkspaceResourceNode(System.Xml.XmlNode node) : base(node, reviewerResourceType.esriRsrcTypeWorkspace)
        {
            if (!IsValidNode(node))
            {
                throw new System.Exception("XmlNode is not a valid RevWorkspaceResourceNode");
            }
        }

        internal override void UpdateNode(object ipNewResource, System.Xml.XmlNode newWorkspaceNameNode)
        {
            if (ipNewResource == null)
            {
                throw new System.NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "ipNewResource"));
            }

            if (newWorkspaceNameNode == null)
            {
                throw new System.NullReferenceException(string.Format(ReviewerEngineDotNet.NullParameterError, "newWorkspaceNameNode"));
            }

            // The resource must be an IDataset whose FullName is an IWorkspaceName2; that cast
            // happens after the workspace and name elements are rewritten, so a failed cast leaves
            // those edits in place with the old Key.
            if (!(ipNewResource is IDataset))
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.DatasetRequired, "ipNewResource"));
            }
            IDataset ipNewDataset = (IDataset)ipNewResource;

            // Update the resource xml node
            XmlNode xnResourceXMLNode = m_Node.SelectSingleNode("Value/DatasetResource");
            XmlNode xnWorkspaceNameNode = xnResourceXMLNode.SelectSingleNode("ResourceWorkspaceName");
            if (xnWorkspaceNameNode == null)
            {
                throw new System.Exception(string.Format(ReviewerEngineDotNet.ResourceWorkspaceNameError, ipNewDataset.Name));
            }
            xnResourceXMLNode.ReplaceChild(newWorkspaceNameNode.Clone(), xnWorkspaceNameNode);
            XmlNode xnDatasetNode = xnResourceXMLNode.SelectSingleNode("ResourceDatasetName");
            xnDatasetNode.InnerText = ipNewDataset.Name;

            // Update Value/RevDatasetName
            xnDatasetNode = m_Node.SelectSingleNode("Value/RevDatasetName");
            xnDatasetNode.InnerText = ipNewDataset.Name;

            // Update \Key
            m_strConnection = ((IWorkspaceName2)ipNewDataset.FullName).ConnectionString;
            XmlNode xnKeyNode = m_Node.SelectSingleNode("Key");
            xnKeyNode.InnerText = ipNewDataset.Name + " " 
                                + m_strConnection + ", Type: " + (int)ResourceType;
        }

        internal override string Key 
        { 
            get 
            {
                XmlNode keyNode = m_Node.SelectSingleNode("Key");
                string keyValue = "";
                if (keyNode != null)
                {
                    keyValue = keyNode.InnerText;
                }
                else
                {
                    keyValue = m_Node.SelectSingleNode("Value/RevDatasetName").InnerText + " "
                                + GetConnection() + ", Type: " + (int)ResourceType;
                }
                return keyValue;
            }
        }

        internal override string ResourceName 
        { 
            get 
            { 
                return m_Node.SelectSingleNode("Value/RevDatasetName").InnerText; 
            }
        }

        internal override string UnqualifiedResourceName
        {
            get
            {
                // Workspace names are returned as stored, with no dot-stripping.
                return ResourceName;
            }
        }

        internal override string ResourceLocation 
        {
            get 
            {
                return GetConnection();
            }
        }

        internal override esriDatasetType ResourceDatasetType
        {
            get 
            {
                // A workspace resource always reports the container dataset type.
                return esriDatasetType.esriDTContainer;
            }
        }

        protected override bool IsValidNode(System.Xml.XmlNode node)
        {
            if (node == null)
            {
                return false;
            }

            if (null != node.SelectSingleNode("Value/DatasetResource") &&
                null != node.SelectSingleNode("Value/RevDatasetName") &&
                null != node.SelectSingleNode("Value/DatasetResource/ResourceDatasetName") &&
                null != node.SelectSingleNode("Key"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// lastBlank holds the index of the last comma, and the location is the trimmed text
        /// between the first space and that comma: "MyGdb DATABASE=C:\x.gdb, Type: 5" gives
        /// "DATABASE=C:\x.gdb". If the first space comes after the comma, as in "Ws, Type: 5",
        /// firstBlank becomes -1 and the text before the comma, "Ws", is returned. The Key must
        /// contain a comma, since the Substring length is computed from its index.
        /// </summary>
        private string GetConnection()
        {
            if (!string.IsNullOrEmpty(m_strConnection))
            {
                return m_strConnection;
            }

            XmlNode keyNode = m_Node.SelectSingleNode("Key");
            
            string loc = "";
            if (keyNode != null)
            {
                string keyValue = keyNode.InnerText.Trim();
                int firstBlank = keyValue.IndexOf(" ");
                int lastBlank = keyValue.LastIndexOf(",");
                if (firstBlank > lastBlank)
                {
                    // Workspace name has a blank in it, ie; "My workspace"
                    // and there are no valid connection arguments
                    firstBlank = -1;
                }
                loc = keyValue.Substring(firstBlank + 1, lastBlank - (firstBlank + 1)).Trim();
            }
            return loc;
        }
    }
}
