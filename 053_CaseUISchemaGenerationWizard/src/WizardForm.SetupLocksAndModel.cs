/*
 * Sets up the schema wizard form from per-user registry settings, loads the chosen UML model from
 * an XMI file or a repository into the shared GConstants.g_pModel, validates it, and changes
 * schema locks on the existing geodatabase objects the model maps to. InitWithWorkspace or
 * InitWithFeatureDataset runs DoItAnyHow, which fixes the registry path, restores the last choices
 * and picks the opening step. LoadModel then stores the model globally and validates it. The lock,
 * validation and back-navigation helpers read that global, so they depend on LoadModel having
 * succeeded first. Acquire methods lock all-or-nothing and downgrade to shared on any failure; the
 * Release methods return every existing object to a shared lock.
 */
using System;
using System.Windows.Forms;
namespace CaseUI.SchemaGenerationWizard
{
internal partial class WizardForm:System.Windows.Forms.Form, ESRI.ArcGIS.CaseTools.IUModelEvents
{
    /// <summary>
    /// Maps a string key to a RegKeyPlusProgID entry; each form instance starts with its own empty
    /// dictionary.
    /// </summary>
    private System.Collections.Generic.Dictionary<string, RegKeyPlusProgID> mcGeoObjectsInSystem = new System.Collections.Generic.Dictionary<string, RegKeyPlusProgID>();
    private System.Collections.Generic.Dictionary<string, RegKeyPlusProgID> mcCExtensionsInSystem = new System.Collections.Generic.Dictionary<string, RegKeyPlusProgID>();
    /// <summary>
    /// One flag per wizard step index 0 to 6, the same range HandleBTNBackClick moves through;
    /// frmWizard_Load sets them all to true.
    /// </summary>
    private bool[] mbInitStep = new bool[7];

    /// <summary>
    /// Only builds the controls; registry defaults, the opening step and the repository factory are
    /// set later by InitWithWorkspace or InitWithFeatureDataset through DoItAnyHow.
    /// </summary>
    public WizardForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Shows the name of each object the model reports on two progress labels; Refresh repaints at
    /// once so the name appears while the work keeps running on this thread.
    /// </summary>
    private void IUModelEvents_ObjectRead(string objectName)
    {
        _lblProgress_0.Text = objectName;
        _lblProgress_1.Text = objectName;
        this.Refresh();
    }
    #region  IUModelEvents functions
    /// <summary>
    /// LoadModel registers this form as the model's EventListener, so the model's object-read
    /// callbacks arrive here and are forwarded to the label update.
    /// </summary>
    void ESRI.ArcGIS.CaseTools.IUModelEvents.ObjectRead(string objectName)
    {
        IUModelEvents_ObjectRead(objectName);
    }

    #endregion
    /// <summary>
    /// Reads mbWasCanceled, which is set elsewhere in the form.
    /// </summary>
    public bool WasCanceled
    {
        get { return mbWasCanceled; }
    }

    /// <summary>
    /// Targets a whole workspace; mpFWS is null when the workspace is not an IFeatureWorkspace,
    /// because the cast uses 'as'.
    /// </summary>
    public void InitWithWorkspace(ref ESRI.ArcGIS.Geodatabase.IWorkspace pWS)
    {
        DoItAnyHow();
        miTargetType = TargetType.ttWorkspace;
        mpWS = pWS;
        mpFWS = mpWS as ESRI.ArcGIS.Geodatabase.IFeatureWorkspace;
    }


    /// <summary>
    /// Targets one feature dataset; its workspace becomes mpWS, and the dataset is kept for the 802
    /// warning in HandleNot802ModelPlusTargetFDS. A null pFDS throws when Workspace is read.
    /// </summary>
    public void InitWithFeatureDataset(ref ESRI.ArcGIS.Geodatabase.IFeatureDataset pFDS)
    {
        DoItAnyHow();
        miTargetType = TargetType.ttFeatureDataset;
        mp802TargetFDS = pFDS;
        mpWS = mp802TargetFDS.Workspace;
        mpFWS = mpWS as ESRI.ArcGIS.Geodatabase.IFeatureWorkspace;
    }

    /// <summary>
    /// Shared setup for both Init methods. The key path must be assigned before CreateRegKeys,
    /// because CreateRegKeys reads existing values through it.
    /// </summary>
    private void DoItAnyHow()
    {
        GConstants.gsSGWKeyPath = @"HKEY_CURRENT_USER\" + ESRI_SUB_KEY + @"\" + CASE_KEY + @"\" + SGW_KEY;
        CreateRegKeys();

        System.Windows.Forms.Form tempForm;
        tempForm = this;
        WizardUIUtils.LoadResStrings(ref tempForm);

        short first, second, third, fourth;
        // When the stored intro value equals SHOW_INTRO the wizard starts at step 0; any other
        // value, including an unreadable one, ticks the don't-show box and starts at step 1.
        if (CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, INTRO_VALUE) == SHOW_INTRO)
        {
            first = 0;
            second = 0;
            SetStep(first, second);
        }
        else
        {
            chkDontShowIntro.CheckState = System.Windows.Forms.CheckState.Checked;
            third = 1;
            fourth = 2;
            SetStep(third, fourth);
        }

        // Restores the last repository or XMI path and the last user name into their text boxes.
        txtDatabase.Text = CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, LAST_REP_VALUE);
        txtUserName.Text = CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, LAST_USERNAME);

        string modelType = null;
        modelType = CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, LAST_MODEL_TYPE);
        // Only the texts "mtXmi" and "mtRepository" select a radio button; the "0" default written
        // by CreateRegKeys, or any other value, leaves both as the designer set them. The handler
        // is called directly so its work runs even when the button was already checked and no
        // CheckedChanged event fires.
        switch (modelType)
        {
            case "mtXmi":
                _optModelType_0.Checked = true;
                optModelType_CheckedChanged(_optModelType_0, new System.EventArgs());
                break;
            case "mtRepository":
                _optModelType_1.Checked = true;
                optModelType_CheckedChanged(_optModelType_1, new System.EventArgs());
                break;
        }

        // The log sits in the user's temp folder and is deleted on every init; FileInfo.Delete
        // does not throw when the file is absent, so a first run proceeds normally.
        msLogFile = System.IO.Path.GetTempPath() + "\\Schema Wizard Log.txt";
        System.IO.FileInfo fs = new System.IO.FileInfo(msLogFile);
        fs.Delete();

        // Repository factory used later by SelectedModelVersion and LoadModel when the repository
        // model type is chosen.
        mpRepFact = new ESRI.ArcGIS.CaseTools.URepModelFactoryClass();
        //Define the repository factory
    }

    /// <summary>
    /// Marks every step as still needing its first-time setup and clears the error count each time
    /// the form loads.
    /// </summary>
    private void frmWizard_Load(System.Object eventSender, System.EventArgs eventArgs)
    {
        short nStep;

        for (nStep = 0; nStep < mbInitStep.Length; nStep++)
        {
            mbInitStep[nStep] = true;
        }
        mnNumOfErrors = 0;

    }

    public void frmWizard_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
    {
    }

    /// <summary>
    /// Stores the choice as soon as the box changes, so the next DoItAnyHow reads it when choosing
    /// between step 0 and step 1.
    /// </summary>
    private void chkDontShowIntro_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
    {
        if (chkDontShowIntro.CheckState == System.Windows.Forms.CheckState.Checked)
        {
            CaseUI.CaseUICommon.RegistryUtils.SaveRegValue(GConstants.gsSGWKeyPath, INTRO_VALUE, DONT_SHOW_INTRO);
        }
        else
        {
            CaseUI.CaseUICommon.RegistryUtils.SaveRegValue(GConstants.gsSGWKeyPath, INTRO_VALUE, SHOW_INTRO);
        }

    }

    /// <summary>
    /// Converts the key code, and the modifier bits from the upper 16 bits of KeyData (division by
    /// 65536), into shorts.
    /// </summary>
    private void frmWizard_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
    {

        short KeyCode = System.Convert.ToInt16(eventArgs.KeyCode);
        short Shift = System.Convert.ToInt16(System.Convert.ToInt32(eventArgs.KeyData) / 65536);
    }

    /// <summary>
    /// Makes sure HKCU\ESRI_SUB_KEY\CASE_KEY\SGW_KEY exists and holds the four wizard values. If
    /// the ESRI_SUB_KEY key itself is missing it returns without creating anything. Any exception
    /// is caught and dropped, so the wizard goes on without registry defaults.
    /// </summary>
    private void CreateRegKeys()
    {
        Microsoft.Win32.RegistryKey esriKey = null;
        Microsoft.Win32.RegistryKey caseKey = null;
        Microsoft.Win32.RegistryKey sgwKey = null;

        try
        {
            esriKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ESRI_SUB_KEY, true);
            if (esriKey == null)
            {
                return;
            }

            caseKey = esriKey.OpenSubKey(CASE_KEY, true);
            if (caseKey == null)
            {
                // CreateSubKey's result is not kept, so the key is reopened writable before use.
                esriKey.CreateSubKey(CASE_KEY);
                caseKey = esriKey.OpenSubKey(CASE_KEY, true);
            }

            sgwKey = caseKey.OpenSubKey(SGW_KEY, true);
            if (sgwKey == null)
            {
                // A newly created wizard key gets all four defaults: the default repository, show
                // intro, an empty user name and model type "0".
                caseKey.CreateSubKey(SGW_KEY);
                sgwKey = caseKey.OpenSubKey(SGW_KEY, true);
                sgwKey.SetValue(LAST_REP_VALUE, DEFAULT_REPOSITORY);
                sgwKey.SetValue(INTRO_VALUE, SHOW_INTRO);
                sgwKey.SetValue(LAST_USERNAME, "");
                sgwKey.SetValue(LAST_MODEL_TYPE, "0");
            }
            else
            {
                // For an existing key, each value that reads back as an empty string is refilled
                // with its default; non-empty values are left alone.
                object temp_Param = LAST_REP_VALUE;
                if (CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, temp_Param) == "")
                {
                    sgwKey.SetValue(LAST_REP_VALUE, DEFAULT_REPOSITORY);
                }

                object temp_Param2 = INTRO_VALUE;
                if (CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, temp_Param2) == "")
                {
                    sgwKey.SetValue(INTRO_VALUE, SHOW_INTRO);
                }

                object temp_Param3 = LAST_USERNAME;
                if (CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, temp_Param3) == "")
                {
                    sgwKey.SetValue(LAST_USERNAME, "");
                }

                object temp_Param4 = LAST_MODEL_TYPE;
                if (CaseUI.CaseUICommon.RegistryUtils.GetRegValue(GConstants.gsSGWKeyPath, temp_Param4) == "")
                {
                    sgwKey.SetValue(LAST_MODEL_TYPE, "0");
                }
            }

        }
        catch (System.Exception ex)
        {
            ex.Message.ToString();
        }
    }

    //We need to change locks in batch
    private bool ChangeLockForObject(ref object pObj, ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType)
    {
        bool function_ReturnValue = false;
        try
        {
            ESRI.ArcGIS.Geodatabase.ISchemaLock tempSchemaLock = null;
            ESRI.ArcGIS.CaseTools.IUTable tempTable = null;
            ESRI.ArcGIS.CaseTools.IUDomain tempDomain = null;
            ESRI.ArcGIS.CaseTools.IUFeatureDataset tempFeatDataset = null;
            ESRI.ArcGIS.CaseTools.IURelationshipClass tempRelClass = null;

            if (pObj is ESRI.ArcGIS.CaseTools.IUTable)
            {
                tempTable = pObj as ESRI.ArcGIS.CaseTools.IUTable;
                tempSchemaLock = tempTable.ExistingTable as ESRI.ArcGIS.Geodatabase.ISchemaLock;
            }
            else if (pObj is ESRI.ArcGIS.CaseTools.IUDomain)
            {
                tempDomain = pObj as ESRI.ArcGIS.CaseTools.IUDomain;
                tempSchemaLock = tempDomain.ExistingDomain as ESRI.ArcGIS.Geodatabase.ISchemaLock;
            }
            else if (pObj is ESRI.ArcGIS.CaseTools.IUFeatureDataset)
            {
                tempFeatDataset = pObj as ESRI.ArcGIS.CaseTools.IUFeatureDataset;
                tempSchemaLock = tempFeatDataset.ExistingFeatureDataset as ESRI.ArcGIS.Geodatabase.ISchemaLock;
            }
            else if (pObj is ESRI.ArcGIS.CaseTools.IURelationshipClass)
            {
                tempRelClass = pObj as ESRI.ArcGIS.CaseTools.IURelationshipClass;
                tempSchemaLock = tempRelClass.ExistingRelationshipClass as ESRI.ArcGIS.Geodatabase.ISchemaLock;
            }
            else
            {
                return false;
            }

            if (tempSchemaLock != null)
            {
                tempSchemaLock.ChangeSchemaLock(lockType);
            }

            function_ReturnValue = true;
        }
        catch (System.Exception ex)
        {
            ex.Message.ToString();
            System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            function_ReturnValue = false;
        }
        return function_ReturnValue;

    }


    /// <summary>
    /// Takes exclusive schema locks all-or-nothing: feature classes first, then relationship
    /// classes, then domains. On the first failure it stores that object's name in sProblemObjName,
    /// stops, and sets shared locks back on every object it locked in this call. For example, if
    /// three feature classes lock and the second relationship class fails, one relationship class
    /// and three feature classes return to shared, and the method returns false with the
    /// relationship name. This method has no try block, so failed casts or null models reach the
    /// caller.
    /// </summary>
    private bool AcquireWSObjectsSchemaLock(ref string sProblemObjName)
    {
        bool function_ReturnValue = false;

        //The following set is necessary to acquire schema lock in batch
        ESRI.ArcGIS.CaseTools.IUFeatureClasses features = null;
        ESRI.ArcGIS.CaseTools.IUTable uTable = null;
        ESRI.ArcGIS.CaseTools.IURelationshipClasses rels = null;
        ESRI.ArcGIS.CaseTools.IURelationshipClass uRelClass = null;
        ESRI.ArcGIS.CaseTools.IUDomains uDomains = null;
        ESRI.ArcGIS.CaseTools.IUDomain uDomain = null;
        System.Collections.ArrayList pObjectsArrayList = new System.Collections.ArrayList();
        System.Collections.ArrayList pRelObjectsArrayList = new System.Collections.ArrayList();
        System.Collections.ArrayList pDomObjectsArrayList = new System.Collections.ArrayList();
        int i = 0;

        //--------------------------------------------
        features = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureClasses;
        ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriExclusiveSchemaLock;
        ESRI.ArcGIS.Geodatabase.esriSchemaLock lockTypeToBack = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriSharedSchemaLock;
        function_ReturnValue = true;
        // With zero feature classes the loop does not run, and the result stays true.
        for (i = 0; i <= features.FeatureClassCount - 1; i++)
        { //(For each) Features in Features
            uTable = features.get_FeatureClass(i) as ESRI.ArcGIS.CaseTools.IUTable;
            if (uTable.ExistingTable != null)
            {
                object paramObject1 = uTable as object;
                if (!ChangeLockForObject(ref paramObject1, lockType))
                {
                    sProblemObjName = uTable.ModelName;
                    function_ReturnValue = false;
                    break;
                }
                // Only objects whose lock actually changed are recorded, so the rollback touches
                // nothing this call did not lock.
                pObjectsArrayList.Add(uTable);
            }

        }
        //------------------------------------------------

        if (function_ReturnValue)
        {
            rels = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IURelationshipClasses;
            for (i = 0; i <= (rels.RelationshipClassCount - 1); i++)
            { //(For each) relationships in relationships
                uRelClass = rels.get_RelationshipClass(i) as ESRI.ArcGIS.CaseTools.IURelationshipClass;
                if (uRelClass.ExistingRelationshipClass != null)
                {
                    object paramObject2 = uRelClass as object;

                    if (!ChangeLockForObject(ref paramObject2, lockType))
                    {
                        sProblemObjName = uRelClass.Name;
                        function_ReturnValue = false;
                        break;
                    }
                    pRelObjectsArrayList.Add(uRelClass);
                }
            }
        }

        if (function_ReturnValue)
        {
            uDomains = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUDomains;
            for (i = 0; i <= (uDomains.DomainCount - 1); i++)
            { //(For each) domain in domains

                uDomain = uDomains.get_Domain(i) as ESRI.ArcGIS.CaseTools.IUDomain;

                // Only domains that exist in the geodatabase, have UML changes and are owned by
                // the connected user are locked. The && chain skips the change and owner checks
                // once an earlier test fails.
                if (uDomain.ExistingDomain != null && UmlDomainHasChanges(ref uDomain) && ConnUserIsDomainOwner(ref uDomain))
                {
                    object paramObject3 = uDomain as object;

                    if (!ChangeLockForObject(ref paramObject3, lockType))
                    {
                        sProblemObjName = uDomain.Name;
                        function_ReturnValue = false;
                        break;
                    }
                    pDomObjectsArrayList.Add(uDomain);
                }
            }
        }

        // On success every exclusive lock is kept; ReleaseWSObjectsSchemaLock is what later
        // returns them to shared.
        if (function_ReturnValue)
        {
            return function_ReturnValue;
        }

        //-------------------
        //Gives back the locks already acquired
        foreach (ESRI.ArcGIS.CaseTools.IUDomain domain in pDomObjectsArrayList)
        {
            object paramObject3 = domain as object;

            ChangeLockForObject(ref paramObject3, lockTypeToBack);
        }

        foreach (ESRI.ArcGIS.CaseTools.IURelationshipClass relClass in pRelObjectsArrayList)
        {
            object paramObject2 = relClass as object;

            ChangeLockForObject(ref paramObject2, lockTypeToBack);
        }

        foreach (ESRI.ArcGIS.CaseTools.IUFeatureClass feature in pObjectsArrayList)
        {
            object paramObject1 = feature as object;

            ChangeLockForObject(ref paramObject1, lockTypeToBack);
        }
        return function_ReturnValue;
    }

    /// <summary>
    /// Sets a shared lock on every existing feature class, relationship class and domain, without
    /// the change and owner filter used when acquiring. Failures on single objects show a message
    /// inside ChangeLockForObject and the loops go on. An exception outside those calls, such as a
    /// null collection, ends the method with an error box.
    /// </summary>
    private void ReleaseWSObjectsSchemaLock()
    {
        ESRI.ArcGIS.CaseTools.IUDomains uDomains = null;
        ESRI.ArcGIS.CaseTools.IUDomain uDomain = null;
        ESRI.ArcGIS.CaseTools.IUFeatureClasses features = null;
        ESRI.ArcGIS.CaseTools.IUTable uTable = null;
        ESRI.ArcGIS.CaseTools.IURelationshipClasses rels = null;
        ESRI.ArcGIS.CaseTools.IURelationshipClass uRelClass = null;

        int i = 0;
        try
        {
            features = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureClasses;

            ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriSharedSchemaLock;
            for (i = 0; i <= features.FeatureClassCount - 1; i++)
            { // (For each) features in features
                uTable = features.get_FeatureClass(i) as ESRI.ArcGIS.CaseTools.IUTable;
                if (uTable.ExistingTable != null)
                {
                    object paramObject1 = uTable as object;

                    ChangeLockForObject(ref paramObject1, lockType);
                }
            }

            rels = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IURelationshipClasses;
            for (i = 0; i <= (rels.RelationshipClassCount - 1); i++)
            { // (For each) relationships in relationships
                uRelClass = rels.get_RelationshipClass(i) as ESRI.ArcGIS.CaseTools.IURelationshipClass;
                if (uRelClass.ExistingRelationshipClass != null)
                {
                    object paramObject2 = uRelClass as object;

                    ChangeLockForObject(ref paramObject2, lockType);
                }
            }

            uDomains = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUDomains;
            for (i = 0; i <= (uDomains.DomainCount - 1); i++)
            { // (For each) domain in domains
                uDomain = uDomains.get_Domain(i) as ESRI.ArcGIS.CaseTools.IUDomain;
                if (uDomain.ExistingDomain != null)
                {
                    object paramObject3 = uDomain as object;

                    ChangeLockForObject(ref paramObject3, lockType);
                }

            }

        }
        catch (System.Exception ex)
        {
            ex.Message.ToString();
            System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }


    }

    /// <summary>
    /// Any state other than option 0 being checked counts as a repository model, including neither
    /// button checked.
    /// </summary>
    private WizardForm.ModelType GetModelType()
    {
        if (_optModelType_0.Checked)
        {
            return ModelType.mtXmi;
        }
        else
        {
            return ModelType.mtRepository;
        }
    }

    /// <summary>
    /// Reads the version of the model the user picked, without loading it into the global. For XMI
    /// the whole file is opened just to get its Version. If anything throws, such as no list
    /// selection giving a null SelectedItem, an error box is shown and the 802 default is returned.
    /// </summary>
    private ESRI.ArcGIS.CaseTools.esriUMLModelVersion SelectedModelVersion()
    {
        ESRI.ArcGIS.CaseTools.esriUMLModelVersion function_ReturnValue = ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802;
        string sModelName = null;
        ESRI.ArcGIS.CaseTools.IUXmiModelFactory mpFXmiWksp = null;
        ESRI.ArcGIS.CaseTools.IUModel tempModel = null;

        try
        {
            if (GetModelType() == ModelType.mtRepository)
            {
                sModelName = lstUmlModels.SelectedItem.ToString();
                function_ReturnValue = mpRepFact.ModelVersion(sModelName);

            }
            else if (GetModelType() == ModelType.mtXmi)
            {
                mpFXmiWksp = new ESRI.ArcGIS.CaseTools.UXmiModelFactoryClass();
                tempModel = mpFXmiWksp.OpenModel(txtDatabase.Text);
                function_ReturnValue = tempModel.Version;
            }
        }
        catch (System.Exception ex)
        {
            System.Windows.Forms.MessageBox.Show("Unable to load model from XMI file : " + txtDatabase.Text + "\n" + ex.Message, "Schema Wizard", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        return function_ReturnValue;
    }

    /// <summary>
    /// The non-short-circuit &amp; means ThereAreSelNetFeats is evaluated even when the model is
    /// not an 802 model. The result is true only for 802 models where that check also holds.
    /// </summary>
    private bool UserHasToSetSelectGN()
    {
        return (GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802 & ThereAreSelNetFeats());
    }

    /// <summary>
    /// Returns selected feature datasets that exist in the geodatabase to a shared lock. The &amp;
    /// evaluates both conditions for every dataset, and results from ChangeLockForObject are
    /// ignored.
    /// </summary>
    private void ReleaseFDSsSchemaLocks()
    {
        ESRI.ArcGIS.CaseTools.IUFeatureDatasets fdss = null;
        ESRI.ArcGIS.CaseTools.IUFeatureDataset fds = null;

        int i = 0;

        fdss = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;

        for (i = 0; i <= (fdss.FeatureDatasetCount - 1); i++)
        {
            fds = fdss.get_FeatureDataset(i);
            if (FeatureDatasetIsSelected(fds) & fds.ExistingFeatureDataset != null)
            {
                ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriSharedSchemaLock;
                object paramObject = fds as object;
                ChangeLockForObject(ref paramObject, lockType);
            }
        }

    }

    /// <summary>
    /// Same all-or-nothing pattern as AcquireWSObjectsSchemaLock, limited to selected feature
    /// datasets that already exist. On the first failure the dataset name goes to sProblemObjName
    /// and the datasets locked so far are set back to shared.
    /// </summary>
    private bool AcquireFDSsSchemaLocks(ref string sProblemObjName)
    {
        bool function_ReturnValue = false;

        ESRI.ArcGIS.CaseTools.IUFeatureDatasets fdss = null;
        ESRI.ArcGIS.CaseTools.IUFeatureDataset fds = null;
        System.Collections.Generic.List<ESRI.ArcGIS.CaseTools.IUFeatureDataset> oCol = null;

        int i = 0;

        oCol = new System.Collections.Generic.List<ESRI.ArcGIS.CaseTools.IUFeatureDataset>();
        fdss = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;

        function_ReturnValue = true;
        for (i = 0; i <= (fdss.FeatureDatasetCount - 1); i++)
        { //(For each) FDS in FDSs
            fds = fdss.get_FeatureDataset(i);
            if (FeatureDatasetIsSelected(fds) && fds.ExistingFeatureDataset != null)
            {
                ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriExclusiveSchemaLock;
                object paramObject = fds as object;
                if (!ChangeLockForObject(ref paramObject, lockType))
                {
                    sProblemObjName = fds.Name;
                    function_ReturnValue = false;
                    break;
                }

                oCol.Add(fds);
            }
        }

        if (function_ReturnValue)
        {
            return function_ReturnValue;
        }

        //-------------------
        //Gives back the locks already acquired
        foreach (ESRI.ArcGIS.CaseTools.IUFeatureDataset lockedFds in oCol)
        {
            ESRI.ArcGIS.Geodatabase.esriSchemaLock lockType = ESRI.ArcGIS.Geodatabase.esriSchemaLock.esriSharedSchemaLock;
            object paramObject = lockedFds as object;
            ChangeLockForObject(ref paramObject, lockType);
        }
        return function_ReturnValue;
    }

    /// <summary>
    /// Validates mpModel, which LoadModel also stores in GConstants.g_pModel. Errors are walked in
    /// order, and the first fatal error not listed by ErrorCanBeFixed stops validation. That error
    /// shows its description under the title from resource string 722 and the method returns false.
    /// Non-fatal errors and listed fatal ones are passed over, and an empty error list gives true.
    /// </summary>
    private bool ValidateModel()
    {
        bool function_ReturnValue = false;
        function_ReturnValue = true;
        ESRI.ArcGIS.CaseTools.IUValidator uValidator = null;
        ESRI.ArcGIS.CaseTools.IEnumUError errors = null;
        ESRI.ArcGIS.CaseTools.IUError err = null;

        uValidator = new ESRI.ArcGIS.CaseTools.UValidatorClass();
        errors = uValidator.ValidateModel(mpModel);
        errors.Reset();
        err = errors.Next();
        while (err != null)
        {

            // With &, ErrorCanBeFixed is called for every error, even non-fatal ones.
            if ((err.Severity == ESRI.ArcGIS.CaseTools.esriUMLErrorSeverity.esriUMLErrorFatal) & !ErrorCanBeFixed(ref err))
            {
                function_ReturnValue = false;
                int arg = 722;
                string tempAux02 = WizardUIUtils.GetString(arg);
                string tempAux03 = "";
                string tempAux04 = "";
                System.Windows.Forms.MessageBox.Show(err.Description, CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(tempAux02, tempAux03, tempAux04), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return function_ReturnValue;
            }

            err = errors.Next();
        }
        return function_ReturnValue;
    }

    /// <summary>
    /// Checks the error number against a list that depends on the global model's version: 802
    /// models accept five numbers, others only 57 and 58. For example, error 64 is passed over for
    /// an 802 model but stops validation for any other version. GConstants.g_pModel must be set
    /// before this runs.
    /// </summary>
    private bool ErrorCanBeFixed(ref ESRI.ArcGIS.CaseTools.IUError oErr)
    {
        bool function_ReturnValue = false;

        object[] sf = null;

        object[] aIgnorableModelErrors;
        if (GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802)
        {
            object[] tempAux = new object[] { 57, 58, 64, 84, 56 };
            aIgnorableModelErrors = tempAux;
        }
        else
        {
            object[] tempAux2 = new object[] { 57, 58 };
            aIgnorableModelErrors = tempAux2;
        }
        sf = aIgnorableModelErrors as object[];
        
        for (short index = 0; index < sf.Length; index++)
        {
            // Each boxed int is converted to short, matching the type of the number it is compared
            // with.
            if (oErr.Number == System.Convert.ToInt16(sf[index]))
            {
                function_ReturnValue = true;
                return function_ReturnValue;
            }
        }
        return function_ReturnValue;
    }

    /// <summary>
    /// Fills the target list with feature dataset names from mpWS, filtered by the connection's
    /// User and Database properties. If User is set to an empty string or not set at all, every
    /// dataset is listed. A set user with no Database lists datasets whose GetOwner result matches
    /// the user ignoring case. When both are set, the dataset's owner and GetDatabase result must
    /// both match. For example, user "gis" matches owner "GIS" because both sides are upper-cased.
    /// When nothing is listed, resource string 720 is shown and false is returned; otherwise the
    /// first entry is selected.
    /// </summary>
    private bool LoadTargetFDSs()
    {
        bool function_ReturnValue = false;
        ESRI.ArcGIS.Geodatabase.IEnumDatasetName eNDSs = null;
        ESRI.ArcGIS.Geodatabase.IDatasetName nDS = null;
        int cnt = 0;
        string sUser = null;
        string sDatabase = null;

        cnt = 0;

        if (GConstants.IsPropertySet(mpWS.ConnectionProperties, "User"))
        {
            sUser = mpWS.ConnectionProperties.GetProperty("User").ToString();
        }

        if (GConstants.IsPropertySet(mpWS.ConnectionProperties, "Database"))
        {
            sDatabase = mpWS.ConnectionProperties.GetProperty("Database").ToString();
        }

        eNDSs = mpWS.get_DatasetNames(ESRI.ArcGIS.Geodatabase.esriDatasetType.esriDTFeatureDataset);
        eNDSs.Reset();
        nDS = eNDSs.Next();
        lstTargetFDSs.Items.Clear();
        while (nDS != null)
        {

            if (sUser == "")
            { //Non versioned geodatabase
                lstTargetFDSs.Items.Add(nDS.Name);
                cnt = cnt + 1;
            }
            else if (sUser == null)
            { //Desktop geodatabase - No login in - all datasets valid
            	lstTargetFDSs.Items.Add(nDS.Name);
                cnt = cnt + 1;
            }
            else if (string.IsNullOrEmpty(sDatabase))
            { //Personal versioned geodatabase - only those datasets owned by user
            	// Both names are upper-cased, so the owner test ignores case; the & on the next
            	// branch evaluates both the owner and the database comparisons.
            	if (sUser.ToUpper() == GetOwner(nDS.Name).ToUpper())
            	{
                    lstTargetFDSs.Items.Add(nDS.Name);
                    cnt = cnt + 1;
                    }
                }
            else if (sUser.ToUpper() == GetOwner(nDS.Name).ToUpper() & sDatabase.ToUpper() == GetDatabase(nDS.Name).ToUpper())
            {
                //SDE versioned geodatabase - only those datasets owned by user and database
                lstTargetFDSs.Items.Add(nDS.Name);
                cnt = cnt + 1;
            }

            nDS = eNDSs.Next();
        }

        if (cnt == 0)
        {
            System.Windows.Forms.MessageBox.Show(CaseUI.CaseUICommon.UIUtils.ReplaceCRLFTokens(WizardUIUtils.GetString(720)), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            function_ReturnValue = false;
        }
        else
        {
            function_ReturnValue = true;
        }

        //Select the first Fds
        if (lstTargetFDSs.Items.Count > 0)
        {
            lstTargetFDSs.SetSelected(0, true);
        }

        return function_ReturnValue;
    }

    /// <summary>
    /// Sets all three progress labels, first to resource string 30015 and then to 30010, and
    /// repaints so the text shows at once.
    /// </summary>
    private void DisplaySearchingForRegisteredStuffMessage()
    {
        _lblProgress_0.Text = WizardUIUtils.GetString(30015);
        _lblProgress_1.Text = WizardUIUtils.GetString(30015);
        _lblProgress_2.Text = WizardUIUtils.GetString(30015);
        _lblProgress_0.Text = WizardUIUtils.GetString(30010);
        _lblProgress_1.Text = WizardUIUtils.GetString(30010);
        _lblProgress_2.Text = WizardUIUtils.GetString(30010);
        this.Refresh();
    }

    /// <summary>
    /// Shows the progress labels and disables the whole form, so the user cannot act while a long
    /// step runs; DisactivateProgressControls undoes both.
    /// </summary>
    private void ActivateProgressControls()
    {
        _lblProgress_0.Visible = true;
        _lblProgress_1.Visible = true;
        _lblProgress_2.Visible = true;
        _lblProgressTitle_0.Visible = true;
        _lblProgressTitle_1.Visible = true;
        _lblProgressTitle_2.Visible = true;
        this.Enabled = false;
    }

    private void DisactivateProgressControls()
    {
        this.Enabled = true;
        _lblProgress_0.Visible = false;
        _lblProgress_1.Visible = false;
        _lblProgress_2.Visible = false;
        _lblProgressTitle_0.Visible = false;
        _lblProgressTitle_1.Visible = false;
        _lblProgressTitle_2.Visible = false;
    }

    /// <summary>
    /// Clears the shared model reference that the lock, validation and navigation helpers read.
    /// </summary>
    private void DestroyGlobalPtrToModel()
    {
        GConstants.g_pModel = null;
    }

    /// <summary>
    /// Opens the selected model, publishes it through GConstants.g_pModel, and returns the result
    /// of ValidateModel. A repository open failure is caught and turned into a null model, which
    /// gives "Model could not be loaded." and false. XMI failures and later errors reach the outer
    /// catch, which shows the message and returns false. Every exit after ActivateProgressControls
    /// re-enables the form.
    /// </summary>
    private bool LoadModel(ESRI.ArcGIS.Geodatabase.IFeatureDataset p802EFDS)
    {
        bool function_ReturnValue = false;

        try
        {
                        ActivateProgressControls();
            ESRI.ArcGIS.CaseTools.IUXmiModelFactory mpFXmiWksp = null;
            string sModelName;

            if (GetModelType() == ModelType.mtRepository)
            {
                try
                {
                    sModelName = lstUmlModels.SelectedItem.ToString();
                    mpModel = mpRepFact.OpenModel(sModelName);
                }
                catch (System.Exception ex)
                {
                    ex.Message.ToString();
                    mpModel = null;
                }
            }
            else if (GetModelType() == ModelType.mtXmi)
            {
                mpFXmiWksp = new ESRI.ArcGIS.CaseTools.UXmiModelFactoryClass();
                mpModel = mpFXmiWksp.OpenModel(txtDatabase.Text);
            }

            //Let model be visible to IUnknown
            DestroyGlobalPtrToModel();
            GConstants.g_pModel = mpModel;

            if (GConstants.g_pModel == null)
            {
                DisactivateProgressControls();
                IncompleteData("Model could not be loaded.");
                return false;
            }
            // From here the model reports object reads to this form, which updates the progress
            // labels.
            GConstants.g_pModel.EventListener = (ESRI.ArcGIS.CaseTools.IUModelEvents)this;

            // Ties the model's workspace to the workspace chosen at init, which the Existing...
            // properties used by the lock methods point into.
            GConstants.g_pModel.Workspace.TargetWorkspace = mpWS;

            ESRI.ArcGIS.CaseTools.IUFeatureDataset uFds = null;
            //The workspace is an object of UFeatureDatasetsClass
            ESRI.ArcGIS.CaseTools.IUFeatureDatasets uFeatureDatasets = null;

            //Assigns the currents IFeatureClass and IFeautreDataset to the current UML Model
            if (GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802)
            {
                //Assigns a IFeatureDataset to the first and uniquefeature dataset defined in the model
                //The workspace is an object of UFeatureDatasetsClass
                uFeatureDatasets = GConstants.g_pModel.Workspace as ESRI.ArcGIS.CaseTools.IUFeatureDatasets;
                //uFds is an object of UFeatureDatasetClass. The property ExistingFeatureDataset instance
                //contains the variable feature dataset
                uFds = uFeatureDatasets.get_FeatureDataset(0);
                // For 802 models, the first feature dataset in the model is bound to the dataset
                // passed in.
                uFds.ExistingFeatureDataset = p802EFDS;
            }
            
            //Validate model consistency against workspace. Also, it check the model versioning information.
            function_ReturnValue = ValidateModel();
            
                        DisactivateProgressControls();
            
        }
        catch (System.Exception ex)
        {
            DisactivateProgressControls();
            ex.Message.ToString();
            System.Windows.Forms.MessageBox.Show("Error: " + ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }

        

        return function_ReturnValue;
    }

    /// <summary>
    /// Opens the help topic for the current step: the context id is 1000 + 10 * (1 + mnCurStep), so
    /// step 2 gives 1030.
    /// </summary>
    private void HandleBTNHelpClick()
    {
        int nHelpCtxID = 0;

        mbHelpStarted = true;

        nHelpCtxID = 1000 + 10 * (1 + mnCurStep);
        WizardUIUtils.WinHelp(this.Handle.ToInt32(), HELP_FILE, 1, nHelpCtxID);
    }

    /// <summary>
    /// Works out the previous step. Step 6 goes to 5, 2 goes to 1, and 1 goes to 0. From step 5 it
    /// goes to 4 when the schema was created and some object lacks a peer. Otherwise it goes to 3
    /// for an 802 model on a workspace target, then to 2 for a repository model, else to 1. Any
    /// other current step, such as 0, leaves newStep at 0.
    /// </summary>
    private void HandleBTNBackClick()
    {
        short newStep = 0;

        if (mnCurStep == 6)
        {
            newStep = 5;
        }
        else if (mnCurStep == 5)
        {
            // With &, AllFCsFDSsAndGNsHaveEPeerObject is called even when no schema was created;
            // the step-5 branch also uses SelectedModelVersion, which can reopen an XMI file.
            if (GConstants.g_pModel.SchemaWasCreated & !AllFCsFDSsAndGNsHaveEPeerObject())
            {
                newStep = 4;
            }
            else if (SelectedModelVersion() == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802 & miTargetType == TargetType.ttWorkspace)
            {
                newStep = 3;
            }
            else if (GetModelType() == ModelType.mtRepository)
            {
                newStep = 2;
            }
            else
            {
                newStep = 1;
            }
        }
        else if (mnCurStep == 3)
        {
            if (GetModelType() == ModelType.mtRepository)
            {
                newStep = 2;
            }
            else
            {
                newStep = 1;
            }
        }
        else if (mnCurStep == 4)
        {
            // From step 4, a repository model returns to 3 only for an 802 model on a workspace
            // target and otherwise to 2; an XMI model always returns to 1.
            if (GetModelType() == ModelType.mtRepository)
            {
                if (GConstants.g_pModel.Version == ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802 & miTargetType == TargetType.ttWorkspace)
                {
                    newStep = 3;
                }
                else
                {
                    newStep = 2;
                }
            }
            //If modeltype = mtXmi
            else
            {
                newStep = 1;
            }
        }
        else if (mnCurStep == 2)
        {
            newStep = 1;
        }
        else if (mnCurStep == 1)
        {
            newStep = 0;
        }

        SetStep(newStep, 1);
    }


    /// <summary>
    /// Shows a message and returns false when no model in the list is selected.
    /// </summary>
    private bool UserSelectedModel()
    {
        if (lstUmlModels.SelectedIndex < 0)
        {
            IncompleteData("Select an Uml Model.");
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns true only when the chosen model name (list item or XMI path) differs from the last
    /// one seen, and then remembers it. Calling it twice in a row with the same model gives true
    /// and then false.
    /// </summary>
    private bool SelModelIsNotPrevSelected()
    {
        bool function_ReturnValue = false;
        string sName = null;

        if (GetModelType() == ModelType.mtRepository)
        {
            sName = lstUmlModels.SelectedItem.ToString();
        }
        else
        {
            sName = txtDatabase.Text;
        }

        if (sName != static_SelModelIsNotPrevSelected_sPrevModel)
        {
            static_SelModelIsNotPrevSelected_sPrevModel = sName;
            function_ReturnValue = true;
        }
        else
        {
            function_ReturnValue = false;
        }

        return function_ReturnValue;
    }

    /// <summary>
    /// &amp; binds tighter than &amp;&amp;, so the test reads (not 802 &amp; feature-dataset
    /// target) &amp;&amp; not warned yet. SelectedModelVersion is still evaluated when the warning
    /// was already shown. After the first warning the flag is set, so later calls show nothing
    /// while it stays true.
    /// </summary>
    private void HandleNot802ModelPlusTargetFDS()
    {

        if ((SelectedModelVersion() != ESRI.ArcGIS.CaseTools.esriUMLModelVersion.esriUMLModelVersion802) & miTargetType == TargetType.ttFeatureDataset && !static_HandleNot802ModelPlusTargetFDS_bAlreadyWarned)
        {
            System.Windows.Forms.MessageBox.Show(CaseUI.CaseUICommon.UIUtils.ReplaceTopicTokens(WizardUIUtils.GetString(30112), mp802TargetFDS.Name, ""), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            static_HandleNot802ModelPlusTargetFDS_bAlreadyWarned = true;
        }

    }

    /// <summary>
    /// Shows a message and returns false when no target feature dataset is selected.
    /// </summary>
    private bool UserSelectedTargetFDS()
    {
        if (lstTargetFDSs.SelectedIndex < 0)
        {
            IncompleteData("Select a target feature dataset.");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Same remember-and-compare rule as SelModelIsNotPrevSelected, keyed on the selected target
    /// dataset name. With no selection, SelectedItem is null and the ToString call throws.
    /// </summary>
    private bool SelTFDSIsNotPrevSelected()
    {
        bool function_ReturnValue = false;
        string sName = null;

        sName = lstTargetFDSs.SelectedItem.ToString();

        if (sName != static_SelTFDSIsNotPrevSelected_sPrevTFDS)
        {
            function_ReturnValue = true;
            static_SelTFDSIsNotPrevSelected_sPrevTFDS = sName;
        }
        else
        {
            function_ReturnValue = false;
        }

        return function_ReturnValue;
    }

}
}
