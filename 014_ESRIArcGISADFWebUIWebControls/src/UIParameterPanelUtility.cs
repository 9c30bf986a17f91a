/*
 * Builds ASP.NET controls for entering parameter values into a two-column Table. Each used
 * parameter adds a row with a label cell and an input cell. The input is a TextBox when the
 * parameter has no choices and a DropDownList otherwise, with an optional help row underneath.
 * Label text goes through HTML encoding, line-break substitution and a resource lookup before
 * display.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    public class UIParameterPanelUtility
    {
        static XmlHelper xmlHelper = new XmlHelper();

        public static HtmlGenericControl CreateLabel(String text, bool bold)
        {
            HtmlGenericControl label = new HtmlGenericControl("span");
            // Encoding comes before the line-break substitution so the inserted br tags survive;
            // for example, a\nb (a literal backslash and n) becomes a<br/>b.
            text = xmlHelper.Encode(text);
            text = text.Replace("\\n", "<br/>");
            // The resource key is the text after encoding and substitution.
            label.InnerHtml = GetLabelValue(text);
            if (bold)
            {
                label.Style[HtmlTextWriterStyle.FontWeight] = "bold";
            }
            label.Style[HtmlTextWriterStyle.Width] = "100px";
            return label;
        }

        /// <summary>
        /// Adds one row whose single cell spans both columns, for parameters shown as text only.
        /// </summary>
        public static HtmlGenericControl CreateParameterLabelOnly(UIParameter parameter, ref Table table)
        {
            TableRow row = new TableRow();
            table.Rows.Add(row);

            TableCell cell = new TableCell();
            cell.ColumnSpan = 2;
            row.Cells.Add(cell);

            HtmlGenericControl label = CreateLabel(parameter.Label, false);
            cell.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// Returns null, with both out controls null, when parameter is null or not used. Otherwise
        /// exactly one of textBox and listBox is set, and the returned list holds the label plus
        /// the help label if there is help text.
        /// </summary>
        public static List<HtmlGenericControl> CreateParameterControls(UIParameter parameter, String parameterName, out TextBox textBox, out DropDownList listBox, bool password, ref Table table)
        {
            textBox = null;
            listBox = null;
            
            if (parameter == null)
            {
                return null;
            }

            List<HtmlGenericControl> labels = new List<HtmlGenericControl>();

            if (parameter.Used)
            {
                TableRow row = new TableRow();
                table.Rows.Add(row);

                TableCell cell = new TableCell();
                cell.Width = new Unit(100);
                // LabelWidth is parsed as a Unit string such as 150px; text that Unit cannot parse
                // throws.
                if (!String.IsNullOrEmpty(parameter.LabelWidth))
                {
                    cell.Width = new Unit(parameter.LabelWidth);
                }
                row.Cells.Add(cell);

                String labelText = parameter.Label;

                if (String.IsNullOrEmpty(labelText))
                {
                    labelText = parameterName;
                }

                // Example: a label Server becomes Server:, and a missing label falls back to the
                // parameter name, so Port becomes Port:.
                if (!labelText.EndsWith(":"))
                {
                    labelText = labelText + ":";
                }

                HtmlGenericControl label = CreateLabel(labelText, false);
                // Spaces become underscores in IDs: User Name gives lblUser_Name for the label and
                // User_Name for the input.
                label.ID = "lbl" + parameterName.Replace(' ', '_');
                cell.Controls.Add(label);
                labels.Add(label);

                cell = new TableCell();
                row.Cells.Add(cell);
                
                if ((parameter.Choices == null) || (parameter.Choices.Length < 1))
                {
                    textBox = new TextBox();
                    textBox.Width = new Unit(480);
                    if (!String.IsNullOrEmpty(parameter.DefaultValue))
                    {
                        textBox.Text = parameter.DefaultValue;
                        // The default is also written as a defaultValue attribute on the rendered
                        // input, alongside the initial text.
                        textBox.Attributes["defaultValue"] = parameter.DefaultValue;
                    }
                    if (password)
                    {
                        textBox.TextMode = TextBoxMode.Password;
                    }
                    textBox.ID = parameterName.Replace(' ', '_');
                    if (!String.IsNullOrEmpty(parameter.Width))
                    {
                        textBox.Width = new Unit(parameter.Width);
                        // A percentage width such as 50% also sets the containing cell to 90%
                        // width.
                        if (textBox.Width.Type == UnitType.Percentage)
                        {
                            cell.Style.Add(HtmlTextWriterStyle.Width, "90%");
                        }
                    }
                    cell.Controls.Add(textBox);
                }
                else
                {
                    listBox = new DropDownList();
                    listBox.ID = parameterName.Replace(' ', '_');
                    listBox.Items.Clear();
                    foreach (String line in parameter.Choices)
                    {
                        listBox.Items.Add(line);
                        // The choice equal to DefaultValue is selected; if none matches, the list
                        // keeps its default selection.
                        if (line == parameter.DefaultValue)
                        {
                            listBox.SelectedValue = line;
                        }
                    }
                    cell.Controls.Add(listBox);
                }


                if (!String.IsNullOrEmpty(parameter.Help))
                {
                    row = new TableRow();
                    table.Rows.Add(row);

                    cell = new TableCell();
                    // The blank first cell keeps the help text under the input column.
                    cell.Text = " ";
                    row.Cells.Add(cell);

                    cell = new TableCell();
                    row.Cells.Add(cell);
                    
                    HtmlGenericControl helpLabel = CreateLabel(parameter.Help, false);
                    cell.Controls.Add(helpLabel);
                    labels.Add(helpLabel);
                }
                return labels;
            }
            return null;
        }

        /// <summary>
        /// Looks text up as a key in the DataSourcesResources class and returns the text itself
        /// when the lookup gives null or empty.
        /// </summary>
        public static String GetLabelValue(string text)
        {                        
            String resourceClass = "DataSourcesResources";
            String resVal = String.Empty;
            
            resVal = ResourceUtility.GetStringResource(text, resourceClass);
            if (String.IsNullOrEmpty(resVal))
                resVal = text;
            
            return resVal;            
        }
    }
}
