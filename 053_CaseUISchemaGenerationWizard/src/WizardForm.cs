using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using CaseUI.CaseUICommon;

using ESRI.ArcGIS.CaseTools;
using Microsoft.Win32;

namespace CaseUI.SchemaGenerationWizard
{
  #region Wizard form
  /// -----------------------------------------------------------------
  ///	<summary>
  ///    A wizard to perform a conversion of an UML model in an Enterprise GDB
  ///    or a file-based GDB.
  ///    Supported sources are:
  ///       - XMI files
  ///       - Repositories
  ///    </summary>
  /// -----------------------------------------------------------------

  #region Class Definition
  internal partial class WizardForm : System.Windows.Forms.Form, IUModelEvents  
   {
    #region Custom Enums
    /// <summary>
    /// Values are implicit, so KEXMI_FILE is 0 and KREPOSITORY is 1. These are the same numbers as
    /// MODELTYPE_XMI and MODELTYPE_REP, and reordering the members breaks that match.
    /// </summary>
    public enum SourceType
    {
      KEXMI_FILE,
      KREPOSITORY
    };

    /// <summary>
    /// KTYPE_FILE_GDB is 0 and KTYPE_SDE_GDB is 1. miTargetType starts as KTYPE_FILE_GDB because an
    /// enum field defaults to its zero member.
    /// </summary>
    public enum TargetGdbType
    {
      KTYPE_FILE_GDB,
      KTYPE_SDE_GDB
    };
    #endregion

    #region Class Variables
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// BEGIN VB DESIGNER
    /// NOTE: The following procedure is required by the VB Designer
    /// It can be modified using the VB Designer.  
    /// Do not modify it using the code editor.
    /// </summary>
    public System.Windows.Forms.Panel picNav;
    //event Click
    public System.Windows.Forms.Button _cmdNav_3;
    //event Click
    public System.Windows.Forms.Button _cmdNav_2;
    //event Click
    public System.Windows.Forms.Button _cmdNav_1;
    //event Click
    public System.Windows.Forms.Button _cmdNav_0;
    //event Click
    public System.Windows.Forms.Button _cmdNav_4;
    private System.Windows.Forms.TabControl WizardTabControl;
    private System.Windows.Forms.TabPage _fraStep_1;
    private System.Windows.Forms.TabPage _fraStep_2;
    //event Click
    public System.Windows.Forms.RadioButton _optModelType_1;
    //event Click
    public System.Windows.Forms.RadioButton _optModelType_0;
    public System.Windows.Forms.TextBox txtPassword;
    public System.Windows.Forms.TextBox txtUserName;
    public System.Windows.Forms.TextBox txtDatabase;
    // NOTE: The following procedure is required by the VB Designer
    // It can be modified using the VB Designer.
    // Do not modify it using the code editor.
    public System.Windows.Forms.Button CmdBrowse;
    public System.Windows.Forms.Label lblPassword;
    public System.Windows.Forms.Label lblUserName;
    public System.Windows.Forms.Label lblDBPath;
    public System.Windows.Forms.Label _lblStep_1;
    public System.Windows.Forms.PictureBox _imgStep_1;
    private System.Windows.Forms.TabPage _fraStep_3;
    private System.Windows.Forms.TabPage _fraStep_4;
    private System.Windows.Forms.TabPage _fraStep_5;
    private System.Windows.Forms.TabPage _fraStep_6;
    public System.Windows.Forms.RichTextBox rtbSummary;
    public System.Windows.Forms.Label _lblStep_5;
    private System.Windows.Forms.TabPage _fraStep_0;
    //event Click
    public System.Windows.Forms.CheckBox chkDontShowIntro;
    public System.Windows.Forms.Label _lblStep_0;
    public System.Windows.Forms.PictureBox _imgStep_0;
    //event Click
    public System.Windows.Forms.RadioButton _optDBSpecificParms_1;
    //event Click
    public System.Windows.Forms.RadioButton _optDBSpecificParms_0;
    public System.Windows.Forms.Label _lblProgress_2;
    public System.Windows.Forms.Label _lblProgressTitle_2;
    public System.Windows.Forms.Label _lblStep_7;
    public System.Windows.Forms.ListBox lstTargetFDSs;
    public System.Windows.Forms.Label _lblProgressTitle_1;
    public System.Windows.Forms.Label _lblProgress_1;
    public System.Windows.Forms.Label _lblStep_6;
    public System.Windows.Forms.ListBox lstUmlModels;
    public System.Windows.Forms.Label _lblProgress_0;
    public System.Windows.Forms.Label _lblProgressTitle_0;
    public System.Windows.Forms.Label _lblStep_3;
    public System.Windows.Forms.PictureBox _imgStep_3;
    public System.Windows.Forms.Button cmdObjProps;
    public System.Windows.Forms.TreeView tvwComObjects;
    public System.Windows.Forms.Label _lblStep_4;
    // END VB DESIGNER

    private const short              RES_ERROR_MSG        = 30000;              
    
    // Help definition
    private const short              HELP_BASE              = 1000;               // Base to avoid topics to be equal to workbench ones
    private const string             HELP_FILE              = "MYWIZARD.HLP";     // Help file

    private System.Windows.Forms.OpenFileDialog openFileDialog;
    public System.Windows.Forms.ImageList imageList;
    // Buttons
    private const short              BTN_HELP               = 0;
    /// <summary>
    /// Together with BTN_HELP at 0, these values run from 0 to 4 and line up with the suffixes of
    /// _cmdNav_0 to _cmdNav_4.
    /// </summary>
    private const short              BTN_CANCEL             = 1;
    private const short              BTN_BACK               = 2;
    private const short              BTN_NEXT               = 3;
    private const short              BTN_FINISH             = 4;

    // Number of steps
    private const short              NUM_STEPS              = 7;

    // Step identification values
    private const short              STEP_INTRO             = 0;
    /// <summary>
    /// Steps are numbered 0 to 6 with no gaps, matching NUM_STEPS of 7 and the pages _fraStep_0 to
    /// _fraStep_6. Adding a step means raising NUM_STEPS as well.
    /// </summary>
    private const short              STEP_SELREP            = 1;
    private const short              STEP_SELUMLMODEL       = 2;
    private const short              STEP_SELFDS            = 3;
    private const short              STEP_DBPARMS           = 4;
    private const short              STEP_SELGEOOBJ         = 5;
    private const short              STEP_FINISH            = 6;

    /// <summary>
    /// The wizard always starts on the introduction step.
    /// </summary>
    private short                    mnCurStep              = STEP_INTRO;

    // Direction constants for navigation
    private const short              DIR_NONE               = 0;
    private const short              DIR_BACK               = 1;
    private const short              DIR_NEXT               = 2;

    // Topic constants
    private const string             TOPIC_TEXT             = "<TOPIC_TEXT>";

    // Control help
    bool                             mbHelpStarted;

    // Registry Keys names
    private const string             ESRI_KEY                = @"HKEY_CURRENT_USER\Software\ESRI";
    /// <summary>
    /// ESRI_KEY includes the hive name, which is the form Registry.GetValue and Registry.SetValue
    /// expect. ESRI_SUB_KEY leaves the hive out, which is the form Registry.CurrentUser.OpenSubKey
    /// expects. Both must name the same key.
    /// </summary>
    private const string             ESRI_SUB_KEY            = @"Software\ESRI";
    private const string             CASE_KEY                = "Case";
    private const string             SGW_KEY                 = "SchemaGenerationWizard";
    /// <summary>
    /// These value names are read back on later runs. Changing any spelling, this one included,
    /// leaves settings saved by earlier runs unread.
    /// </summary>
    private const string             LAST_REP_VALUE          = "LastRepAccesed";
    private const string             DEFAULT_REPOSITORY      = @"C:\";
    private const string             INTRO_VALUE             = "IntroductionScreen"; 
    private const string             SHOW_INTRO              = "ShowIntro";
    private const string             DONT_SHOW_INTRO         = "DontShowIntro";
    private const string             LAST_USERNAME           = "LastUserName";
    private const string             LAST_MODEL_TYPE         = "LastModelType";
    /// <summary>
    /// This is MODELTYPE_XMI (0) written as text, so the two must be kept in step.
    /// </summary>
    private const string             DEFAULT_MODEL_TYPE      = "0";

    /// <summary>
    /// The values 0 and 1 match the suffixes of _optModelType_0 and _optModelType_1.
    /// </summary>
    private const short              MODELTYPE_XMI           = 0;
    private const short              MODELTYPE_REP           = 1;

    // What we are going to convert
    private ESRI.ArcGIS.Geodatabase.IWorkspace       mpWS                   = null;
    private ESRI.ArcGIS.Geodatabase.IFeatureDataset  mp802TargetFDS         = null;

    // Define database type
    private ESRI.ArcGIS.Geodatabase.IFeatureWorkspace mpFWS = null;

    #region constants
    // Define image indexes
    private const short IMG_WS = 0;
    /// <summary>
    /// Each _E index is its plain index plus 8. For example, IMG_FDS_ON 1 pairs with IMG_FDS_ON_E
    /// 9, and IMG_GN 8 pairs with IMG_GN_E 16. The multipoint pair sits outside that rule at 17 and
    /// 18.
    /// </summary>
    private const short IMG_FDS_ON = 1;
    private const short IMG_FDS_OFF = 2;
    private const short IMG_TABLE = 3;
    private const short IMG_FC_POINT = 4;
    private const short IMG_FC_POLY = 5;
    private const short IMG_FC_LINE = 6;
    private const short IMG_RC = 7;
    private const short IMG_GN = 8;
    private const short IMG_FDS_ON_E = 9;
    private const short IMG_FDS_OFF_E = 10;
    private const short IMG_TABLE_E = 11;
    private const short IMG_FC_POINT_E = 12;
    private const short IMG_FC_POLY_E = 13;
    private const short IMG_FC_LINE_E = 14;
    private const short IMG_RC_E = 15;
    private const short IMG_GN_E = 16;
    private const short IMG_FC_MULTIPOINT = 17;
    private const short IMG_FC_MULTIPOINT_E = 18;

    // Define item types' tags
    private const short TVWTAG_WS = 0;
    /// <summary>
    /// These tags must stay distinct so a node's tag tells which kind of item it holds. They are
    /// numbered separately from the image indexes, even though IMG_WS and TVWTAG_WS are both 0.
    /// </summary>
    private const short TVWTAG_FC = 1;
    private const short TVWTAG_RC = 2;
    private const short TVWTAG_FDS = 3;
    private const short TVWTAG_GN = 4;
    #endregion

    // Last tagged treeview node
    private TreeNode _PreviouslySelectedNode = null;

    // Target repository type
    private TargetType miTargetType;

    // A variable to determine if we are creating the schema into geodatabase. It will be true
    // if we select "Create schema ONLY in GDB" or "Create schema in GDB and synchronize repo".
    // It will be false if we select "Create repository in GDB".
    private bool _CreatingSchemaInGDB = true;

    // Defines if our tool finished and showed errors while creating schema
    private bool mbErrorsWhileCreatingSchema = false;

    // Defines if the model we're serializing has been loaded already to memory
    private bool mbModelAlreadyLoaded = false;
    private ESRI.ArcGIS.CaseTools.IURepModelFactory mpRepFact = null;
    private ESRI.ArcGIS.CaseTools.IUModel mpModel = null;

    // Tell the definition generation that we canceled the operation (we don't want the finish message)
    private bool mbWasCanceled = false;
    private int mnNumOfErrors;

      #region "Log file constants"
       const string LOG_FILE = "Schema Wizard Log.txt";
       string msLogFile;
       const string LogSeparator = "------------------------------------------------------------------------";
       #endregion
    #endregion //Class Variables


    #region ENUMS
    //Key Codes
    private enum KeyCodeConstants
    {
      /// <summary>
      /// The values are Windows virtual-key codes, equal to the matching System.Windows.Forms.Keys
      /// members, so a KeyCode can be cast straight to this enum.
      /// </summary>
      vbKeyLButton = 0x1, // Left mouse button 
      vbKeyRButton = 0x2, // Right mouse button 
      vbKeyCancel = 0x3, // CANCEL key 
      vbKeyMButton = 0x4, // Middle mouse button (three-button mouse) 
      vbKeyBack = 0x8, // BACKSPACE key 
      vbKeyTab = 0x9, // TAB key 
      vbKeyClear = 0xC, // CLEAR key 
      vbKeyReturn = 0xD, //ENTER key 
      vbKeyShift = 0x10, // SHIFT key 
      vbKeyControl = 0x11, // CTRL key 
      vbKeyMenu = 0x12, // MENU key 
      vbKeyPause = 0x13, // PAUSE key 
      vbKeyCapital = 0x14, // CAPS LOCK key 
      vbKeyEscape = 0x1B, // ESC key 
      vbKeySpace = 0x20, // SPACEBAR key 
      vbKeyPageUp = 0x21, // PAGE UP key 
      vbKeyPageDown = 0x22, // PAGE DOWN key 
      vbKeyEnd = 0x23, // END key 
      vbKeyHome = 0x24, // HOME key 
      vbKeyLeft = 0x25, // LEFT ARROW key 
      vbKeyUp = 0x26, // UP ARROW key 
      vbKeyRight = 0x27, // RIGHT ARROW key 
      vbKeyDown = 0x28, // DOWN ARROW key 
      vbKeySelect = 0x29, // SELECT key 
      vbKeyPrint = 0x2A, // PRINT SCREEN key (For Windows 3.0 and later) 
      vbKeySnapshot = 0x2C, // PRINT key 
      vbKeyInsert = 0x2D, // INS key 
      vbKeyDelete = 0x2E, // DEL key 
      vbKeyHelp = 0x2F, // HELP key 
      vbKeyNumlock = 0x90 // NUM LOCK key 
    }
    #endregion //ENUMS
    #region Windows Form Designer generated code
    /// <summary>
    /// Releases the designer-created components together with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Managed members are released only when this is called through Dispose, not from the
      // finalizer, where they may already have been collected.
      if (disposing)
      {
        // components stays null when the designer added no component that needs disposing.
        if (components != null)
        {
          components.Dispose();
        }
      }
      // Always call the base method so the form's own window handle and child controls are
      // released.
      base.Dispose(disposing);
    }
    #endregion
  }
  #endregion
  #endregion
}
