/*
 * Provides a fixed-size combo box whose items pair a label such as "25 %" with the number behind
 * it. The items come either from a range stepped by one or from an explicit array.
 * SelectedPercentage reads the number of the chosen item, and setting it selects the item with an
 * equal number. -1 stands for no usable selection.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using Infragistics.Win.Misc;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Desktop.Common;

namespace ESRI.Reviewer.Desktop.CheckPropertyPages
{
    public class RevPercentageComboBox : ComboBox
    {
        /// <summary>
        /// The default range yields 100 items, labelled "1 %" through "100 %".
        /// </summary>
        public RevPercentageComboBox()
            : this(1, 100)
        {

        }

        /// <summary>
        /// Rejects a reversed range with ArgumentException. Equal bounds give exactly one item.
        /// </summary>
        public RevPercentageComboBox(double MinPercent, double MaxPercent)
        {
            if (MaxPercent < MinPercent)
            {
                throw new ArgumentException("MaxPercent cannot be less than MinPercent");
            }

            Size = new Size(100, 21);

            // Steps by one from MinPercent while the value stays within MaxPercent. With
            // MinPercent 0.5 and MaxPercent 3 the items are 0.5, 1.5 and 2.5, because 3.5 passes
            // the upper bound.
            for (double i = MinPercent; i <= MaxPercent; i++)
            {
                Items.Add(new RevObjectComboBoxItem(i.ToString() + " %", i));
            }
        }

        /// <summary>
        /// Items keep array order, and duplicate values become separate items. A null or empty
        /// array is rejected before any item is added.
        /// </summary>
        public RevPercentageComboBox(double[] ArrayOfPercents)
        {
            if (ArrayOfPercents == null || ArrayOfPercents.Length == 0)
            {
                throw new ArgumentException("ArrayOfPercents is null or has 0 items");
            }

            Size = new Size(100, 21);

            for (int i = 0; i < ArrayOfPercents.Length; i++)
            {
                double val = ArrayOfPercents[i];
                Items.Add(new RevObjectComboBoxItem(val.ToString() + " %", val));
            }
        }

        ~RevPercentageComboBox()
        {
            Dispose(false);
        }

        public double SelectedPercentage
        {
            get
            {
                // -1 is also returned when the selected item is not a RevObjectComboBoxItem, so
                // callers cannot tell that case apart from no selection.
                if (0 <= SelectedIndex)
                {
                    // indexOf greater-than or -equal-to zero if an item is selected.
                    RevObjectComboBoxItem item = Items[SelectedIndex] as RevObjectComboBoxItem;
                    if (item != null)
                    {
                        double value = (double)item.CustomObject;
                        return value;
                    }
                    else
                        return -1;
                }
                else
                {
                    // indexOf less-than zero if no item is selected.
                    return -1;
                }
            }
            set
            {
                // Selects the first item whose stored value equals the given one exactly. A value
                // matching no item, such as 2 in a list built from 0.5 upward, leaves the current
                // selection unchanged.
                double val = value;

                for (int i = 0; i < Items.Count; i++)
                {
                    RevObjectComboBoxItem item = Items[i] as RevObjectComboBoxItem;
                    double val2 = (double)item.CustomObject;
                    if (val2 == val)
                    {
                        SelectedItem = item;
                        return;
                    }
                }
            }
        }
    }
}
