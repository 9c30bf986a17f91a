/*
 * Lets the user build a set of metadata content checks, each an XPath expression tied to an
 * element name and a check name. Predefined expressions come from XML files in the standard checks
 * folder and are applied to elements picked from a schema tree. Custom expressions are typed in,
 * verified and optionally saved as XML files in the user-defined checks folder. Initialize must
 * run before the dialog is shown: it loads both expression folders, seeds the configured
 * dictionary from the caller's collection and builds the tree, whose nodes are filled in lazily on
 * expand through m_addedElements. After the dialog closes, GetConfiguredExpressions returns the
 * dictionary's contents, and Cancel empties that dictionary first so the caller gets null.
 */
namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    using ESRI.Reviewer.Desktop;
    using ESRI.Reviewer.Engine;
    using ESRI.Reviewer.Public.Engine;
    using Infragistics.Win.UltraWinTree;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.Schema;

    /// <summary>
    /// Modal form with no control box. Its grid of configured expressions mirrors
    /// m_dicConfiguredExpressions, with rows added by AddDGVRow and removed through the context
    /// menu.
    /// </summary>
    public class RevMetadataContentValidationDialog : Form
    {
        private const string m_c_sXmlFileFilter = "*.xml";
        /// <summary>
        /// Search pattern handed to DirectoryInfo.GetFiles when the predefined and custom
        /// expression folders are scanned.
        /// </summary>
        private const string m_c_sXpathFileFilter = "*.xml";
        private const string m_c_sXmlFileExtension = ".xml";
        /// <summary>
        /// Extension appended to a check name to build the file name when a custom expression is
        /// saved.
        /// </summary>
        private const string m_c_sXpathFileExtension = ".xml";
        private const string m_c_sFallbackHelpURL = "http://www.w3schools.com/xpath/";
        private const string m_c_sESRISchemaName = "ESRI Metadata";
        /// <summary>
        /// {0} becomes Path.DirectorySeparatorChar, so on Windows this yields "Metadata\Queries".
        /// It is appended to the standard check XML directory.
        /// </summary>
        private const string m_c_sXPathDirectory = @"Metadata{0}Queries";
        /// <summary>
        /// Same as the predefined pattern plus a trailing separator, giving "Metadata\Queries\" on
        /// Windows.
        /// </summary>
        private const string m_c_sUserDefinedXPathDirectory = @"Metadata{0}Queries{0}";
        /// <summary>
        /// With exclusion on, only top-level elements whose upper-cased name ends with this text
        /// become branches of a root node.
        /// </summary>
        private const string m_c_sRootNodeNamePattern = @"METADATA";
        private const string m_c_sCircRefCheckHas = @"DSHAS";
        private const string m_c_sCircRefCheckSeries = @"DSSERIESMD";
        /// <summary>
        /// An upper-cased element name that equals this exactly is dropped even though it also ends
        /// with the root pattern.
        /// </summary>
        private const string m_c_sESRIRootExclusionString = @"ALLOWEDITEMMETADATA";
        /// <summary>
        /// Appended to every root node key. BeforeExpand uses it to recognise roots, and the Add
        /// handler splits on it to remove the root label from a node key.
        /// </summary>
        private const string m_c_sRootSeperator = ":@:";
        /// <summary>
        /// Element names of the expression file layout. SaveExpression writes a root holding the
        /// name, expression and status children, and LoadExpression reads them back.
        /// </summary>
        private const string m_c_sXpathElementName = @"MetadataXPathExpression";
        private const string m_c_sXpathNameElementName = @"MetadataCheckName";
        private const string m_c_sXpathExpressionElementName = @"XPathExpression";
        private const string m_c_sXpathStatusElementName = @"Status";

        // Used to store current list of configured Expression
        private Dictionary<string, RevXPathExpression> m_dicConfiguredExpressions;

        // Used to store custom expressions added to List during session, but not necessarily saved to disk
        private Dictionary<string, RevXPathExpression> m_dicTemporaryCustomExpressions;

        // Schema specified directories
        private string m_sPredefinedDirectory;

        /// <summary>
        /// Defaults to the user's Personal folder and is replaced by the user-defined checks path
        /// in Initialize.
        /// </summary>
        private string m_sCustomDirectory;

        // Schema State
        private XmlSchemaSet m_xmlSchemas;

        /// <summary>
        /// Cache of flattened substitution group members, keyed by the head element's local name
        /// only.
        /// </summary>
        private Dictionary<string, List<XmlSchemaElement>> m_substitutionGroups;
        /// <summary>
        /// Node keys that BeforeExpand has already filled, so each node is expanded from the schema
        /// once.
        /// </summary>
        private List<string> m_expandedElements;
        /// <summary>
        /// Maps each tree node key (its full path) to the schema element it was built from. NewNode
        /// fills it and BeforeExpand reads it.
        /// </summary>
        private Dictionary<string, XmlSchemaElement> m_addedElements;
        /// <summary>
        /// Maps namespace URI to prefix. It is assigned only in BuildUltraTree and stays empty when
        /// prefixes are off, so GetCurrentPath then adds no prefix.
        /// </summary>
        private Dictionary<string, string> m_namespaces;

        #region Constructors

        /// <summary>
        /// Sets up empty state only. Expressions, directories and the tree are filled later by
        /// Initialize.
        /// </summary>
        public RevMetadataContentValidationDialog()
        {
            InitializeComponent();
            // Touches only controls, so it can run before the dictionaries exist. It starts the
            // form in predefined mode with editing locked.
            ToggleEnabledStates(false);
            m_dicConfiguredExpressions = new Dictionary<string, RevXPathExpression>();
            m_dicTemporaryCustomExpressions = new Dictionary<string, RevXPathExpression>();
            // Placeholder until Initialize supplies the user-defined checks directory.
            m_sCustomDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            m_substitutionGroups = new Dictionary<string, List<XmlSchemaElement>>();
            m_expandedElements = new List<string>();
            m_addedElements = new Dictionary<string, XmlSchemaElement>();

            // Lazy expansion: child nodes are created only when a node is first expanded, not when
            // the tree is built.
            metadataElementInfraTree.BeforeExpand += new BeforeNodeChangedEventHandler(metadataElementInfraTree_BeforeExpand);

            // Setup hints
            CreateHelp();
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// Method to populate the data structures and UI of the dialog to allow
        /// any custom expressions etc. to be predefine / set
        /// </summary>
        /// <param name="revXpathExpressions"></param>
        public void Initialize(RevXPathExpressionCollection revXpathExpressions, XmlSchemaSet xmlSchemas, string sSchemaName, bool bUsePrefix, bool bCustomSchema)
        {
            // All schema-derived caches are reset, because node keys and substitution groups from
            // an earlier schema would not match the new tree.
            m_xmlSchemas = xmlSchemas;
            m_substitutionGroups.Clear();
            m_expandedElements.Clear();
            m_addedElements.Clear();

            m_dicConfiguredExpressions.Clear();
            // Preset to Cancel so any close other than the OK button reports Cancel.
            this.DialogResult = DialogResult.Cancel;

            this.metadataElementInfraUltraTreeDropdownButton.Text = sSchemaName;
            ISystemUtilities sysUtils = new SystemUtilitiesClass();
            // Example: if the standard check directory returned is "C:\X\", the predefined folder
            // becomes "C:\X\Metadata\Queries" on Windows.
            m_sPredefinedDirectory = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerStandardCheckXMLDir) + String.Format(m_c_sXPathDirectory, Path.DirectorySeparatorChar);
            m_sCustomDirectory = sysUtils.GetDirectoryPath(reviewerDirectoryPath.reviewerUserDefinedChecksDir) + String.Format(m_c_sUserDefinedXPathDirectory, Path.DirectorySeparatorChar);

            // First Load Predefined and Custom Expressions from disk
            LoadPreDefinedExpressions();
            // Both combo boxes are filled before UpdateExpressions runs, because it looks up
            // predicates in the predefined combo's items.
            LoadCustomExpressions();

            // Next utilizes any RevXPathExpressions passed to Initialize method:
            if (revXpathExpressions != null)
            {
                // Copies predicate strings from the loaded predefined files into filter-type
                // expressions of the incoming collection, changing those objects in place.
                UpdateExpressions(revXpathExpressions); // Used to repopulate PreDefined expressions in the RevXPathExpression)
                // build configured expressions dictionary
                for (int i = 0; i < revXpathExpressions.Size; i++)
                {
                    RevXPathExpression exp = revXpathExpressions.GetRevXPathExpression(i);
                    // The key is ElementName followed by CheckName with no separator.
                    // Dictionary.Add throws if two incoming expressions produce the same key.
                    m_dicConfiguredExpressions.Add(exp.ElementName + exp.CheckName, exp);
                }
            }
            // Now build the Treeview
            if (xmlSchemas != null)
            {
                // Exclusion is used only when the schema name equals the ESRI schema name,
                // ignoring case. The tree is skipped entirely when no schema set is given.
                bool use_exclusion = (sSchemaName.ToUpper() == m_c_sESRISchemaName.ToUpper());
                BuildUltraTree(bUsePrefix, use_exclusion, bCustomSchema);
            }

            // Rebuilds the grid from the dictionary, so it shows exactly the expressions passed
            // in.
            RepopulateDataGridView();

            // reset predefined / custom state
            radPreDefinedExpression.Checked = true;
            // Setting the radio buttons raises CheckedChanged, which may toggle the control states
            // before the explicit reset below.
            radCustomExpression.Checked = false;

            // Clear textboxes
            txtCheckName.Text = "";
            txtStatus.Text = "";
            txtXPathExpression.Text = "";

            dgvXPathExpressionDesc.ClearSelection();
            // Final reset, so the form opens in predefined mode with the text boxes and edit
            // buttons disabled whatever the radio events did.
            ToggleEnabledStates(false);
        }

        /// <summary>
        /// Method to return all the configured expressions excluding null entries
        /// </summary>
        /// <returns></returns>
        public RevXPathExpressionCollection GetConfiguredExpressions()
        {
            // Null, not an empty collection, signals "nothing configured". This is also the result
            // after Cancel clears the dictionary.
            RevXPathExpressionCollection returningExpressions;
            if (m_dicConfiguredExpressions.Count == 0)
            {
                returningExpressions = null;
            }
            else
            {
                returningExpressions = new RevXPathExpressionCollection();
                foreach (string keyString in m_dicConfiguredExpressions.Keys)
                {
                    RevXPathExpression exprToAdd = m_dicConfiguredExpressions[keyString];
                    // only add non-null entries
                    if (exprToAdd != null)
                    {
                        // Order follows the dictionary's enumeration, not the grid's row order.
                        returningExpressions.AddRevXPathExpression(exprToAdd);
                    }
                }
            }
            return returningExpressions;
        }

        #endregion Public Methods

        #region EventHandlers

        /// <summary>
        /// CheckedChanged fires on both radio buttons when the choice switches, so each handler
        /// acts only for the button that became checked.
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

        private void cmbCustomExpression_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item is the creation sentinel added by LoadCustomExpressions. It is
            // recognised by its check name matching the creation string.
            RevXPathExpression revExprn = (RevXPathExpression)cmbCustomExpression.SelectedItem;

            // If it is the create custom case then clear out the textboxes and enable them all
            if (revExprn.CheckName.Equals(ReviewerDesktopDotNet.MetadataCustomExpressionCreationString))
            {
                // New-expression mode: blank, editable fields. Save and Add stay disabled until
                // Verify is pressed.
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
                // Otherwise populate the textboxes with the selected Expression
                if (!String.IsNullOrEmpty(revExprn.GetXPathExprString()))
                {
                    // A loaded custom expression is shown read-only. Add is enabled so it can be
                    // configured as it is, and Edit unlocks the fields.
                    txtCheckName.Text = revExprn.CheckName;
                    txtXPathExpression.Text = revExprn.GetXPathExprString();
                    txtStatus.Text = revExprn.RevStatus;
                }
                else
                {
                    // An entry with no expression text shows blank fields rather than stale text
                    // from the previous selection.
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

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlocks the fields for the shown expression and puts the buttons in the same state
            // as creating a new one, so Verify must be pressed before Save or Add.
            txtCheckName.Enabled = true;
            txtXPathExpression.Enabled = true;
            txtStatus.Enabled = true;

            btnVerify.Enabled = true;
            btnClear.Enabled = true;
            btnSaveToDisk.Enabled = false;
            btnAddExpression.Enabled = false;
        }

        private void btnVerify_Click(object sender, EventArgs e)
        {
            // Verify the XPath Expression is valid
            string input = txtXPathExpression.Text;

            // An exactly empty string is rejected. Whitespace-only text goes on to Compile.
            if (input == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataEmptyXPathError,ReviewerDesktopDotNet.MetadataXPathError);
            }
            else
            {
                // This tests to see if the string is able to be compiled,
                // it does not guarantee it doesn't return an exception only that it is compilable
                try
                {
                    // Compile parses the text only. No document is evaluated, so a verified
                    // expression can still fail or match nothing at run time.
                    System.Xml.XPath.XPathExpression.Compile(input);
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataExpressionVerificationSuccess, ReviewerDesktopDotNet.MetadataSuccess);
                }
                catch (System.Xml.XPath.XPathException exception)
                {
                    // Syntax errors raise XPathException. Its message is appended to the localized
                    // prefix.
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataIncorrectXPathExpression + exception.Message, ReviewerDesktopDotNet.MetadataXPathError);
                }
                catch (ArgumentException aException)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidXPathExpression + aException.Message, ReviewerDesktopDotNet.MetadataXPathError);
                }
            }
            // Enable AddExpression and SaveToDisk
            btnSaveToDisk.Enabled = true;
            // Reached after every branch above, including the error messages, so Save and Add
            // become available once Verify has been pressed.
            btnAddExpression.Enabled = true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Reset the text boxes
            txtCheckName.Text = "";
            txtXPathExpression.Text = "";
            txtStatus.Text = "";
        }

        private void btnSaveToDisk_Click(object sender, EventArgs e)
        {
            // Requires the expression, name and status to be non-empty. The first empty one shows
            // a message and stops the save.
            if (!CheckTextBoxes()) { return; }

            // Create a new RevCustomXPathExpression and save it to a new XML files in the current Metadata Queries Directory

            RevCustomXPathExpression cusExprn = new RevCustomXPathExpression(txtXPathExpression.Text);
            // This object is written to disk and put in the combo. Its ElementName is not set
            // here, unlike the Add handler.
            cusExprn.CheckName = txtCheckName.Text;
            cusExprn.RevStatus = txtStatus.Text;
            
            if (!Directory.Exists(m_sCustomDirectory))
            {
                // make sure that the m_sCustomDirectory exists
                try
                {
                    // Creates the whole folder chain when missing. Any failure is shown and the
                    // save is abandoned before a file is written.
                    System.IO.Directory.CreateDirectory(m_sCustomDirectory);
                }
                catch (System.Exception exp)
                {
                    MessageBox.Show(exp.Message, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }
            }

            // Example: with a custom directory of "C:\U\Metadata\Queries\" and check name "Title",
            // the path is "C:\U\Metadata\Queries\" + "\" + "Title" + ".xml". The check name is
            // used verbatim as the file name.
            string fileName = m_sCustomDirectory + Path.DirectorySeparatorChar + cusExprn.CheckName + m_c_sXpathFileExtension;

            // XDocument.Save replaces an existing file of the same name, so saving a check name
            // again overwrites its file.
            SaveExpression(cusExprn, fileName);

            // Update comboBox of custom expression
            cmbCustomExpression.Items.Add(cusExprn);

            // and make sure the item is no longer stored in the temporary dictionary
            if (m_dicTemporaryCustomExpressions.Keys.Contains(cusExprn.CheckName))
            {
                // Keeps the temporary dictionary limited to expressions that exist only in this
                // session.
                m_dicTemporaryCustomExpressions.Remove(cusExprn.CheckName);
            }

            // Disable edit controls and remove focus
            txtCheckName.Enabled = false;
            // Fields are locked again after a save. Add stays in whatever state Verify left it.
            txtXPathExpression.Enabled = false;
            txtStatus.Enabled = false;

            btnVerify.Enabled = false;
            btnClear.Enabled = false;
            btnSaveToDisk.Enabled = false;
        }

        private void btnAddExpression_Click(object sender, EventArgs e)
        {
            // Holds the expression being built in either branch.
            RevXPathExpression newExpression;
            // Determine if the current expression is from the predefined area or from the custom and act accordingly
            if (radCustomExpression.Checked)
            {
                // Exit if arguements not met
                if (!CheckTextBoxes()) { return; }
                
                // Custom Expression Case
                string newCheckName = txtCheckName.Text;

                // Add the expression to the list
                newExpression = new RevCustomXPathExpression(txtXPathExpression.Text);
                // Every custom expression gets the same resource element name, so its dictionary
                // key is that name plus the check name.
                newExpression.CheckName = newCheckName;
                newExpression.ElementName = ReviewerDesktopDotNet.MetadataCustomExpressionElementName;
                newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeOther;
                newExpression.RevStatus = txtStatus.Text;

                // Example: adding "Title" twice produces the same key, so the second add replaces
                // the first in the dictionary without adding a grid row.
                string keyString = newExpression.ElementName + newExpression.CheckName;
                if (!m_dicConfiguredExpressions.Keys.Contains(keyString))
                {
                    // A new key adds both the dictionary entry and a grid row, keeping the two in
                    // step.
                    m_dicConfiguredExpressions.Add(keyString, newExpression);
                    AddDGVRow(newExpression);
                }
                else
                {
                    // Replacing an existing key leaves the grid row as is, because its element and
                    // check names are unchanged.
                    m_dicConfiguredExpressions[keyString] = newExpression;
                }     

                if (!m_dicTemporaryCustomExpressions.Keys.Contains(newCheckName))
                {
                    // Linear scan by check name so an expression already listed (from disk or an
                    // earlier add) is not added to the combo again.
                    bool expressionAlreadyExists = false;
                    foreach (object o in cmbCustomExpression.Items)
                    {
                        if (((RevXPathExpression)o).CheckName == newCheckName)
                        {
                            expressionAlreadyExists = true;
                            break;
                        }
                    }
                    // If it does not already exist, add to list
                    if (!expressionAlreadyExists)
                    {
                        // A separate copy without ElementName or ErrorType is listed so the
                        // expression can be picked again later in the session even if it is never
                        // saved.
                        RevCustomXPathExpression tempCustom = new RevCustomXPathExpression(txtXPathExpression.Text);
                        tempCustom.CheckName = txtCheckName.Text;
                        tempCustom.RevStatus = txtStatus.Text;
                        cmbCustomExpression.Items.Add(tempCustom);
                    }
                }
            }
            else
            {
                // PreDefined Expression Case

                // First get the selected element names
                List<UltraTreeNode> checkedNodes = GetCheckedNodes();
                // The predefined branch works on every checked tree node, so at least one element
                // must be ticked.
                if (checkedNodes.Count == 0)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataSelectElement, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }

                // SelectedItem is null after a previous add or a mode switch reset the combo to
                // -1.
                if (cmbPreDefinedExpression.SelectedItem == null)
                {
                    MessageBox.Show(ReviewerDesktopDotNet.MetadataNoPredefined, ReviewerDesktopDotNet.MetadataXPathError);
                    return;
                }

                // Now add each config to the list
                foreach (UltraTreeNode tnode in checkedNodes)
                {
                    // A fresh RevPreDefinedXPathExpression is created for each node, so configured
                    // entries never share one object.
                    RevXPathExpression exmpl = (RevXPathExpression)cmbPreDefinedExpression.SelectedItem;
                    newExpression = new RevPreDefinedXPathExpression(exmpl.GetXPathExprString());
                    newExpression.CheckName = exmpl.CheckName;
                    // Node keys look like "Root:@:/a/b". Splitting on the root separator with
                    // empty entries removed gives ["Root", "/a/b"], and the loop keeps the last
                    // piece, so ElementName becomes "/a/b". The Replace first turns any doubled
                    // slash into a single one.
                    newExpression.ElementName = tnode.Key.Replace("//", "/");
                    string[] split = { m_c_sRootSeperator };
                    // Keys with no separator produce a single piece, which the loop leaves as the
                    // whole key.
                    string[] keys = newExpression.ElementName.Split(split, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string key in keys)
                        newExpression.ElementName = key;

                    // Known predefined check names, compared upper-cased, set a specific error
                    // type and status. Any other name falls to the generic error type with the
                    // custom status.
                    switch (newExpression.CheckName.ToUpper())
                    {
                        case "INVALID DATE":
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeDate;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusDate;
                            break;
                        case "INVALID EMAIL":
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeInvalidEmail;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusEmail;
                            break;
                        case "INVALID US PHONE":
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeInvalidPhone;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusPhone;
                            break;
                        case "INVALID US ZIP CODE":
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypePostalCode;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusZIPCode;
                            break;
                        case "IS NULL":
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeNullValue;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusNull;
                            break;
                        default:
                            newExpression.ErrorType = reviewerErrorType.reviewerErrorTypeOther;
                            newExpression.RevStatus = ReviewerDesktopDotNet.MetadataStatusCustom;
                            break;
                    }

                    // Same key scheme as the custom branch, so one element can carry several
                    // different predefined checks.
                    string keyString = newExpression.ElementName + newExpression.CheckName;
                    // Add to the expression configured list
                    if (!m_dicConfiguredExpressions.Keys.Contains(keyString))
                    {
                        m_dicConfiguredExpressions.Add(keyString, newExpression);
                        AddDGVRow(newExpression);
                    }

                    // Uncheck the checked items
                    tnode.CheckedState = CheckState.Unchecked;
                }
                // Changing SelectedIndex raises SelectedIndexChanged, which enables the dropdown
                // button, so the line below must run after this one to leave it disabled.
                cmbPreDefinedExpression.SelectedIndex = -1;
                metadataElementInfraUltraTreeDropdownButton.Enabled = false;
            }

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so the caller sees OK and then reads
            // GetConfiguredExpressions.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Make sure to clear the dictionary of configured expressions as this is used to determine OK / Cancel
            m_dicConfiguredExpressions.Clear();
            // With the dictionary emptied, GetConfiguredExpressions returns null for this session.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Context Menu Events

        private void btnSelectAllMenu_Click(object sender, EventArgs e)
        {
            // Select all
            dgvRevXPathExpressions.SelectAll();
        }

        private void btnDeselectAllMenu_Click(object sender, EventArgs e)
        {
            // clear the selection
            dgvRevXPathExpressions.ClearSelection();
        }

        private void btnRemoveMenu_Click(object sender, EventArgs e)
        {
            // Get selected rows
            DataGridViewSelectedRowCollection selectedRows = dgvRevXPathExpressions.SelectedRows;
            // Removes each selected row and its dictionary entry together, keeping the grid and
            // the dictionary in step.
            foreach (DataGridViewRow dgvRow in selectedRows)
            {
                // Rebuilds the dictionary key from the element and check name cells, in the same
                // column order that AddDGVRow writes. A key that is not found is ignored by
                // Remove.
                string keyValue = (string)dgvRow.Cells[0].Value + (string)dgvRow.Cells[1].Value;
                m_dicConfiguredExpressions.Remove(keyValue);
                dgvRevXPathExpressions.Rows.Remove(dgvRow);
            }
        }

        #endregion Context Menu Events

        #endregion EventHandlers

        /// <summary>
        /// Fills a node's children the first time it is expanded. This is what keeps recursive
        /// schemas from being walked without end.
        /// </summary>
        private void metadataElementInfraTree_BeforeExpand(object sender, CancelableNodeEventArgs args)
        {
            UltraTreeNode node = args.TreeNode;
            string nodeKey = node.Key;
            // Root nodes are populated fully in BuildUltraTree and have no entry in
            // m_addedElements.
            if (nodeKey.EndsWith(m_c_sRootSeperator)) return;
            if (m_expandedElements.Contains(nodeKey)) return;
            // The key is recorded before the children are built, so later expansions of this node
            // return at once.
            m_expandedElements.Add(nodeKey);

            // Removes the empty placeholder child that NewNode added to make the node expandable.
            node.Nodes.Clear();

            // Every non-root expandable node was made by NewNode, which registered its key. A node
            // built any other way would make this lookup throw.
            XmlSchemaElement e = m_addedElements[nodeKey];
            // Only complex types yield children. An expanded node of any other type ends up with
            // none.
            if (e.ElementSchemaType is XmlSchemaComplexType)
            {
                XmlSchemaComplexType ct = (XmlSchemaComplexType)e.ElementSchemaType;
                // The effective particle is used when no particle is declared, so content
                // inherited through extension is still listed.
                XmlSchemaParticle particle = GetSchemaParticle(ct);
                XmlSchemaObjectCollection items = GetSchemaObjectCollection(particle);

                // Children are gathered from the particle's group items. Element items and nested
                // groups are handled separately below.
                if (items != null && items.Count > 0)
                {
                    foreach (XmlSchemaObject item in items)
                    {
                        if (item is XmlSchemaElement)
                        {
                            // A child's key is its parent key plus "/" and its name, and Exists
                            // checks keep repeated keys under one parent from being added twice.
                            UltraTreeNode[] nodes = GetElementNodes(item as XmlSchemaElement, nodeKey, false);
                            foreach (UltraTreeNode tn in nodes)
                            {
                                if (!node.Nodes.Exists(tn.Key))
                                {
                                    node.Nodes.Add(tn);
                                }
                            }
                        }
                        else if (item is XmlSchemaGroupBase)
                        {
                            // Nested sequence, choice or all groups are flattened into direct
                            // children of this node.
                            UltraTreeNode[] nodes = GetMultiNodes(item as XmlSchemaGroupBase, nodeKey);
                            foreach (UltraTreeNode tn in nodes)
                            {
                                if (!node.Nodes.Exists(tn.Key))
                                {
                                    node.Nodes.Add(tn);
                                }
                            }
                        }

                    }
                }
                else
                {
                    // With no group items, for example with simple content, the element is added
                    // under itself as a checkbox node. Expanding "Root:@:/a/b" then gives the
                    // child "Root:@:/a/b/b".
                    UltraTreeNode[] nodes = GetElementNodes(e, nodeKey, true);
                    foreach (UltraTreeNode tn in nodes)
                    {
                        if (!node.Nodes.Exists(tn.Key))
                        {
                            node.Nodes.Add(tn);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Change the enable / disable states if the CheckRadioButton "AllowCustomExpression" is selected
        /// </summary>
        private void ToggleEnabledStates(bool bCustomActive)
        {
            // Switches between predefined mode (false) and custom mode (true), resetting
            // selections and locking the edit fields in both cases.
            cmbPreDefinedExpression.Enabled = !bCustomActive;
            cmbPreDefinedExpression.SelectedIndex = -1;
            // Must come after the SelectedIndex reset, whose change event re-enables the dropdown
            // button.
            metadataElementInfraUltraTreeDropdownButton.Enabled = false;
            cmbCustomExpression.Enabled = bCustomActive;

            // Edit is available only in custom mode.
            btnEdit.Enabled = bCustomActive;

            txtCheckName.Enabled = false;
            txtXPathExpression.Enabled = false;
            txtStatus.Enabled = false;

            btnVerify.Enabled = false;
            btnClear.Enabled = false;
            btnSaveToDisk.Enabled = false;
        }

        /// <summary>
        /// Method to load the metadata file into the UltraTree structure.
        ///
        /// Modified to use substitution group information to finalize the UltraTree. This fixed a problem that
        /// occurred when a simple parsing of the tree wasn't sufficient to generate useable nodes.
        ///
        /// Original code: Original method did a simple child node search that basically sat and spun forever trying to
        /// parse the XmlSchema tree.  The Xml files I took a look at had some crazy extension derived substitution groups
        /// in the metadata schema
        /// </summary>
        private void BuildUltraTree(bool bUsePrefix, bool bUseExclusion, bool bCustomSchema)
        {
            // Populate the namespaces with prefixes for XPath expressions
            m_namespaces = new Dictionary<string, string>();
            // For each namespace URI, the prefix from the first schema declaring it is kept. Later
            // declarations of the same URI are ignored.
            if (bUsePrefix)
            {
                foreach (XmlSchema schema in m_xmlSchemas.Schemas())
                {
                    foreach (XmlQualifiedName singleQualifiedName in schema.Namespaces.ToArray())
                    {
                        if (!m_namespaces.ContainsKey(singleQualifiedName.Namespace))
                            m_namespaces.Add(singleQualifiedName.Namespace, singleQualifiedName.Name);
                    }
                }
            }
            // The tree is rebuilt from scratch each time Initialize runs.
            metadataElementInfraTree.Nodes.Clear();

            try
            {
                foreach (XmlSchema schema in m_xmlSchemas.Schemas())
                {
                    // The root label defaults to a resource name and becomes the target
                    // namespace's prefix when prefixes are in use.
                    string rootNodeName = ReviewerDesktopDotNet.MetadataRootSchemaNodeName;
                    if (!string.IsNullOrEmpty(schema.TargetNamespace) && m_namespaces.ContainsKey(schema.TargetNamespace))
                        rootNodeName = m_namespaces[schema.TargetNamespace];
                       
                    // A namespace declared with an empty prefix would give an empty label, so the
                    // default name is used again.
                    if (string.IsNullOrEmpty(rootNodeName))
                        rootNodeName = ReviewerDesktopDotNet.MetadataRootSchemaNodeName;

                    string RootNodeKey = rootNodeName + m_c_sRootSeperator;
                    UltraTreeNode rootNode = new UltraTreeNode(rootNodeName + m_c_sRootSeperator, rootNodeName);
                    rootNode.Override.NodeStyle = NodeStyle.Standard;
                    // Schemas whose root key is already in the tree, such as two schemas with the
                    // same prefix, are skipped entirely.
                    if (metadataElementInfraTree.Nodes.Exists(RootNodeKey))
                        continue;

                    // Loop over all the elements in the schema and build out the nodes
                    List<XmlSchemaObject> items = new List<XmlSchemaObject>();
                    
                    // Custom schemas use the compiled global element table. Other schemas use the
                    // top-level items as written, which are then filtered to elements.
                    if (bCustomSchema)
                    {
                        foreach (XmlSchemaObject item in schema.Elements.Values)
                        {
                            items.Add(item);
                        }
                    }
                    else
                    {
                        foreach (XmlSchemaObject item in schema.Items)
                        {
                            items.Add(item);
                        }
                    }

                    foreach (XmlSchemaObject item in items)
                    {
                        // Top-level types, groups and other non-element declarations produce no
                        // nodes.
                        if (item is XmlSchemaElement)
                        {
                            // Using the exclusion feature just to make the tree shorter, not for filtering
                            XmlSchemaElement rootElement = item as XmlSchemaElement;
                            // Without exclusion, every top-level element becomes a branch.
                            if (!bUseExclusion)
                            {
                                rootNode.Nodes.AddRange(GetElementNodes(rootElement, RootNodeKey, false));
                            }
                            else
                            {
                                // Example: "metadata" upper-cases to "METADATA" and ends with the
                                // pattern, so it is kept. "ALLOWEDITEMMETADATA" also ends with it
                                // but matches the exclusion exactly, so it is dropped.
                                if ((rootElement.QualifiedName.Name.ToUpper().EndsWith(m_c_sRootNodeNamePattern)) && !(rootElement.QualifiedName.Name.ToUpper() == m_c_sESRIRootExclusionString))
                                    rootNode.Nodes.AddRange(GetElementNodes(rootElement, RootNodeKey, false));
                            }
                        }
                    }

                    // A root with no branches is not added to the tree.
                    if (rootNode.Nodes != null && rootNode.Nodes.Count > 0)
                    {
                        // Abstract elements can expand to the same substitutes from several
                        // top-level elements, so repeated keys are removed before the root is
                        // shown.
                        RemoveDuplicateNodes(ref rootNode);
                        metadataElementInfraTree.Nodes.Add(rootNode);                        
                    }
                }
            }
            catch (Exception exception) {
                // Any failure is shown as a message. Roots already added stay in the tree, and the
                // rest are missing.
                MessageBox.Show(exception.Message);
            }
        }


        /// <summary>
        /// Keeps the first node for each key, comparing keys upper-cased, and rebuilds the child
        /// list from those nodes.
        /// </summary>
        private void RemoveDuplicateNodes(ref UltraTreeNode node)
        {
            Dictionary<string, UltraTreeNode> tempCollection = new Dictionary<string, UltraTreeNode>();
            foreach (UltraTreeNode subNode in node.Nodes)
            {
                if (!tempCollection.ContainsKey(subNode.Key.ToUpper()))
                {
                    tempCollection[subNode.Key.ToUpper()] = subNode;
                }
            }
            node.Nodes.Clear();
            node.Nodes.AddRange(tempCollection.Values.ToArray());
        }

        /// <summary>
        /// Setups up a new UltraTree Node
        /// </summary>
        private UltraTreeNode NewNode(string path, XmlSchemaElement ele, bool checkbox)
        {
            // The node key is the element's full path, and the first element registered under a
            // path wins.
            string fulldir = GetCurrentPath(ele, path);
            if (!m_addedElements.ContainsKey(fulldir))
                m_addedElements[fulldir] = ele;
            UltraTreeNode node = new UltraTreeNode(fulldir, ele.QualifiedName.Name);
            // Checkbox nodes are leaves that can be ticked. Standard nodes get one empty child so
            // the tree shows an expander and raises BeforeExpand.
            if (checkbox)
            {
                node.Override.NodeStyle = NodeStyle.CheckBox;
            }
            else
            {
                node.Override.NodeStyle = NodeStyle.Standard;
                node.Nodes.Add(new UltraTreeNode());
            }
            return node;
        }

        /// <summary>
        /// This is the main adapted method where the simple method looped over a fixed depth now this method utilizies
        /// recursion to utilize the substitutiongroup
        /// </summary>
        /// <param name="ele"></param>
        /// <param name="path"></param>
        /// <param name="checkboxOverride"></param>
        /// <returns></returns>
        private UltraTreeNode[] GetElementNodes(XmlSchemaElement ele, string path, bool checkboxOverride)
        {
            // An element of abstract complex type is replaced by one node per concrete member of
            // its substitution group, each at the same path level.
            if (ele.ElementSchemaType != null && ele.ElementSchemaType is XmlSchemaComplexType &&
                (ele.ElementSchemaType as XmlSchemaComplexType).IsAbstract)
            {
                List<UltraTreeNode> nodes = new List<UltraTreeNode>();
                List<XmlSchemaElement> substitutions = GetSubstitutionGroup(ele);
                foreach (XmlSchemaElement sub in substitutions)
                {
                    // Substitutes of non-complex type become checkbox leaves, and complex ones
                    // become expandable.
                    bool checkbox = !(sub.ElementSchemaType is XmlSchemaComplexType);
                    UltraTreeNode node = NewNode(path, sub, checkbox);
                    nodes.Add(node);
                }
                return nodes.ToArray();
            }
            else
            {
                // Issues with filtering metadata editor,
                // Unable to reference metadata field names properly to create filtering methods
                bool checkbox;
                // Simple-typed elements hold text, so they are tickable leaves.
                if (ele.ElementSchemaType is XmlSchemaSimpleType)
                {
                    checkbox = true;
                }
                else if (ele.ElementSchemaType is XmlSchemaComplexType)
                {
                    XmlSchemaComplexType ct = ele.ElementSchemaType as XmlSchemaComplexType;
                    // A complex type with a content model but no declared particle: simple content
                    // is tickable, and complex content is expanded through its effective particle.
                    if (ct.Particle == null && ct.ContentModel != null)
                    {
                        // may be XmlSchemaSimpleType, XmlSchemaSimpleTypeRestriction, XmlSchemaSimpleContent etc.
                        // string one being XmlSchemaSimpleType
                        if (ct.ContentModel is XmlSchemaSimpleContent)
                        {
                            checkbox = true;
                        }
                        else
                        {
                            checkbox = false;
                        }
                        
                    }
                    else if (ct.Particle != null && ct.ContentTypeParticle is XmlSchemaGroupBase)
                    {
                        checkbox = false;
                    }
                    else
                    {
                        checkbox = true;
                    }
                }
                else
                {
                    // An element with no resolved type is expandable.
                    checkbox = false;
                }
                // The override forces a checkbox, as used when BeforeExpand adds an element under
                // itself.
                UltraTreeNode node = NewNode(path, ele, checkbox || checkboxOverride);
                return new UltraTreeNode[] { node };
            }
        }

        private string GetCurrentPath(XmlSchemaElement ele, string path)
        {
            // Example: path "Root:@:" and an element "title" whose namespace maps to prefix "x"
            // gives "Root:@:/x:title". Without a mapping it gives "Root:@:/title".
            string fulldir = path + "/";
            if (m_namespaces.Keys.Contains(ele.QualifiedName.Namespace))
            {
                fulldir += m_namespaces[ele.QualifiedName.Namespace] + ":";
            }
            fulldir += ele.QualifiedName.Name;
            return fulldir;
        }

        private List<XmlSchemaElement> GetSubstitutionGroup(XmlSchemaElement ele)
        {
            // Results are cached by local name, so heads with the same local name in different
            // namespaces share one cached list.
            if (m_substitutionGroups.ContainsKey(ele.QualifiedName.Name))
                return m_substitutionGroups[ele.QualifiedName.Name];
            else
            {
                List<XmlSchemaElement> substitutions = new List<XmlSchemaElement>();
                // Scans every global element in the schema set and matches members by the local
                // name of their substitution group head.
                foreach (XmlSchemaElement rootEle in m_xmlSchemas.GlobalElements.Values)
                {
                    if (null != rootEle.SubstitutionGroup && rootEle.SubstitutionGroup.Name == ele.QualifiedName.Name)
                    {
                        if (rootEle.ElementSchemaType is XmlSchemaComplexType &&
                            (rootEle.ElementSchemaType as XmlSchemaComplexType).IsAbstract)
                        {
                            // Abstract members are replaced by their own members, so the returned
                            // list holds only non-abstract elements.
                            substitutions.AddRange(GetSubstitutionGroup(rootEle));
                        }
                        else
                        {
                            substitutions.Add(rootEle);
                        }
                    }
                }
                // Stored even when empty, so later lookups of a head with no members skip the
                // scan.
                m_substitutionGroups[ele.QualifiedName.Name] = substitutions;
                return substitutions;
            }
        }

        /// <summary>
        /// Recursive call to get all child elements
        /// </summary>
        /// <param name="baseItems"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private UltraTreeNode[] GetMultiNodes(XmlSchemaGroupBase baseItems, string path)
        {
            // Element and nested group results are merged by node key, and the first node for a
            // key wins.
            Dictionary<string, UltraTreeNode> nodes = new Dictionary<string, UltraTreeNode>();
            foreach (XmlSchemaObject item in baseItems.Items)
            {
                if (item is XmlSchemaElement)
                {
                    UltraTreeNode[] ns = GetElementNodes(item as XmlSchemaElement, path, false);
                    foreach (UltraTreeNode n in ns)
                    {
                        if (!nodes.ContainsKey(n.Key))
                            nodes[n.Key] = n;
                    }
                }
                else if (item is XmlSchemaGroupBase)
                {
                    UltraTreeNode[] ns = GetMultiNodes(item as XmlSchemaGroupBase, path);
                    foreach (UltraTreeNode n in ns)
                    {
                        if (!nodes.ContainsKey(n.Key))
                            nodes[n.Key] = n;
                    }
                }
            }
            return nodes.Values.ToArray();
        }

        private XmlSchemaParticle GetSchemaParticle(XmlSchemaComplexType ct)
        {
            // Particle is the declared content, and ContentTypeParticle is the post-compilation
            // content including inherited particles. The declared one is preferred when present.
            if (ct.Particle == null)
            {
                return ct.ContentTypeParticle;
            }
            else
            {
                return ct.Particle;
            }
        }

        private XmlSchemaObjectCollection GetSchemaObjectCollection(XmlSchemaParticle particle)
        {
            // Only sequence, choice and all groups expose a child list. A single element particle
            // or a null particle gives null.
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
        /// Method used to load predefined expressions from the Revie Configuration Directory
        /// </summary>
        private void LoadPreDefinedExpressions()
        {
            // The combo is cleared first so that calling Initialize again does not duplicate
            // entries.
            cmbPreDefinedExpression.Items.Clear();

            if (!Directory.Exists(m_sPredefinedDirectory))
            {
                // A missing predefined folder throws out of Initialize, and nothing below this
                // point runs.
                throw new DirectoryNotFoundException(ReviewerDesktopDotNet.MetadataMissingDirectory);                
            }
            DirectoryInfo di = new DirectoryInfo(m_sPredefinedDirectory);
            FileInfo[] fiList = di.GetFiles(m_c_sXpathFileFilter);

            // Each .xml file becomes one combo entry. A file LoadExpression cannot read throws and
            // stops the loading of the rest.
            foreach (FileInfo fi in fiList)
            {
                RevXPathExpression xpathReader = LoadExpression(fi, true);               
                cmbPreDefinedExpression.Items.Add(xpathReader);
            }
        }

        private void LoadCustomExpressions()
        {
            // The combo is cleared first so that calling Initialize again does not duplicate
            // entries.
            cmbCustomExpression.Items.Clear();

            // Add a blank with Custom so that users can add new Expressions
            RevXPathExpression RevXPathExpr = new RevXPathExpression();
            // Sentinel entry with no expression, always at the top. Selecting it switches the edit
            // area into create-new mode.
            RevXPathExpr.CheckName = ReviewerDesktopDotNet.MetadataCustomExpressionCreationString;
            cmbCustomExpression.Items.Add(RevXPathExpr);

            // A missing custom folder is allowed and leaves only the sentinel in the combo.
            if (Directory.Exists(m_sCustomDirectory))
            {
                DirectoryInfo di = new DirectoryInfo(m_sCustomDirectory);
                FileInfo[] fiList = di.GetFiles(m_c_sXpathFileFilter);

                // Each .xml file in the custom folder becomes one combo entry.
                foreach (FileInfo fi in fiList)
                {
                    // load custom expression
                    RevXPathExpression revXpathExprn = LoadExpression(fi, false);                    
                    cmbCustomExpression.Items.Add(revXpathExprn);
                }
            }
        }

        private RevXPathExpression LoadExpression(FileInfo fi, bool bPredefined)
        {
            // The file must hold a root with name, expression and status children. A missing child
            // makes the matching .Value access throw.
            XElement metadataExpression = XElement.Load(fi.FullName);

            XElement metadataCheckName = metadataExpression.Element(m_c_sXpathNameElementName);
            XElement expressionCapsule = metadataExpression.Element(m_c_sXpathExpressionElementName);
            XElement metadataCheckStatus = metadataExpression.Element(m_c_sXpathStatusElementName);

            
            RevXPathExpression revXpathExpression = null;

            // Only the concrete type differs between predefined and custom expressions. Both take
            // the expression text in the constructor.
            if (bPredefined)
            {
                revXpathExpression = new RevPreDefinedXPathExpression(expressionCapsule.Value);
            }
            else
            {
                revXpathExpression = new RevCustomXPathExpression(expressionCapsule.Value);
            }
            revXpathExpression.CheckName = metadataCheckName.Value;
            revXpathExpression.RevStatus = metadataCheckStatus.Value;           
           
            return revXpathExpression;
        }

        private void SaveExpression(RevXPathExpression expression, string path)
        {
            // Writes the same element layout that LoadExpression reads, so a saved custom
            // expression loads back on the next Initialize.
            XDocument doc = new XDocument(
                        new XDeclaration("1.0", "utf-8", "yes"),
                        new XElement(m_c_sXpathElementName,
                                  new XElement(m_c_sXpathNameElementName, expression.CheckName),
                                  new XElement(m_c_sXpathExpressionElementName, expression.GetXPathExprString()),
                                  new XElement(m_c_sXpathStatusElementName, expression.RevStatus)
                                )
                );
            // Overwrites any existing file at the path.
            doc.Save(path);
        }

        private void UpdateExpressions(RevXPathExpressionCollection expressions)
        {
            // Only filter-type checks are updated. Their predicate comes from the predefined
            // expression whose check name matches, ignoring case, and if several match, the last
            // one wins.
            for (int i = 0; i < expressions.Size; i++)
            {
                RevXPathExpression expr = expressions.GetRevXPathExpression(i);

                if (expr.GetMetadataCheckType() == revMetaDataCheckType.reviewerMetaDataCheckTypeFilter)
                {
                    foreach (RevXPathExpression preDefExpression in cmbPreDefinedExpression.Items)
                    {
                        if (preDefExpression.CheckName.ToUpper() == expr.CheckName.ToUpper())
                        {
                            expr.XPathPredicate = preDefExpression.GetXPathExprString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method to validate that there are no empty Strings
        /// </summary>
        /// <returns></returns>
        private bool CheckTextBoxes()
        {
            // Check for empty XpathString
            if (txtXPathExpression.Text == "")
            {
                // Checks run in the order expression, name, status, and only the first empty field
                // is reported. Only exact empty strings fail, so whitespace passes.
                MessageBox.Show(ReviewerDesktopDotNet.MetadataInvalidXPathPolite, ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            // Check for empty Name
            if (txtCheckName.Text == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingCheckName,ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            // Check for empty Status
            if (txtStatus.Text == "")
            {
                MessageBox.Show(ReviewerDesktopDotNet.MetadataMissingReviewerStatus,ReviewerDesktopDotNet.MetadataXPathError);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method to refill the data grid view with the configured expressions
        /// </summary>
        private void RepopulateDataGridView()
        {
            // clear the table
            dgvRevXPathExpressions.Rows.Clear();
            // Rows follow the dictionary's enumeration order.
            foreach (KeyValuePair<string, RevXPathExpression> kvp in m_dicConfiguredExpressions)
            {
                RevXPathExpression curExp = kvp.Value;
                AddDGVRow(curExp);
            }
        }

        /// <summary>
        /// Method to add a row to the configured expression data grid view table
        /// </summary>
        /// <param name="xpathExpression">
        /// The value being added to the table
        /// </param>
        private void AddDGVRow(RevXPathExpression xpathExpression)
        {
            // Column 0 is the element name and column 1 the check name. The remove handler
            // rebuilds dictionary keys from these two cells in this order.
            object[] obCollection = new object[2];
            obCollection[0] = xpathExpression.ElementName;
            obCollection[1] = xpathExpression.CheckName;

            dgvRevXPathExpressions.Rows.Add(obCollection);
        }

        /// <summary>
        /// Method to populate the help table from static data
        /// </summary>
        private void CreateHelp()
        {
            // Fixed rows of XPath operator and localized description for the read-only help grid.
            // Each row fills its two columns.
            object[][] predicates = new object[][]
            {
                new object[] { "|", ReviewerDesktopDotNet.MetadataXpathHelpConcat  },
                new object[] { "+", ReviewerDesktopDotNet.MetadataXpathHelpAdd},
                new object[] { "-", ReviewerDesktopDotNet.MetadataXpathHelpSub},
                new object[] { "*", ReviewerDesktopDotNet.MetadataXpathHelpMult},
                new object[] { "div", ReviewerDesktopDotNet.MetadataXpathHelpDiv},
                new object[] { "!=", ReviewerDesktopDotNet.MetadataXpathHelpNEqual},
                new object[] { "<", ReviewerDesktopDotNet.MetadataXpathHelpLT },
                new object[] { ">", ReviewerDesktopDotNet.MetadataXpathHelpGT },
                new object[] { "<=", ReviewerDesktopDotNet.MetadataXpathHelpLTE },
                new object[] { ">=", ReviewerDesktopDotNet.MetadataXpathHelpGTE},
                new object[] { "or", ReviewerDesktopDotNet.MetadataXpathHelpOr},
                new object[] { "and", ReviewerDesktopDotNet.MetadataXpathHelpAnd},
                new object[] { "mod", ReviewerDesktopDotNet.MetadataXpathHelpMod}
            };

            foreach (object[] row in predicates)
            {
                dgvXPathExpressionDesc.Rows.Add(row);
            }
        }

        /// <summary>
        /// Collects the ticked nodes from all roots.
        /// </summary>
        private List<UltraTreeNode> GetCheckedNodes()
        {
            List<UltraTreeNode> returnNodes = new List<UltraTreeNode>();
            // Depth-first walk over the nodes that exist. Branches never expanded hold only their
            // placeholder child, so nothing below them can be ticked.
            TraverseTree(metadataElementInfraTree.Nodes, ref returnNodes);
            return returnNodes;
        }

        private void TraverseTree(TreeNodesCollection nodes, ref List<UltraTreeNode> returnNodes)
        {
            foreach (UltraTreeNode node in nodes)
            {
                // A node is collected if ticked, and its children are still visited either way.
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
        /// Returns the input unchanged when it parses as an absolute URI, otherwise returns the
        /// fallback help address.
        /// </summary>
        private string ExtractURL(string sURL)
        {
            Uri uri = null;
            try
            {
                uri = new Uri(sURL);
            }
            catch (UriFormatException) //Invalid URL , so use W3Schools generic link for Xpaths
            {
                sURL = m_c_sFallbackHelpURL;
            }
            return sURL;
        }

        #region Private UI Code

        private GroupBox grpElementExpressions;
        private Label lblMetadataElement;
        private ComboBox cmbPreDefinedExpression;
        private RadioButton radPreDefinedExpression;
        private GroupBox grpEditCustomExpression;
        private TextBox txtStatus;
        private Label lblRevStatus;
        private TextBox txtXPathExpression;
        private Label lblXPathExpression;
        private TextBox txtCheckName;
        private Label lblCheckName;
        private Button btnEdit;
        private ComboBox cmbCustomExpression;
        private RadioButton radCustomExpression;
        private Button btnSaveToDisk;
        private Button btnClear;
        private Button btnVerify;
        private Button btnAddExpression;
        private GroupBox grpXPathExpressionsDesc;
        private GroupBox grpConfiguredExpressions;
        private DataGridView dgvRevXPathExpressions;
        private Button btnOK;
        private Button btnCancel;
        private Label lblXPathExpressionsDesc;
        private DataGridView dgvXPathExpressionDesc;
        private Label lblValidXPathExpressionDesc;
        /// <summary>
        /// Owns the popup container and context menu, and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private ContextMenuStrip ctxMenuStripConfiguredExpressions;
        private ToolStripMenuItem btnSelectAllMenu;
        private ToolStripMenuItem btnDeselectAllMenu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem btnRemoveMenu;
        /// <summary>
        /// Shown as the popup of the element dropdown button rather than placed directly on the
        /// form.
        /// </summary>
        private UltraTree metadataElementInfraTree;
        private Infragistics.Win.Misc.UltraPopupControlContainer metadataElementInfraPopupContainer;
        private Infragistics.Win.Misc.UltraDropDownButton metadataElementInfraUltraTreeDropdownButton;
        private DataGridViewTextBoxColumn column1;
        private DataGridViewTextBoxColumn column2;
        private DataGridViewTextBoxColumn elementColumn;
        private DataGridViewTextBoxColumn checkNameColumn;
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the components registered with it, and base.Dispose
            // handles the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // create the container for all the components
            this.components = new System.ComponentModel.Container();

            // get the resources object for resource name lookups
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevMetadataContentValidationDialog));

            // Create the styles used for the DataGridView
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();

            // Create the UI components
            this.grpElementExpressions = new System.Windows.Forms.GroupBox();
            this.metadataElementInfraUltraTreeDropdownButton = new Infragistics.Win.Misc.UltraDropDownButton();
            this.metadataElementInfraPopupContainer = new Infragistics.Win.Misc.UltraPopupControlContainer(components);
            this.metadataElementInfraTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.btnAddExpression = new System.Windows.Forms.Button();
            this.grpEditCustomExpression = new System.Windows.Forms.GroupBox();
            this.btnSaveToDisk = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.lblRevStatus = new System.Windows.Forms.Label();
            this.txtXPathExpression = new System.Windows.Forms.TextBox();
            this.lblXPathExpression = new System.Windows.Forms.Label();
            this.txtCheckName = new System.Windows.Forms.TextBox();
            this.lblCheckName = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.cmbCustomExpression = new System.Windows.Forms.ComboBox();
            this.radCustomExpression = new System.Windows.Forms.RadioButton();
            this.lblMetadataElement = new System.Windows.Forms.Label();
            this.cmbPreDefinedExpression = new System.Windows.Forms.ComboBox();
            this.radPreDefinedExpression = new System.Windows.Forms.RadioButton();
            this.grpXPathExpressionsDesc = new System.Windows.Forms.GroupBox();
            this.dgvXPathExpressionDesc = new System.Windows.Forms.DataGridView();
            this.column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblValidXPathExpressionDesc = new System.Windows.Forms.Label();
            this.lblXPathExpressionsDesc = new System.Windows.Forms.Label();
            this.grpConfiguredExpressions = new System.Windows.Forms.GroupBox();
            this.dgvRevXPathExpressions = new System.Windows.Forms.DataGridView();
            this.elementColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ctxMenuStripConfiguredExpressions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSelectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeselectAllMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemoveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpElementExpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metadataElementInfraTree)).BeginInit();
            this.grpEditCustomExpression.SuspendLayout();
            this.grpXPathExpressionsDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXPathExpressionDesc)).BeginInit();
            this.grpConfiguredExpressions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevXPathExpressions)).BeginInit();
            this.ctxMenuStripConfiguredExpressions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpElementExpressions
            // 
            this.grpElementExpressions.Controls.Add(this.metadataElementInfraUltraTreeDropdownButton);
            this.grpElementExpressions.Controls.Add(this.btnAddExpression);
            this.grpElementExpressions.Controls.Add(this.grpEditCustomExpression);
            this.grpElementExpressions.Controls.Add(this.btnEdit);
            this.grpElementExpressions.Controls.Add(this.cmbCustomExpression);
            this.grpElementExpressions.Controls.Add(this.radCustomExpression);
            this.grpElementExpressions.Controls.Add(this.lblMetadataElement);
            this.grpElementExpressions.Controls.Add(this.cmbPreDefinedExpression);
            this.grpElementExpressions.Controls.Add(this.radPreDefinedExpression);
            resources.ApplyResources(this.grpElementExpressions, "grpElementExpressions");
            this.grpElementExpressions.Name = "grpElementExpressions";
            this.grpElementExpressions.TabStop = false;
            // 
            // metadataElementInfraUltraTreeDropdownButton
            // 
            resources.ApplyResources(this.metadataElementInfraUltraTreeDropdownButton, "metadataElementInfraUltraTreeDropdownButton");
            this.metadataElementInfraUltraTreeDropdownButton.Name = "metadataElementInfraUltraTreeDropdownButton";
            this.metadataElementInfraUltraTreeDropdownButton.PopupItemKey = "metadataElementInfraTree";
            this.metadataElementInfraUltraTreeDropdownButton.PopupItemProvider = this.metadataElementInfraPopupContainer;
            this.metadataElementInfraUltraTreeDropdownButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // metadataElementInfraPopupContainer
            // 
            this.metadataElementInfraPopupContainer.PopupControl = this.metadataElementInfraTree;
            this.metadataElementInfraPopupContainer.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            // 
            // metadataElementInfraTree
            // 
            resources.ApplyResources(this.metadataElementInfraTree, "metadataElementInfraTree");
            this.metadataElementInfraTree.Name = "metadataElementInfraTree";
            // 
            // btnAddExpression
            // 
            resources.ApplyResources(this.btnAddExpression, "btnAddExpression");
            this.btnAddExpression.Name = "btnAddExpression";
            this.btnAddExpression.UseVisualStyleBackColor = true;
            this.btnAddExpression.Click += new System.EventHandler(this.btnAddExpression_Click);
            // 
            // grpEditCustomExpression
            // 
            this.grpEditCustomExpression.Controls.Add(this.metadataElementInfraTree);
            this.grpEditCustomExpression.Controls.Add(this.btnSaveToDisk);
            this.grpEditCustomExpression.Controls.Add(this.btnClear);
            this.grpEditCustomExpression.Controls.Add(this.btnVerify);
            this.grpEditCustomExpression.Controls.Add(this.txtStatus);
            this.grpEditCustomExpression.Controls.Add(this.lblRevStatus);
            this.grpEditCustomExpression.Controls.Add(this.txtXPathExpression);
            this.grpEditCustomExpression.Controls.Add(this.lblXPathExpression);
            this.grpEditCustomExpression.Controls.Add(this.txtCheckName);
            this.grpEditCustomExpression.Controls.Add(this.lblCheckName);
            resources.ApplyResources(this.grpEditCustomExpression, "grpEditCustomExpression");
            this.grpEditCustomExpression.Name = "grpEditCustomExpression";
            this.grpEditCustomExpression.TabStop = false;
            // 
            // btnSaveToDisk
            // 
            resources.ApplyResources(this.btnSaveToDisk, "btnSaveToDisk");
            this.btnSaveToDisk.Name = "btnSaveToDisk";
            this.btnSaveToDisk.UseVisualStyleBackColor = true;
            this.btnSaveToDisk.Click += new System.EventHandler(this.btnSaveToDisk_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnVerify
            // 
            resources.ApplyResources(this.btnVerify, "btnVerify");
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            // 
            // lblRevStatus
            // 
            resources.ApplyResources(this.lblRevStatus, "lblRevStatus");
            this.lblRevStatus.Name = "lblRevStatus";
            // 
            // txtXPathExpression
            // 
            resources.ApplyResources(this.txtXPathExpression, "txtXPathExpression");
            this.txtXPathExpression.Name = "txtXPathExpression";
            // 
            // lblXPathExpression
            // 
            resources.ApplyResources(this.lblXPathExpression, "lblXPathExpression");
            this.lblXPathExpression.Name = "lblXPathExpression";
            // 
            // txtCheckName
            // 
            resources.ApplyResources(this.txtCheckName, "txtCheckName");
            this.txtCheckName.Name = "txtCheckName";
            // 
            // lblCheckName
            // 
            resources.ApplyResources(this.lblCheckName, "lblCheckName");
            this.lblCheckName.Name = "lblCheckName";
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // cmbCustomExpression
            // 
            this.cmbCustomExpression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomExpression.FormattingEnabled = true;
            resources.ApplyResources(this.cmbCustomExpression, "cmbCustomExpression");
            this.cmbCustomExpression.Name = "cmbCustomExpression";
            this.cmbCustomExpression.SelectedIndexChanged += new System.EventHandler(this.cmbCustomExpression_SelectedIndexChanged);
            // 
            // radCustomExpression
            // 
            resources.ApplyResources(this.radCustomExpression, "radCustomExpression");
            this.radCustomExpression.Name = "radCustomExpression";
            this.radCustomExpression.TabStop = true;
            this.radCustomExpression.UseVisualStyleBackColor = true;
            this.radCustomExpression.CheckedChanged += new System.EventHandler(this.radCustomExpression_CheckedChanged);
            // 
            // lblMetadataElement
            // 
            resources.ApplyResources(this.lblMetadataElement, "lblMetadataElement");
            this.lblMetadataElement.Name = "lblMetadataElement";
            // 
            // cmbPreDefinedExpression
            // 
            this.cmbPreDefinedExpression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreDefinedExpression.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPreDefinedExpression, "cmbPreDefinedExpression");
            this.cmbPreDefinedExpression.Name = "cmbPreDefinedExpression";
            this.cmbPreDefinedExpression.SelectedIndexChanged += new System.EventHandler(this.cmbPreDefinedExpression_SelectedIndexChanged);
            // 
            // radPreDefinedExpression
            // 
            resources.ApplyResources(this.radPreDefinedExpression, "radPreDefinedExpression");
            this.radPreDefinedExpression.Name = "radPreDefinedExpression";
            this.radPreDefinedExpression.TabStop = true;
            this.radPreDefinedExpression.UseVisualStyleBackColor = true;
            this.radPreDefinedExpression.CheckedChanged += new System.EventHandler(this.radPreDefinedExpression_CheckedChanged);
            // 
            // grpXPathExpressionsDesc
            // 
            this.grpXPathExpressionsDesc.Controls.Add(this.dgvXPathExpressionDesc);
            this.grpXPathExpressionsDesc.Controls.Add(this.lblValidXPathExpressionDesc);
            this.grpXPathExpressionsDesc.Controls.Add(this.lblXPathExpressionsDesc);
            resources.ApplyResources(this.grpXPathExpressionsDesc, "grpXPathExpressionsDesc");
            this.grpXPathExpressionsDesc.Name = "grpXPathExpressionsDesc";
            this.grpXPathExpressionsDesc.TabStop = false;
            // 
            // dgvXPathExpressionDesc
            // 
            this.dgvXPathExpressionDesc.AllowUserToAddRows = false;
            this.dgvXPathExpressionDesc.AllowUserToDeleteRows = false;
            this.dgvXPathExpressionDesc.AllowUserToResizeColumns = false;
            this.dgvXPathExpressionDesc.AllowUserToResizeRows = false;
            this.dgvXPathExpressionDesc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvXPathExpressionDesc.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvXPathExpressionDesc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvXPathExpressionDesc.BorderStyle = BorderStyle.None;
            this.dgvXPathExpressionDesc.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.dgvXPathExpressionDesc.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvXPathExpressionDesc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvXPathExpressionDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvXPathExpressionDesc.Columns.AddRange(new DataGridViewColumn[] {
            this.column1,
            this.column2});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvXPathExpressionDesc.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvXPathExpressionDesc, "dgvXPathExpressionDesc");
            this.dgvXPathExpressionDesc.EnableHeadersVisualStyles = false;
            this.dgvXPathExpressionDesc.MultiSelect = false;
            this.dgvXPathExpressionDesc.Name = "dgvXPathExpressionDesc";
            this.dgvXPathExpressionDesc.ReadOnly = true;
            this.dgvXPathExpressionDesc.RowHeadersVisible = false;
            this.dgvXPathExpressionDesc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dgvXPathExpressionDesc.ShowEditingIcon = false;
            this.dgvXPathExpressionDesc.TabStop = false;
            // 
            // column1
            // 
            this.column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.column1.FillWeight = 50F;
            resources.ApplyResources(this.column1, "column1");
            this.column1.Name = "column1";
            this.column1.ReadOnly = true;
            this.column1.Resizable = DataGridViewTriState.False;
            // 
            // column2
            // 
            this.column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.column2, "column2");
            this.column2.Name = "column2";
            this.column2.ReadOnly = true;
            this.column2.Resizable = DataGridViewTriState.False;
            // 
            // lblValidXPathExpressionDesc
            // 
            resources.ApplyResources(this.lblValidXPathExpressionDesc, "lblValidXPathExpressionDesc");
            this.lblValidXPathExpressionDesc.Name = "lblValidXPathExpressionDesc";
            // 
            // lblXPathExpressionsDesc
            // 
            resources.ApplyResources(this.lblXPathExpressionsDesc, "lblXPathExpressionsDesc");
            this.lblXPathExpressionsDesc.Name = "lblXPathExpressionsDesc";
            // 
            // grpConfiguredExpressions
            // 
            this.grpConfiguredExpressions.Controls.Add(this.dgvRevXPathExpressions);
            resources.ApplyResources(this.grpConfiguredExpressions, "grpConfiguredExpressions");
            this.grpConfiguredExpressions.Name = "grpConfiguredExpressions";
            this.grpConfiguredExpressions.TabStop = false;
            // 
            // dgvRevXPathExpressions
            // 
            this.dgvRevXPathExpressions.AllowUserToAddRows = false;
            this.dgvRevXPathExpressions.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dgvRevXPathExpressions, "dgvRevXPathExpressions");
            this.dgvRevXPathExpressions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRevXPathExpressions.Columns.AddRange(new DataGridViewColumn[] {
            this.elementColumn,
            this.checkNameColumn});
            this.dgvRevXPathExpressions.ContextMenuStrip = this.ctxMenuStripConfiguredExpressions;
            this.dgvRevXPathExpressions.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRevXPathExpressions.Name = "dgvRevXPathExpressions";
            this.dgvRevXPathExpressions.ReadOnly = true;
            this.dgvRevXPathExpressions.RowHeadersVisible = false;
            this.dgvRevXPathExpressions.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // elementColumn
            // 
            this.elementColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.elementColumn, "elementColumn");
            this.elementColumn.Name = "elementColumn";
            this.elementColumn.ReadOnly = true;
            this.elementColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // checkNameColumn
            // 
            this.checkNameColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.checkNameColumn, "checkNameColumn");
            this.checkNameColumn.Name = "checkNameColumn";
            this.checkNameColumn.ReadOnly = true;
            this.checkNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ctxMenuStripConfiguredExpressions
            // 
            this.ctxMenuStripConfiguredExpressions.Items.AddRange(new ToolStripItem[] {
            this.btnSelectAllMenu,
            this.btnDeselectAllMenu,
            this.toolStripSeparator1,
            this.btnRemoveMenu});
            this.ctxMenuStripConfiguredExpressions.Name = "ctxMenuStripConfiguredExpressions";
            resources.ApplyResources(this.ctxMenuStripConfiguredExpressions, "ctxMenuStripConfiguredExpressions");
            // 
            // btnSelectAllMenu
            // 
            this.btnSelectAllMenu.Name = "btnSelectAllMenu";
            resources.ApplyResources(this.btnSelectAllMenu, "btnSelectAllMenu");
            this.btnSelectAllMenu.Click += new System.EventHandler(this.btnSelectAllMenu_Click);
            // 
            // btnDeselectAllMenu
            // 
            this.btnDeselectAllMenu.Name = "btnDeselectAllMenu";
            resources.ApplyResources(this.btnDeselectAllMenu, "btnDeselectAllMenu");
            this.btnDeselectAllMenu.Click += new System.EventHandler(this.btnDeselectAllMenu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRemoveMenu
            // 
            this.btnRemoveMenu.Name = "btnRemoveMenu";
            resources.ApplyResources(this.btnRemoveMenu, "btnRemoveMenu");
            this.btnRemoveMenu.Click += new System.EventHandler(this.btnRemoveMenu_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // RevMetadataContentValidationDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.grpXPathExpressionsDesc);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpElementExpressions);
            this.Controls.Add(this.grpConfiguredExpressions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RevMetadataContentValidationDialog";
            this.grpElementExpressions.ResumeLayout(false);
            this.grpElementExpressions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.metadataElementInfraTree)).EndInit();
            this.grpEditCustomExpression.ResumeLayout(false);
            this.grpEditCustomExpression.PerformLayout();
            this.grpXPathExpressionsDesc.ResumeLayout(false);
            this.grpXPathExpressionsDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvXPathExpressionDesc)).EndInit();
            this.grpConfiguredExpressions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRevXPathExpressions)).EndInit();
            this.ctxMenuStripConfiguredExpressions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Choosing a predefined expression enables the element dropdown. Resetting the index to -1
        /// also raises this event, so callers disable the button again afterwards.
        /// </summary>
        private void cmbPreDefinedExpression_SelectedIndexChanged(object sender, EventArgs e)
        {
            metadataElementInfraUltraTreeDropdownButton.Enabled = true;
        }
        #endregion
    }
}
