/*
 * Filters the footprint layer of the image service layer in the current context to the features
 * that match an attribute query the user builds in a modal query dialog. ArcMap creates the
 * command and passes its application to OnCreate. It then asks Enabled whether to offer the
 * command and calls OnClick. OnClick opens the dialog on the footprint layer, writes the resulting
 * where clause as that layer's definition expression and redraws the active view.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Utility.CATIDs;
using Microsoft.VisualBasic;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("019DCD0D-9EE8-3EDE-86B4-B525D4FDF28A")]
    [CLSCompliant(false)]
    public class DisplayByAttribute : BaseCommand
    {
        public Status Status;

        #region COM Registration Function(s)

        /// <summary>
        /// Registers the class in the ArcMap commands component category so it can be placed on
        /// menus and toolbars; UnReg removes it again.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            MxCommands.Register(regKey);
            
        }
        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            MxCommands.Unregister(regKey);
        }

        #endregion
        
        public override bool Enabled
        {
            get
            {
                    // The command is offered only while General.CurrentServiceEditMode reports
                    // true.
                    return General.CurrentServiceEditMode();
            }
        }
        public DisplayByAttribute()
        {
            Status = new Status();

            // The resource table has to be loaded before the caption, category, message, tooltip
            // and name are read from it.
            General.LoadResourceTable();

            // define the base class members
            m_caption = General.ResourceTable.GetValue("DisplayByAttribute.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("DisplayByAttribute.message");
            m_toolTip = General.ResourceTable.GetValue("DisplayByAttribute.tooltip");
            m_name = General.ResourceTable.GetValue("DisplayByAttribute.name");

            string[] names = GetType().Assembly.GetManifestResourceNames();
            if (names.GetLength(0) > 0)
            {
            }

        }
        public override void OnCreate(object hook)
        {
            // Stores the host application in the shared General.ArcApp, which each command class
            // here assigns in the same way.
            General.ArcApp = (IApplication)hook;
        }

        public override void OnClick()
        {

            try
            {
                Status.Clear(GetType().ToString() + ".OnClick");

                IFeatureLayer pFeatLayer;
                IFeatureLayerDefinition pFeatLayDef;
                IFeatureSelection pFeatsel;
               

                // With no image service layer in context there is no footprint layer to filter, so
                // the click does nothing.
                if (General.GetApplication().ContextISDefLayer == null) return;

                ISDefLayer pServiceLayer;
                pServiceLayer = General.GetApplication().ContextISDefLayer;

                IMxDocument pMxDoc;

                IQueryAttributes pQueryPixSize = new QueryAttributesClass();
                pQueryPixSize.Application = General.GetAppRef();
                pQueryPixSize.SelectFeaturesInLayerOnOK = true;
                if (pServiceLayer.FootprintLayer != null)
                {
                    pQueryPixSize.Layer = pServiceLayer.FootprintLayer;
                }
                pQueryPixSize.DoModal(General.GetAppRef().hWnd);
                // A blank where clause returns before the layer is touched, so the existing
                // definition expression stays in force.
                if (pQueryPixSize.QueryFilter.WhereClause.Trim() == "") return;


                pFeatLayer = (IFeatureLayer)pServiceLayer.FootprintLayer;
                pFeatsel = (IFeatureSelection)pFeatLayer;

                pFeatLayDef = (IFeatureLayerDefinition)pFeatLayer;
                // The definition expression limits which footprints the layer draws and queries,
                // and it replaces any earlier filter.
                pFeatLayDef.DefinitionExpression = pQueryPixSize.QueryFilter.WhereClause;

                pMxDoc = (IMxDocument)General.GetAppRef().Document;
                if (pMxDoc != null) { pMxDoc.ActiveView.Refresh(); }
            }
            catch (Exception ex)
            {
                // Errors are shown with the class and method name and are not passed on to the
                // host.
                Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString() + ".OnClick", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
