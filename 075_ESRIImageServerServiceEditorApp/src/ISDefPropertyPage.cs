/*
 * Exposes an ISDefControl form as an ArcGIS COM property page for ISDefLayer objects. The explicit
 * IComPropertyPage members forward to public get_ and set_ methods, which read the form's size,
 * keep the title and priority in fields, and show or hide the form. Applies and SetObjects walk
 * the framework's object set looking for ISDefLayer, and Apply shows the form's TextBox1 text in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using System.Windows.Forms;
using ESRI.ArcGIS.esriSystem;
using Microsoft.VisualBasic;

namespace ESRI.ImageServer.ServiceEditorApp
{
      /// <summary>
      /// Summary description for ISDefPropertyPage.
      /// </summary>
      [CLSCompliant(false), Guid("B6807268-1B63-3C79-8C13-EC2579215F1E")]
      public partial class ISDefPropertyPage : ESRI.ArcGIS.Framework.IComPropertyPage
      {
        /// <summary>
        /// Each explicit member only forwards to the matching public method below; PageSite hands
        /// the site to set_PageSite, which does nothing with it.
        /// </summary>
        int ESRI.ArcGIS.Framework.IComPropertyPage.Height { get { return get_Height(); } }
        string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { get { return get_HelpFile(); } }
        bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { get { return get_IsPageDirty(); } }
        ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { set { set_PageSite(value); } }
        int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { get { return get_Priority(); } set { set_Priority(value); } }
        string ESRI.ArcGIS.Framework.IComPropertyPage.Title { get { return get_Title(); } set { set_Title(value); } }
        int ESRI.ArcGIS.Framework.IComPropertyPage.Width { get { return get_Width(); } }

          #region Constructor
      
          /// <summary>
          /// Sets the default title and creates the hosted form once; every later call works on
          /// this same instance.
          /// </summary>
          public ISDefPropertyPage()
          {
              m_Title = "ISDef";
              m_frmPropertyPage = new ISDefControl();
          }
      
          #endregion
            
          #region IComPropertyPage Members
            
          private bool m_IsDirty;
          private ISDefControl m_frmPropertyPage;
          private string m_Title;
          /// <summary>
          /// Stored as long but set from and returned as int, so an int priority round-trips
          /// unchanged.
          /// </summary>
          private long m_Priority;
      
          #region implementation of the IComPropertyPage
            
          /// <summary>
          /// Returns the form's window handle narrowed to int for the host; reading Handle creates
          /// the window if it does not exist yet.
          /// </summary>
          public int Activate()
          {
              return m_frmPropertyPage.Handle.ToInt32();
          }
          
          /// <summary>
          /// Resets the set and returns true at the first ISDefLayer; an empty set, or one without
          /// such a layer, returns false.
          /// </summary>
          public bool Applies(ESRI.ArcGIS.esriSystem.ISet objects)
          {
              
              objects.Reset();
              bool _applies = false;
              
              for (object o = objects.Next(); o != null; o = objects.Next())
              {
                  if (o is ISDefLayer)
                  {
                      return true;
                  }
              }

              return _applies;
          }
          
          public void Apply()
          {
              // Shows the form's TextBox1 text in an OK-only message box with no caption passed.
              Interaction.MsgBox(m_frmPropertyPage.TextBox1.Text,MsgBoxStyle.OkOnly,null);
          }
          
          public void Cancel()
          {
          }
          
          public void Deactivate()
          {
          }
          
          public int get_Height()
          {
              return m_frmPropertyPage.Height;
          }
          
          public int get_HelpContextID(int controlID)
          {
              int _return = default(int);
              return _return;
          }
          
          public string get_HelpFile()
          {
              return "";
          }
          
          public void Hide()
          {
              m_frmPropertyPage.Visible = false;
          }
          
          /// <summary>
          /// The page reports itself dirty on every call.
          /// </summary>
          public bool get_IsPageDirty()
          {
              
              return true;;
          }
          
          public void set_PageSite(ESRI.ArcGIS.Framework.IComPropertyPageSite Value)
          {
          }
          
          public int get_Priority()
          {
              return (int)m_Priority;
          }
          
          public void set_Priority(int Value)
          {
              m_Priority = Value;
          }
          
          /// <summary>
          /// Resets the set and stores each ISDefLayer found in m_EISLayer, so with several the
          /// last in set order is kept; a set with none leaves the field unchanged.
          /// </summary>
          public void SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
          {
              objects.Reset();

              for (object o = objects.Next(); o != null; o = objects.Next())
              {
                  if (o is ISDefLayer)
                  {
                      m_EISLayer = (ISDefLayer)o;
                  }
              }
          }
          
          public void Show()
          {
              m_frmPropertyPage.Visible = true; 

          }
          
          public string get_Title()
          {
              return m_Title;
          }
          
          public void set_Title(string Value)
          {
              m_Title = Value;
          }
          
          public int get_Width()
          {
              return m_frmPropertyPage.Width;
          }
          #endregion
      
          #endregion
      } 
}
