/*
 * Hosts a modal editor for metadata validation checks, each of which pairs a schema element path
 * with an XPath expression, a check name and a reviewer status. Initialize must run before the
 * dialog is shown: it resolves the predefined and custom query folders, loads both combo boxes
 * from XML files, copies the caller's checks into m_dicConfiguredExpressions and builds the schema
 * tree. The tree is filled lazily: BuildUltraTree creates the top levels, and BeforeExpand creates
 * children on demand using the path-to-element map that NewNode fills. The add, remove and cancel
 * handlers all edit the same dictionary that GetConfiguredExpressions reads once the dialog
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;
using Infragistics.Win.UltraWinTree;
using ESRI.Production.Engine;
using ESRI.PLTS.Framework.COM;
using ESRI.Production.Reviewer.Engine;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    public partial class RevMetadataContentValidationDialog : Form
    {
        #region PART 0: Constructors

        private const string m_c_sXmlFileFilter = "*.xml";
        private const string m_c_sXpathFileFilter = "*.xml";

        private const string m_c_sXmlFileExtension = ".xml";
        private const string m_c_sXpathFileExtension = ".xml";

        /// <summary>
        /// Used by ExtractURL when the help link label's text does not parse as an absolute URI.
        /// </summary>
        private const string m_c_sFallbackHelpURL = "http://www.w3schools.com/xpath/";

        private const string m_c_sESRISchemaName = "ESRI Metadata";
        /// <summary>
        /// Formatted with the platform directory separator and appended to the resources folder to
        /// give the folder that holds the predefined query files.
        /// </summary>
        private const string m_c_sXPathDirectory = "Metadata{0}Queries";
        /// <summary>
        /// Same pattern, but with a trailing separator; it is appended to the default tools folder
        /// to give the folder for user-saved queries.
        /// </summary>
        private const string m_c_sUserDefinedXPathDirectory = "Metadata{0}Queries{0}";
        /// <summary>
        /// With exclusion on, only top-level elements whose upper-cased name ends with this text
        /// become tree nodes.
        /// </summary>
        private const string m_c_sRootNodeNamePattern = "METADATA";
        private const string m_c_sCircRefCheckHas = "DSHAS";
        private const string m_c_sCircRefCheckSeries = "DSSERIESMD";

        /// <summary>
        /// The one element that is skipped even though its name ends with the root pattern above.
        /// </summary>
        private const string m_c_sESRIRootExclusionString = "ALLOWEDITEMMETADATA";

        /// <summary>
        /// Marks the key of each schema's root tree node. Element paths are built by appending
        /// "/name" after it, so the text before the last separator is the schema label and the text
        /// after it is the element path.
        /// </summary>
        private const string m_c_sRootSeperator = ":@:";

        /// <summary>
        /// Element names of the query file format; SaveExpression writes them and LoadExpression
        /// reads them back.
        /// </summary>
        private const string m_c_sXpathElementName = "MetadataXPathExpression";
        private const string m_c_sXpathNameElementName = "MetadataCheckName";
        private const string m_c_sXpathExpressionElementName = "XPathExpression";
        private const string m_c_sXpathStatusElementName = "Status";

        // Dictionary contains keys of the form elementName+checkName and their corresponding RevXPathExpression objects.
        private Dictionary<string, RevXPathExpression> m_dicConfiguredExpressions; 

        // Not in DataGridView, but saved, keys consist of the checkName
        private Dictionary<string, RevXPathExpression> m_dicTemporaryCustomExpressions;

        /// <summary>
        /// Both folders are set in Initialize; until then the custom folder holds the user's
        /// personal documents folder.
        /// </summary>
        private string m_sPredefinedDirectory;
        private string m_sCustomDirectory;

        /// <summary>
        /// The schemas passed to Initialize; the tree-building and substitution-group code read
        /// elements and types from it.
        /// </summary>
        private XmlSchemaSet m_xmlSchemas;

        /// <summary>
        /// Cache of GetSubstitutionGroup results, keyed by the local name of the abstract element.
        /// </summary>
        private Dictionary<string, List<XmlSchemaElement>> m_substitutionGroups;
        /// <summary>
        /// Paths of tree nodes whose children have already been built, so BeforeExpand builds each
        /// node's children only once.
        /// </summary>
        private List<string> m_expandedElements;

        /// <summary>
        /// Maps each tree node key (an element path) to the schema element it represents;
        /// BeforeExpand looks nodes up here to find the element whose children it must build.
        /// </summary>
        private Dictionary<string, XmlSchemaElement> m_addedElements; //used to avoid double processing, however now we are putting temporary child nodes in each node

        /// <summary>
        /// Namespace URI to prefix map; it stays empty unless prefixes are requested, and
        /// GetCurrentPath uses it to qualify element names.
        /// </summary>
        private Dictionary<string, string> m_namespaces;
        

        public RevMetadataContentValidationDialog()
        {
            // The controls must exist before ToggleEnabledStates touches them, so this comes
            // first.
            InitializeComponent();

            ToggleEnabledStates(false);

            m_dicConfiguredExpressions = new Dictionary<string, RevXPathExpression>();
            m_dicTemporaryCustomExpressions = new Dictionary<string, RevXPathExpression>();
            m_sCustomDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            m_substitutionGroups = new Dictionary<string, List<XmlSchemaElement>>();
            m_expandedElements = new List<string>();
            m_addedElements = new Dictionary<string, XmlSchemaElement>();
            // Tree children are created only when a node is about to expand, which keeps large
            // schemas from being walked all at once.
            metadataElementInfraTree.BeforeExpand += new BeforeNodeChangedEventHandler(metadataElementInfraTree_BeforeExpand);
            // Fills the read-only operator table once for the dialog's lifetime; Initialize does
            // not touch it.
            CreateHelp();
        }

        /// <summary>
        /// Resets the caches, which makes the dialog reusable across calls. Example: the schema
        /// name "esri metadata" matches the ESRI constant case-insensitively, so the tree keeps
        /// only root elements ending in METADATA.
        /// </summary>
        public void Initialize(RevXPathExpressionCollection revXpathExpressions, XmlSchemaSet xmlSchemas, string sSchemaName, bool bUsePrefix, bool bCustomSchema)
        {
            m_xmlSchemas = xmlSchemas;

            // Tree caches hold paths and elements from the previous schema set, so they must be
            // emptied before the tree is rebuilt.
            m_substitutionGroups.Clear();
            m_expandedElements.Clear();
            m_addedElements.Clear();
            m_dicConfiguredExpressions.Clear();

            // Closing the form any way other than OK reports Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;

           

            metadataElementInfraUltraTreeDropdownButton.Text = sSchemaName;

            // Retrieve path
            IPLTSUtils plts = new PLTSUtilsClass();
            // PLTSUtils supplies the base folders. With a backslash separator this appends
            // "Metadata\Queries" to the resources folder.
            m_sPredefinedDirectory = plts.GetDirectoryPath(productionDirectoryPath.pdpResources) + string.Format(m_c_sXPathDirectory, Path.DirectorySeparatorChar) ;
            m_sCustomDirectory = plts.GetDirectoryPath(productionDirectoryPath.pdpDefaultTools) + string.Format(m_c_sUserDefinedXPathDirectory, Path.DirectorySeparatorChar);

            // Retrieve predefined expressions.
            LoadPreDefinedExpressions();

            // Retrieve custom expressions.
            LoadCustomExpressions();

            // Extract and display configured expression details.
            if (revXpathExpressions != null)
            {
                // remove check name if it was a predefined
                UpdateExpressions(revXpathExpressions);

                for (int i = 0; i < revXpathExpressions.Size; i++)
                {
                    RevXPathExpression exp = revXpathExpressions.GetRevXPathExpression(i);
                    // Dictionary.Add throws ArgumentException if two incoming checks concatenate
                    // to the same element-plus-name key.
                    m_dicConfiguredExpressions.Add(exp.ElementName + exp.CheckName, exp);
                }
            }



            // Initialize schemas if they are provided
            if (xmlSchemas != null)
            {
                // ToUpper on a null schema name would throw here, so a name is needed whenever
                // schemas are given.
                bool bUseExclusion = (sSchemaName.ToUpper() == RevMetadataContentValidationDialog.m_c_sESRISchemaName.ToUpper());
                BuildUltraTree(bUsePrefix, bUseExclusion, bCustomSchema);
            }

            // Repopulate data grid view.
            RepopulateDataGridView();

            // Setting this raises CheckedChanged, which already runs ToggleEnabledStates(false);
            // the explicit call at the end covers the case where the radio was already checked and
            // no event fires.
            radPreDefinedExpression.Checked = true;
            radCustomExpression.Checked = false;

            // Clear the check name, reviewer status, and XPath text boxes. 
            txtCheckName.Text = "";
            txtStatus.Text = "";
            txtXPathExpression.Text = "";

            // Clear out the selection from the XPath expression description data grid.
            dgvXPathExpressionDesc.ClearSelection();

            // Toggle enabled states.
            ToggleEnabledStates(false);
        }

        /// <summary>
        /// Returns null rather than an empty collection when nothing is configured, which is also
        /// the result after Cancel because btnCancel_Click empties the dictionary. Entries come out
        /// in dictionary enumeration order and null values are skipped.
        /// </summary>
        public RevXPathExpressionCollection GetConfiguredExpressions()
        {
            if (m_dicConfiguredExpressions.Count == 0)
                return null;

            RevXPathExpressionCollection expressions = new RevXPathExpressionCollection();
            foreach (string key in m_dicConfiguredExpressions.Keys)
            {
                RevXPathExpression expression = m_dicConfiguredExpressions[key];
                if (expression != null)
                {
                    expressions.AddRevXPathExpression(expression);
                }
            }
            return expressions;
        }

        #endregion

        #region PART 1: Event Handlers
        /// <summary>
        /// Each radio only acts when it becomes checked; the handler for the radio being unchecked
        /// does nothing, so each switch calls ToggleEnabledStates exactly once.
        /// </summary>
        private void radPreDefinedExpression_CheckedChanged(object sender, EventArgs e)
        {
            if (radPreDefinedExpression.Checked)
            {
                ToggleEnabledStates(false);
            }
        }

        private void radCustomExpression_CheckedChanged(object sender, EventArgs e)
        {
            if (radCustomExpression.Checked)
            {
                ToggleEnabledStates(true);
            }
        }

        /// <summary>
        /// The first combo item is the placeholder added by LoadCustomExpressions; it is recognised
        /// by its check name, not by its index. Choosing it blanks and unlocks the editor so a new
        /// check can be typed, with Add and Save held back until Verify runs.
        /// </summary>
        private void cmbCustomExpression_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo holds only RevXPathExpression objects (the placeholder, loaded files and
            // entries added at run time), so this cast holds.
            RevXPathExpression exp = (RevXPathExpression) cmbCustomExpression.SelectedItem;
            if (exp.CheckName.Equals(ReviewerDesktopDotNet.MetadataCustomExpressionCreationString))
            {
                txtCheckName.Text = "";
                txtXPathExpression.Text = "";
                txtStatus.Text = "";
                txtCheckName.Enabled = true;
                txtXPathExpression.Enabled = true;
                txtStatus.Enabled = true;
                btnVerify.Enabled = true;
                btnClear.Enabled = true;
                btnSaveToDisk.Enabled = false;
                btnAddExpression.Enabled = false;
            }
            else
            {
                // The placeholder has no expression text; a real item shows its fields read-only
                // and can be added at once.
                if(!string.IsNullOrEmpty(exp.GetXPathExprString()))
                {
                    txtCheckName.Text = exp.CheckName;
                    txtXPathExpression.Text = exp.GetXPathExprString();
                    txtStatus.Text = exp.RevStatus;
                }else
                {
                    txtCheckName.Text = "";
                    txtXPathExpression.Text = "";
                    txtStatus.Text = "";
                }
                txtCheckName.Enabled = false;
                txtXPathExpression.Enabled = false;
                txtStatus.Enabled = false;
                btnVerify.Enabled = false;
                btnClear.Enabled = false;
                btnSaveToDisk.Enabled = false;
                btnAddExpression.Enabled = true;
            }
        }

        /// <summary>
        /// Unlocks whatever the editor currently shows, so a loaded custom check can be changed and
        /// then verified before it is added or saved.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            txtCheckName.Enabled = true;
            txtXPathExpression.Enabled = true;
            txtStatus.Enabled = true;
            btnVerify.Enabled = true;
            btnClear.Enabled = true;
            btnSaveToDisk.Enabled = false;
            btnAddExpression.Enabled = false;
        }

        /// <summary>
        /// Only syntax is checked: XPathExpression.Compile parses the text without evaluating it
        /// against any document. Example: "count(/a" fails to compile and reports the parser
        /// message, while a well-formed path to a missing element passes.
        /// </summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            string sXPathExpr = txtXPathExpression.Text;
            if(sXPathExpr == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataEmptyXPathError, ReviewerDesktopDotNet.MetadataXPathError);
            }
            else
            {
                try
                {
                    XPathExpression.Compile(sXPathExpr);
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataExpressionVerificationSuccess, ReviewerDesktopDotNet.MetadataSuccess);
                }
                catch (XPathException xpx)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataIncorrectXPathExpression + xpx.Message, ReviewerDesktopDotNet.MetadataXPathError);
                }
                catch (ArgumentException ex)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidXPathExpression + ex.Message, ReviewerDesktopDotNet.MetadataXPathError);
                }
            }
            // Save and Add are enabled after every outcome, including an empty or failing
            // expression; CheckTextBoxes still blocks empty fields when either button is pressed.
            btnSaveToDisk.Enabled = true;
            btnAddExpression.Enabled = true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear the check name, status, and expression.
            txtCheckName.Text = "";
            txtXPathExpression.Text = "";
            txtStatus.Text = "";
        }

        /// <summary>
        /// Writes the editor's check to a file named after the check in the custom folder and adds
        /// it to the custom combo. An existing file with the same name is overwritten by
        /// XDocument.Save.
        /// </summary>
        private void btnSaveToDisk_Click(object sender, EventArgs e)
        {
            if (!CheckTextBoxes())
            {
                return;
            }

            RevCustomXPathExpression customExpression = new RevCustomXPathExpression(txtXPathExpression.Text);
            customExpression.CheckName = txtCheckName.Text;
            customExpression.RevStatus = txtStatus.Text;

            // Determine if directory exists. If not, create the directory.
            if (!Directory.Exists(m_sCustomDirectory))
            {
                try
                {
                    Directory.CreateDirectory(m_sCustomDirectory);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }
            }

            // The check name goes into the file name unchanged. Example: check "Has title" saves
            // as "Has title.xml", which LoadCustomExpressions picks up next time because it
            // matches "*.xml".
            string path = m_sCustomDirectory + Path.DirectorySeparatorChar + customExpression.CheckName + m_c_sXpathFileExtension;
            SaveExpression(customExpression, path);

            // Add the drop down combo box.
            cmbCustomExpression.Items.Add(customExpression);

            // Remove check from temporary dictionary if it now exists as a saved file
            if (m_dicTemporaryCustomExpressions.Keys.Contains(customExpression.CheckName))
            {
                m_dicTemporaryCustomExpressions.Remove(customExpression.CheckName);
            }

            // Locks the editor again after saving; Add stays as it was, so the saved check can
            // still be added.
            txtCheckName.Enabled = false;
            txtXPathExpression.Enabled = false;
            txtStatus.Enabled = false;
            btnVerify.Enabled = false;
            btnClear.Enabled = false;
            btnSaveToDisk.Enabled = false;
        }

        /// <summary>
        /// Two modes, picked by the radio buttons. Custom mode adds the single check in the editor.
        /// Predefined mode adds one check per checked schema element, all using the selected
        /// predefined expression.
        /// </summary>
        private void btnAddExpression_Click(object sender, EventArgs e)
        {


            if (radCustomExpression.Checked)
            {
                // Check that all text boxes are filled.
                if (!CheckTextBoxes())
                {
                    return;
                }

                string sCheckName = txtCheckName.Text;

                // Add the expression with all the properties it needs.
                var xpathExpression = new RevCustomXPathExpression(txtXPathExpression.Text);
                xpathExpression.CheckName = sCheckName;
                // Every custom check shares one element name from resources, so its key depends
                // only on its check name and a second add with the same name replaces the first.
                xpathExpression.ElementName = ReviewerDesktopDotNet.MetadataCustomExpressionElementName;
                xpathExpression.ErrorType = reviewerErrorType.pdretMetadataCustom;
                xpathExpression.RevStatus = txtStatus.Text;

                // Add the expression to the list of configured expressions, or replace the one already there.
                string key = xpathExpression.ElementName + xpathExpression.CheckName;
                if (!m_dicConfiguredExpressions.Keys.Contains(key))
                {
                    m_dicConfiguredExpressions.Add(key, xpathExpression);
                    AddDGVRow(xpathExpression);
                }
                else
                {
                    // Replacing keeps the existing grid row, whose element and name columns are
                    // unchanged because they form the key.
                    m_dicConfiguredExpressions[key] = xpathExpression;
                }


                // Add it to the temporary list only if it doesn't already exist in the list.
                if (!m_dicTemporaryCustomExpressions.Keys.Contains(sCheckName))
                {
                    bool bExists = false;
                    // Sees if it exists in any of the combo box lists, saved or temporary.
                    foreach (RevXPathExpression exp in cmbCustomExpression.Items)
                    {
                        if (exp.CheckName == sCheckName)
                        {
                            bExists = true;
                            break;
                        }
                    }
                    if (!bExists)
                    {
                        var dup = new RevCustomXPathExpression(txtXPathExpression.Text);
                        dup.CheckName = txtCheckName.Text;
                        dup.RevStatus = txtStatus.Text;
                        cmbCustomExpression.Items.Add(dup);
                    }
                }
            }
            else
            {
                // Get all the checked nodes and check to see if the check name, custom check name, and expression are valid.
                List<UltraTreeNode> checkedNodeKeys = GetCheckedNodes();
                // Checked nodes are found across every level of the tree that has been built so
                // far.
                if (checkedNodeKeys.Count == 0)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataSelectElement, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }
                if (cmbPreDefinedExpression.SelectedItem == null)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataNoPredefined, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }

                foreach (UltraTreeNode node in checkedNodeKeys)
                {
                    // Set up the data from the selected predefined expression.
                    var pExpr = (RevXPathExpression) cmbPreDefinedExpression.SelectedItem;                  
                    var xpathExpression = new RevPreDefinedXPathExpression( pExpr.GetXPathExprString());
                    xpathExpression.CheckName = pExpr.CheckName;
                    // The node key is the tree path; any doubled slash is collapsed to one.
                    xpathExpression.ElementName = node.Key.Replace("//", "/");


                    // Trim the schema root prefix off of the element name
                    string[] split = new string[] {m_c_sRootSeperator};
                    // RemoveEmptyEntries plus keeping the last piece drops the schema label.
                    // Example: key "S:@:/metadata/idinfo" splits into "S" and "/metadata/idinfo",
                    // and the loop leaves "/metadata/idinfo".
                    string[] splitElementName = xpathExpression.ElementName.Split(split, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string value in splitElementName)
                    {
                        xpathExpression.ElementName = value;
                    }

                    // Set the reviewer error type and status from the check name.
 
                    switch (xpathExpression.CheckName.ToUpper())
                    {
                        case "INVALID DATE":
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataInvalidDate;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusDate;
                            break;
                        case "INVALID EMAIL":
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataInvalidEmail;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusEmail;
                            break;
                        case "INVALID US PHONE":
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataInvalidPhone;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusPhone;
                            break;
                        case "INVALID US ZIP CODE":
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataInvalidZIPCode;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusZIPCode;
                            break;
                        case "IS NULL":
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataIsNull;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusNull;
                            break;
                        default:
                            xpathExpression.ErrorType = reviewerErrorType.pdretMetadataCustom;
                            xpathExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusCustom;
                            break; 
                    }

                    // Add new element to the data grid view.
                    string key = xpathExpression.ElementName + xpathExpression.CheckName;
                    // Unlike custom mode, an element that already has this check is skipped rather
                    // than replaced.
                    if (!m_dicConfiguredExpressions.Keys.Contains(key))
                    {
                        m_dicConfiguredExpressions.Add(key, xpathExpression);
                        AddDGVRow(xpathExpression);
                    }

                    // Uncheck the box.
                    node.CheckedState = CheckState.Unchecked;
                }
                // Reset the selected expression and disable the ultra tree drop down button.
                cmbPreDefinedExpression.SelectedIndex = -1;
                metadataElementInfraUltraTreeDropdownButton.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The configured dictionary is left as edited, so the caller reads it through
            // GetConfiguredExpressions after OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Emptying the dictionary makes GetConfiguredExpressions return null, so the caller
            // gets nothing rather than a half-edited set.
            m_dicConfiguredExpressions.Clear();
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnSelectAllMenu_Click(object sender, EventArgs e)
        {
            dgvRevXPathExpressions.SelectAll();
        }

        private void btnDeselectAllMenu_Click(object sender, EventArgs e)
        {
            dgvRevXPathExpressions.ClearSelection();
        }

        /// <summary>
        /// Removes every selected grid row and its configured check. Each key is rebuilt from the
        /// element and check name cells, which AddDGVRow writes in that order, matching how keys
        /// are formed everywhere else.
        /// </summary>
        private void btnRemoveMenu_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rows = dgvRevXPathExpressions.SelectedRows;
            foreach (DataGridViewRow row in rows)
            {
                string key = (string) row.Cells[0].Value + (string) row.Cells[1].Value;

                // Remove rows from the stored dictionary and from the data grid view.
                m_dicConfiguredExpressions.Remove(key);
                dgvRevXPathExpressions.Rows.Remove(row);
            }
        }

        #endregion

        #region PART 2: Infragistics TreeView Processing

        /// <summary>
        /// Builds a node's children the first time it expands. Root nodes (keys ending in the
        /// separator) are skipped because BuildUltraTree fills them completely.
        /// </summary>
        private void metadataElementInfraTree_BeforeExpand(object sender, CancelableNodeEventArgs args)
        {
            UltraTreeNode node = args.TreeNode;
            string path = node.Key;

            // Process nodes only if we have a real node, not a docuemnt node and it has not already been processed
            if (path.EndsWith(RevMetadataContentValidationDialog.m_c_sRootSeperator))
            {
                return;
            }

            if(m_expandedElements.Contains(path))
            {
                return;
            }
            m_expandedElements.Add(path);

            // Removes the placeholder child that NewNode adds to keep the expand arrow visible.
            node.Nodes.Clear();

            // Every non-root node is created by NewNode, which records its path here, so the
            // lookup finds the element; an unknown key would throw KeyNotFoundException.
            XmlSchemaElement element = m_addedElements[path];

            if (element.ElementSchemaType is XmlSchemaComplexType)
            {
                // Retrieve the schema particle
                XmlSchemaComplexType ct = (XmlSchemaComplexType)element.ElementSchemaType;
                XmlSchemaParticle particle = GetSchemaParticle(ct);
                // Retrieve the list of schemas
                XmlSchemaObjectCollection collection = GetSchemaObjectCollection(particle);
                // If we have any elements, process them; elements could branch off into group bases which we do not want
                if (collection != null && collection.Count > 0)
                {
                    foreach (XmlSchemaObject obj in collection)
                    {
                        if (obj is XmlSchemaElement)
                        {
                            // Child paths extend the expanding node's path. Example: expanding
                            // "/metadata" adds "/metadata/idinfo".
                            UltraTreeNode[] nodes = GetElementNodes(obj as XmlSchemaElement, path, false);
                            foreach (UltraTreeNode nd in nodes)
                            {
                                if(!node.Nodes.Exists(nd.Key))
                                {
                                    node.Nodes.Add((nd));
                                }
                            }
                        }
                        else if (obj is XmlSchemaGroupBase)
                        {
                            // Recursively loop through group bases opposed to elements
                            UltraTreeNode[] nodes = GetMultiNodes(obj as XmlSchemaGroupBase, path);
                            foreach (UltraTreeNode nd in nodes)
                            {
                                if (!node.Nodes.Exists(nd.Key))
                                {
                                    node.Nodes.Add((nd));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // For elements that do not have any children, process them!
                    UltraTreeNode[] nodes = GetElementNodes(element, path, true);
                    foreach (UltraTreeNode nd in nodes)
                    {
                        if (!node.Nodes.Exists(nd.Key))
                        {
                            node.Nodes.Add((nd));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Switches between predefined and custom modes. Both modes lock the editor text boxes and
        /// their buttons, and the tree button stays disabled until a predefined expression is
        /// selected.
        /// </summary>
        private void ToggleEnabledStates(bool bCustomActive)
        {
            cmbPreDefinedExpression.Enabled = !(bCustomActive);
            // Setting -1 can raise SelectedIndexChanged, which enables the tree button; the next
            // line disables it again, so the order of these two lines matters.
            cmbPreDefinedExpression.SelectedIndex = -1;
            metadataElementInfraUltraTreeDropdownButton.Enabled = false;
            cmbCustomExpression.Enabled = bCustomActive;
            btnEdit.Enabled = bCustomActive;

            txtCheckName.Enabled = false;
            txtXPathExpression.Enabled = false;
            txtStatus.Enabled = false;
            btnVerify.Enabled = false;
            btnClear.Enabled = false;
            btnSaveToDisk.Enabled = false;
        }

        /// <summary>
        /// Builds one root node per schema and fills it with that schema's top-level elements;
        /// deeper levels are built later in BeforeExpand.
        /// </summary>
        private void BuildUltraTree(bool bUsePrefix, bool bUseExclusion, bool bCustomSchema)
        {
            // build a custom name space mapper based on what was provided
            m_namespaces = new Dictionary<string, string>();
            // The first prefix seen for a namespace URI wins. Without prefixes the map stays empty
            // and element paths use bare local names.
            if(bUsePrefix)
            {
                foreach (XmlSchema oldSchema in m_xmlSchemas.Schemas())
                {
                    XmlQualifiedName[] namespaces = oldSchema.Namespaces.ToArray();
                    foreach (XmlQualifiedName namespaceEntry in namespaces)
                    {
                        if(!m_namespaces.ContainsKey(namespaceEntry.Namespace))
                        {
                            m_namespaces.Add(namespaceEntry.Namespace, namespaceEntry.Name);
                        }
                    } 
                }
            }

            // Add schema file names to tree view.
            metadataElementInfraTree.Nodes.Clear();
            try
            {
                foreach (XmlSchema schema in m_xmlSchemas.Schemas())
                {
                    // Root label: the schema's mapped prefix when there is one, otherwise a
                    // resource name. Schemas with no target namespace, or with an unmapped one,
                    // therefore share a label and a key.
                    string targetNamespace = ReviewerDesktopDotNet.MetadataRootSchemaNodeName;
                    if (!string.IsNullOrEmpty(schema.TargetNamespace) && m_namespaces.ContainsKey(schema.TargetNamespace))
                    {
                        targetNamespace = m_namespaces[schema.TargetNamespace];
                    }

                    if (string.IsNullOrEmpty(targetNamespace))
                    {
                        targetNamespace = ReviewerDesktopDotNet.MetadataRootSchemaNodeName;
                    }

                    string docPath = targetNamespace + m_c_sRootSeperator; //hack to create path name that will not match an file system/element path
                    UltraTreeNode node = new UltraTreeNode(targetNamespace+m_c_sRootSeperator, targetNamespace);
                    node.Override.NodeStyle = NodeStyle.Standard;

                    // Only the first schema that produces children is added for a given root key;
                    // later schemas with the same key are skipped entirely.
                    if (!metadataElementInfraTree.Nodes.Exists(docPath))
                    {
                        List<XmlSchemaObject> collection = new List<XmlSchemaObject>();

                        // Custom schemas expose their global elements; other schemas use their items directly.
                        if (bCustomSchema)
                        {
                            foreach (XmlSchemaObject obj in schema.Elements.Values)
                            {
                                collection.Add(obj);
                            }
                        }
                        else
                        {
                            foreach (XmlSchemaObject obj in schema.Items)
                            {
                                collection.Add(obj);
                            }
                        }

                        foreach (XmlSchemaObject obj in collection)
                        {
                            if (obj is XmlSchemaElement)
                            {
                                XmlSchemaElement element = obj as XmlSchemaElement;
                                if (!bUseExclusion)
                                {
                                    node.Nodes.AddRange(GetElementNodes(element, docPath, false));
                                }
                                else if (element.QualifiedName.Name.ToUpper().EndsWith(RevMetadataContentValidationDialog.m_c_sRootNodeNamePattern) && element.QualifiedName.Name.ToUpper() != m_c_sESRIRootExclusionString)
                                {
                                    node.Nodes.AddRange(GetElementNodes(element, docPath, false));
                                }
                            }
                        }

                        // Don't add the node if no children were found for it.
                        if (node.Nodes != null && node.Nodes.Count > 0)
                        {
                            // Schema files may produce duplicate entries, so remove them before adding the node.
                            RemoveDuplicateNodes(ref node);
                            metadataElementInfraTree.Nodes.Add(node);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while reading the schemas is shown to the user and stops the build,
                // leaving only the roots added so far.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Keeps the first child for each key, comparing keys case-insensitively. Example:
        /// "/Metadata" and "/METADATA" leave only the child seen first.
        /// </summary>
        private void RemoveDuplicateNodes(ref UltraTreeNode node)
        {
            var temp = new Dictionary<string, UltraTreeNode>();
            foreach (UltraTreeNode treeNode in node.Nodes)
            {
                if(!temp.ContainsKey(treeNode.Key.ToUpper()))
                {
                    temp[treeNode.Key.ToUpper()] = treeNode;
                }
            }
            node.Nodes.Clear();
            node.Nodes.AddRange(temp.Values.ToArray());
        }


        /// <summary>
        /// Only the first element recorded for a path is kept, so BeforeExpand always expands the
        /// element that first produced that key.
        /// </summary>
        private UltraTreeNode NewNode(string path, XmlSchemaElement ele, bool checkbox)
        {
            string sPath = GetCurrentPath(ele, path);

            // Dictionary is used to track if we have already added an element. It is
            // used for the child node determination on expansion, since we no longer need to
            // do a double query for each node to see if it has children nodes.
            if (!m_addedElements.ContainsKey(sPath))
            {
                m_addedElements[sPath] = ele;
            }

            UltraTreeNode node = new UltraTreeNode(sPath, ele.QualifiedName.Name);
            if (checkbox)
            {
                node.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            }
            else
            {
                // Append a dummy child node to keep expansion arrow.
                node.Override.NodeStyle = NodeStyle.Standard;
                // A keyless placeholder child makes the node show an expand arrow; BeforeExpand
                // clears it before adding the real children.
                node.Nodes.Add(new UltraTreeNode());
            }

            return node;
        }

        /// <summary>
        /// Returns the tree nodes to show for one schema element. Leaves (simple content, or no
        /// child group) become checkboxes that can be picked as check targets, and elements with a
        /// child group become expandable nodes.
        /// </summary>
        private UltraTreeNode[] GetElementNodes(XmlSchemaElement ele, string path, bool checkboxOverride)
        {
            // If it is an abstract, handle it differently
            if (ele.ElementSchemaType != null && ele.ElementSchemaType is XmlSchemaComplexType && (ele.ElementSchemaType as XmlSchemaComplexType).IsAbstract)
            {
                // Retrieve whatever nodes that reference the abstract
                List<UltraTreeNode> treeNodes = new List<UltraTreeNode>();
                List<XmlSchemaElement> elements = GetSubstitutionGroup(ele);

                // Add them as checkbox options at least.
                foreach (XmlSchemaElement element in elements)
                {
                    // Complex members stay expandable; all other members become checkboxes.
                    bool checkBoxVal = !(element.ElementSchemaType is XmlSchemaComplexType);
                    UltraTreeNode newNode = NewNode(path, element, checkBoxVal);
                    treeNodes.Add(newNode);
                }
                return treeNodes.ToArray();
            }
            else
            {
                // Check to see if it is an element group, and hence no a dead terminal node.
                bool checkbox = ele.ElementSchemaType is XmlSchemaSimpleType;
                // Otherwise, process it!
                if (ele.ElementSchemaType is XmlSchemaComplexType)
                {
                    XmlSchemaComplexType ct = ele.ElementSchemaType as XmlSchemaComplexType;
                    // if xml says we can skip the particle, then skip it, since scheme content will then assume that is what occurs
                    if(ct.Particle == null && ct.ContentModel != null)
                    {
                        if (ct.ContentModel is XmlSchemaSimpleContent)
                        {
                            checkbox = true;
                        }
                        else
                        {
                            checkbox = false;
                        }
                            

                    }
                    else if(ct.Particle != null && ct.ContentTypeParticle is XmlSchemaGroupBase)
                    {
                        checkbox = false;
                    }
                    else
                    {
                        checkbox = true;
                    }
                }

                // The override lets BeforeExpand force a checkbox for an element it adds as its
                // own leaf child.
                UltraTreeNode node = NewNode(path, ele, checkbox || checkboxOverride);
                return new UltraTreeNode[] { node }; 
            }
        }

        /// <summary>
        /// Appends "/" plus the element name, qualified by its mapped prefix when there is one.
        /// Example: path "/metadata" and an element whose namespace maps to "gmd" give
        /// "/metadata/gmd:title".
        /// </summary>
        private string GetCurrentPath(XmlSchemaElement ele, string path)
        {
            string current_path = path + "/";
            if (m_namespaces.Keys.Contains(ele.QualifiedName.Namespace))
            {
                current_path += m_namespaces[ele.QualifiedName.Namespace] + ":";
            }
            current_path += ele.QualifiedName.Name;
            return current_path;
        }

        /// <summary>
        /// Finds every global element whose substitution group names this element, expanding
        /// abstract members recursively until only concrete ones remain.
        /// </summary>
        private List<XmlSchemaElement> GetSubstitutionGroup(XmlSchemaElement ele)
        {
            // Shouldn't waste time recalculating if we already have information about it
            if (m_substitutionGroups.ContainsKey(ele.QualifiedName.Name))
            {
                return m_substitutionGroups[ele.QualifiedName.Name];
            }

            // Collect the global elements that are valid substitutions for the given element
            List<XmlSchemaElement> elements = new List<XmlSchemaElement>();
            foreach (XmlSchemaElement element in m_xmlSchemas.GlobalElements.Values)
            {
                if(null != element.SubstitutionGroup && element.SubstitutionGroup.Name == ele.QualifiedName.Name)
                {
                    // If the element we reference is abstract, we'll need to handle it when we
                    // actually have the user select from which value, so for now, recursively evaluate
                    // until we get a concrete type
                    if(element.ElementSchemaType is XmlSchemaComplexType && (element.ElementSchemaType as XmlSchemaComplexType).IsAbstract)
                    {
                        elements.AddRange(GetSubstitutionGroup(element));
                    }
                    else
                    {
                        elements.Add(element);
                    }
                }
            }

            m_substitutionGroups[ele.QualifiedName.Name] = elements;
            return elements;
        }

        /// <summary>
        /// Flattens a group and any nested groups into one node list, keeping the first node per
        /// key so an element that appears in several branches shows up once.
        /// </summary>
        private UltraTreeNode[] GetMultiNodes(XmlSchemaGroupBase baseItems, string path)
        {
            Dictionary<string, UltraTreeNode> finals = new Dictionary<string, UltraTreeNode>();
            foreach (XmlSchemaObject schemaObj in baseItems.Items)
            {
                if (schemaObj is XmlSchemaElement)
                {
                    UltraTreeNode[] nodes = GetElementNodes(schemaObj as XmlSchemaElement, path, false);
                    foreach (UltraTreeNode node in nodes)
                    {
                        if (!finals.ContainsKey(node.Key))
                        {
                            finals[node.Key] = node;
                        }
                    }
                }
                else if (schemaObj is XmlSchemaGroupBase)
                {
                    UltraTreeNode[] nodes = GetMultiNodes(schemaObj as XmlSchemaGroupBase, path);
                    foreach (UltraTreeNode node in nodes)
                    {
                        if (!finals.ContainsKey(node.Key))
                        {
                            finals[node.Key] = node;
                        }
                    } 
                }
            }
            return finals.Values.ToArray();
        }

        #endregion

        #region PART 3: Predefined/Custom Expression Combo Box Methods
        /// <summary>
        /// Particle is set only when the type declares content directly; otherwise the compiled
        /// ContentTypeParticle, which also covers derived types, is used.
        /// </summary>
        private XmlSchemaParticle GetSchemaParticle(XmlSchemaComplexType ct)
        {
            if(ct.Particle == null)
            {
                return ct.ContentTypeParticle;
            }
            else
            {
                return ct.Particle;
            }
        }

        /// <summary>
        /// Only group particles expose a child list; any other particle gives null, which callers
        /// treat as "no child elements".
        /// </summary>
        private XmlSchemaObjectCollection GetSchemaObjectCollection(XmlSchemaParticle particle)
        {
            // Check to see if we need to cast a particle to a group base to get to Items
            if (particle is XmlSchemaGroupBase)
            {
                return (particle as XmlSchemaGroupBase).Items;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each "*.xml" file in the predefined folder becomes one combo item, in the order the file
        /// system returns them.
        /// </summary>
        private void LoadPreDefinedExpressions()
        {
            cmbPreDefinedExpression.Items.Clear();
            // A missing folder throws, which aborts Initialize; unlike the custom folder, this one
            // is required.
            if(!Directory.Exists(m_sPredefinedDirectory))
            {
                throw new DirectoryNotFoundException(ReviewerDesktopDotNet.MetadataMissingDirectory);
            }
            DirectoryInfo di = new DirectoryInfo(m_sPredefinedDirectory);
            
            FileInfo[] fis = di.GetFiles(m_c_sXmlFileFilter);
            foreach (FileInfo fi in fis)
            {
                RevXPathExpression exp = LoadExpression(fi, true);
                cmbPreDefinedExpression.Items.Add(exp);
            }
        }

        /// <summary>
        /// The placeholder item comes first so cmbCustomExpression_SelectedIndexChanged can
        /// recognise it by name; saved custom files follow it.
        /// </summary>
        private void LoadCustomExpressions()
        {
            cmbCustomExpression.Items.Clear();
            // Create a create option.
            RevXPathExpression option = new RevXPathExpression();
            option.CheckName = ReviewerDesktopDotNet.MetadataCustomExpressionCreationString;
            cmbCustomExpression.Items.Add(option);

            // Load any existing option if they exist.

            if (Directory.Exists(m_sCustomDirectory))
            {
                DirectoryInfo di = new DirectoryInfo(m_sCustomDirectory);
                FileInfo[] fis = di.GetFiles(m_c_sXpathFileFilter);
                foreach (FileInfo fi in fis)
                {
                    RevXPathExpression exp = LoadExpression(fi, false);
                    cmbCustomExpression.Items.Add(exp);
                }
            }
        }

        /// <summary>
        /// Reads one query file into a predefined or custom expression object. DTD processing is
        /// prohibited and no resolver is set, so the file cannot pull in outside content.
        /// </summary>
        private RevXPathExpression LoadExpression(FileInfo fi, bool bPredefined)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            XElement doc;
            using (XmlReader reader = XmlReader.Create(fi.FullName, settings))
            {
                doc = XElement.Load(reader);
            }
            // The three values are read from direct children of the root; if any of them is
            // missing, the Value access below throws NullReferenceException and the load fails.
            XElement nameElement = doc.Element(RevMetadataContentValidationDialog.m_c_sXpathNameElementName);
            XElement exprElement = doc.Element(RevMetadataContentValidationDialog.m_c_sXpathExpressionElementName);
            XElement sfElement = doc.Element(RevMetadataContentValidationDialog.m_c_sXpathStatusElementName);

            RevXPathExpression expression = null;
            if (bPredefined)
            {
                expression = new RevPreDefinedXPathExpression(exprElement.Value);
            }
            else
            {
                expression = new RevCustomXPathExpression(exprElement.Value);
            }

            expression.CheckName = nameElement.Value;
            expression.RevStatus = sfElement.Value;

            return expression;
        }

        /// <summary>
        /// Writes the format that LoadExpression reads: a root element containing the check name,
        /// expression and status elements, with a UTF-8 declaration.
        /// </summary>
        private void SaveExpression(RevXPathExpression expression, string path)
        {
            // Persists the check name, expression and status
            XDocument doc = new XDocument(
                new XDeclaration("1.0", "utf-8", "yes"),
                new XElement(RevMetadataContentValidationDialog.m_c_sXpathElementName,
                    new XElement(RevMetadataContentValidationDialog.m_c_sXpathNameElementName, expression.CheckName),
                    new XElement(RevMetadataContentValidationDialog.m_c_sXpathExpressionElementName, expression.GetXPathExprString()),
                    new XElement(RevMetadataContentValidationDialog.m_c_sXpathStatusElementName, expression.RevStatus)
                    )
                    );
            doc.Save(path);
        }

        /// <summary>
        /// Refreshes the predicate of each incoming predefined check from the current predefined
        /// file with the same name, compared case-insensitively, so edited query files take effect
        /// on already configured checks. Custom checks are left as they are, and if several files
        /// share a name the last one wins.
        /// </summary>
        private void UpdateExpressions(RevXPathExpressionCollection expressions)
        {
            for (int i = 0; i < expressions.Size; i++)
            {
                var config = expressions.GetRevXPathExpression(i);
                if(config.GetMetadataCheckType() == revMetaDataCheckType.pdmctPreDefined)
                {
                    // we have to update predefined expressions
                    foreach (RevXPathExpression dialog in cmbPreDefinedExpression.Items)
                    {
                        if (dialog.CheckName.ToUpper() == config.CheckName.ToUpper())
                        {
                            config.XPathPredicate = dialog.GetXPathExprString();
                        }
                    }
                }
            }
        }

        #endregion

        #region PART 4: Helper Methods
        /// <summary>
        /// Validates in a fixed order (expression, check name, status) and reports only the first
        /// empty field found. Text that is only whitespace passes.
        /// </summary>
        private bool CheckTextBoxes()
        {
            // Check to see if the expression text box is empty.
            if (txtXPathExpression.Text == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidXPathPolite, ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            // Check to see if the check name text box is filled.
            if (txtCheckName.Text == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingCheckName, ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            // Check to see if the Reviewer status text box is filled.
            if (txtStatus.Text == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingReviewerStatus, ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The grid is cleared and rebuilt from the dictionary, so it always mirrors
        /// m_dicConfiguredExpressions after Initialize.
        /// </summary>
        private void RepopulateDataGridView()
        {
            dgvRevXPathExpressions.Rows.Clear();
            foreach (KeyValuePair<string, RevXPathExpression> pair in m_dicConfiguredExpressions)
            {
                RevXPathExpression expression = pair.Value;
                AddDGVRow(expression);
            }
        }

        private void AddDGVRow(RevXPathExpression xpathExpression)
        {
            // Column order (element, check name) must match the key rebuilt in
            // btnRemoveMenu_Click.
            object[] newRow = new object[2] {xpathExpression.ElementName, xpathExpression.CheckName};
            dgvRevXPathExpressions.Rows.Add(newRow);
        }

        /// <summary>
        /// Each row pairs an XPath operator with its description from resources; the table does not
        /// change after the constructor.
        /// </summary>
        private void CreateHelp()
        {
            object[] row = new object[] { "|", ReviewerDesktopDotNet.MetadataXpathHelpConcat };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "+", ReviewerDesktopDotNet.MetadataXpathHelpAdd };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "-", ReviewerDesktopDotNet.MetadataXpathHelpSub };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "*", ReviewerDesktopDotNet.MetadataXpathHelpMult };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "div", ReviewerDesktopDotNet.MetadataXpathHelpDiv };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "!=", ReviewerDesktopDotNet.MetadataXpathHelpNEqual };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "<", ReviewerDesktopDotNet.MetadataXpathHelpLT };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { ">", ReviewerDesktopDotNet.MetadataXpathHelpGT };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "<=", ReviewerDesktopDotNet.MetadataXpathHelpLTE };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { ">=", ReviewerDesktopDotNet.MetadataXpathHelpGTE };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "or", ReviewerDesktopDotNet.MetadataXpathHelpOr };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "and", ReviewerDesktopDotNet.MetadataXpathHelpAnd };
            dgvXPathExpressionDesc.Rows.Add(row);
            row = new object[] { "mod", ReviewerDesktopDotNet.MetadataXpathHelpMod };
            dgvXPathExpressionDesc.Rows.Add(row);
        }

        /// <summary>
        /// Collects every checked node at any depth, parents before children; only nodes already
        /// built by expansion can be found.
        /// </summary>
        private List<UltraTreeNode> GetCheckedNodes()
        {
            var ret = new List<UltraTreeNode>();
            TraverseTree(this.metadataElementInfraTree.Nodes, ref ret);
            return ret;
        }

        private void TraverseTree(TreeNodesCollection nodes, ref List<UltraTreeNode> returnNodes)
        {
            foreach (UltraTreeNode node in nodes)
            {
                if (node.CheckedState == CheckState.Checked)
                {
                    returnNodes.Add(node);
                }

                if (node.Nodes != null && node.Nodes.Count > 0)
                {
                    TraverseTree(node.Nodes, ref returnNodes);
                }
            }
        }

        /// <summary>
        /// The Uri constructor rejects relative or malformed text. In that case the fallback help
        /// address is returned, so the label's text is opened only when it is a well-formed
        /// absolute URI.
        /// </summary>
        private string ExtractURL(string sURL)
        {
            try
            {
                // Ensure we have a valid URI prior to attempting to launch/process it
                new Uri(sURL);
            }
            catch (UriFormatException)
            {
                // If we don't have a valid URI, launch help to the XPath help page!
                sURL = RevMetadataContentValidationDialog.m_c_sFallbackHelpURL;
            } 
            
           

            return sURL;
        }

        private void cmbPreDefinedExpression_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a predefined expression unlocks the element tree so target elements can be
            // checked; programmatic resets disable it again right after.
            metadataElementInfraUltraTreeDropdownButton.Enabled = true;
        }

        // Show help if we can in the default provider
        private void lblHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sURL = ExtractURL(this.lblHelpLink.Text);

            if(!string.IsNullOrEmpty(sURL))
            {
                // Process.Start with a URL hands it to the system's default handler for that
                // scheme.
                System.Diagnostics.Process.Start(sURL);
            }
        }

        #endregion

    }
}
