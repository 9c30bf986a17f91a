// Written from its callers: the rest of the shared state of the service editor (General.cs holds the other
// half): reporting of an IStatus, the temporary folder and the general dialog that edits the values of an XML
// definition (each leaf element is a field; an attribute NAME_DESCRIPTION_ labels it and NAME_LIST_ holds
// its choices, separated by ';').
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public partial class General
    {
        /// <summary>
        /// Reports a status held as IStatus (the base status of the session's classes), as an error unless
        /// another type is given.
        /// </summary>
        public static bool ReportStatus(IStatus statusObj, string title, IStatus.StatusType statusType = IStatus.StatusType.Error, bool show = true, bool log = true)
        {
            return ReportStatus((Status)statusObj, title, statusType, show, log);
        }

        public static string GetTempPath()
        {
            return System.IO.Path.GetTempPath();
        }

        /// <summary>
        /// Shows the fields of the definition xadefXml in a dialog titled caption and returns the definition
        /// with the values the user set, or "" when the dialog is cancelled. xfdefXml (a layout) may be empty.
        /// </summary>
        public static string ShowGeneralDialog(string caption, string xadefXml, string xfdefXml)
        {
            XmlDocument definition = new XmlDocument();
            definition.LoadXml(xadefXml);

            using (Form dialog = new Form())
            {
                dialog.Text = caption;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.Width = 420;

                Dictionary<XmlElement, Control> fields = new Dictionary<XmlElement, Control>();
                int top = 10;
                foreach (XmlNode node in definition.DocumentElement.SelectNodes("descendant-or-self::*[not(*)]"))
                {
                    XmlElement field = (XmlElement)node;
                    string description = field.GetAttribute(field.Name + "_DESCRIPTION_");
                    string list = field.GetAttribute(field.Name + "_LIST_");

                    Label label = new Label();
                    label.Text = description.Trim() == "" ? field.Name : description.Trim();
                    label.SetBounds(10, top + 3, 150, 20);
                    dialog.Controls.Add(label);

                    Control input;
                    if (list != "")
                    {
                        ComboBox combo = new ComboBox();
                        combo.DropDownStyle = ComboBoxStyle.DropDownList;
                        combo.Items.AddRange(list.Split(';'));
                        combo.SelectedItem = field.InnerText;
                        if (combo.SelectedIndex < 0 && combo.Items.Count > 0)
                        {
                            combo.SelectedIndex = 0;
                        }
                        input = combo;
                    }
                    else
                    {
                        input = new TextBox();
                        input.Text = field.InnerText;
                    }
                    input.SetBounds(170, top, 220, 20);
                    dialog.Controls.Add(input);
                    fields.Add(field, input);
                    top += 28;
                }

                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(230, top + 10, 75, 25);
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(315, top + 10, 75, 25);
                dialog.Controls.Add(ok);
                dialog.Controls.Add(cancel);
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                dialog.ClientSize = new Size(400, top + 45);

                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }

                foreach (KeyValuePair<XmlElement, Control> pair in fields)
                {
                    pair.Key.InnerText = pair.Value.Text;
                }
            }
            return definition.OuterXml;
        }
    }
}
