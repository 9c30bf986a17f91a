/*
 * A WPF TextBox that edits a date and time in the current culture's short date and short time
 * patterns through a fixed-width mask, so each digit is typed, deleted or stepped in place rather
 * than inserted freely. The constructor turns the culture patterns into a padded format string and
 * a MaskedTextProvider mask. Every later edit builds a fresh provider from the current Text,
 * changes it and writes its display string back, and that write passes through the static coerce
 * callback on Text. Keystrokes are checked per date or time field, Up and Down step the field
 * under the caret with wrap-around, Tab cycles through the fields, and Paste and Cut are disabled.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;
using System.Text.RegularExpressions;


namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    class DateTimeTextBox : TextBox
    {
        /// <summary>
        /// The date or time field that a text position falls in; None covers separators and
        /// positions past the format.
        /// </summary>
        enum EditPart
        {
            Date = 0,
            Month,
            Year,
            Hour,
            Minute,
            AMPM,
            None
        }
        /// <summary>
        /// Wrap limits: the day and month upper bounds are inclusive, the minute limit 60 is
        /// exclusive, and the hour limit 23 applies to 24-hour mode. 12-hour mode reuses the month
        /// limit 12, and the year constant is a lower bound below which stepping jumps to the
        /// current year.
        /// </summary>
        private const int m_monthCutoff = 12;
        private const int m_dayCutoff = 31;
        private const int m_yearCutoff = 1900;
        private const int m_hourCutoff = 23;
        private const int m_minuteCutoff = 60;

        CultureInfo cultureInfo;
        /// <summary>
        /// The culture pattern with every field padded to a fixed width, e.g. en-US "M/d/yyyy h:mm
        /// tt" becomes "MM/dd/yyyy hh:mm tt". It is used for parsing and formatting, and to tell
        /// which field a display position belongs to.
        /// </summary>
        string m_DateFormat;
        /// <summary>
        /// The MaskedTextProvider mask derived from m_DateFormat, e.g. "00/00/0000 00:00 LL" for
        /// en-US. It is null until CreateMask runs, which FormatText and MaskProvider check.
        /// </summary>
        string m_Mask;
        /// <summary>
        /// True when the culture has no AM designator or the pattern uses the 24-hour H; it chooses
        /// the hour wrap range in AdjustValue.
        /// </summary>
        bool m_isH24Format = false;
        /// <summary>
        /// Cleared when the first 'y' in the format sits past index 1; it picks which column layout
        /// SelectEditPart assumes for the date.
        /// </summary>
        bool m_isYearFirst = true;
        /// <summary>
        /// 0 makes the next Tab select the field at the caret, and 1 makes it move on to the
        /// following field; it is reset to 0 when Tab wraps around.
        /// </summary>
        int m_tabPosition = 0;

        /// <summary>
        /// Builds a new provider from the current Text on every read, so a provider taken before
        /// Text changes is stale. Edits are made on one instance and written back with RefreshText.
        /// </summary>
        MaskedTextProvider MaskProvider
        {
            get
            {
                MaskedTextProvider provider = null;
                if (m_Mask != null)
                {
                    provider = new MaskedTextProvider(m_Mask, cultureInfo);
                    provider.Set(this.Text);
                }
                return provider;
            }
        }

        /// <summary>
        /// True only when Text parses exactly against m_DateFormat; a partly filled mask fails.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (DateTime == DateTime.MinValue)
                    return false;

                return true;
            }
        }

        public DateTime DateTime
        {
            get
            {
                DateTime dt;
                // Uses an exact parse with the current culture (null provider). Prompt characters
                // left in unfilled columns are not whitespace, so they make the parse fail and
                // MinValue is returned.
                if (DateTime.TryParseExact(this.Text, m_DateFormat, null, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out dt))
                    return dt;
                return DateTime.MinValue;
            }
        }

        public DateTimeTextBox()
        {
            cultureInfo = CultureInfo.CurrentCulture;
            // The date and time patterns are joined by one space; SelectEditPart looks for the
            // time fields from index 10 onward, which relies on this layout.
            m_DateFormat = cultureInfo.DateTimeFormat.ShortDatePattern + " " + cultureInfo.DateTimeFormat.ShortTimePattern;
            CreateMask();
            // Writes the empty mask's display string, so the box starts out showing only prompt
            // characters and literals.
            RefreshText(MaskProvider, 0, -1);

            // Paste and Cut report CanExecute as false through CancelCommand, so text changes only
            // through the key handlers below, which validate input and keep the mask layout.
            this.CommandBindings.Add(
                new System.Windows.Input.CommandBinding(
                    System.Windows.Input.ApplicationCommands.Paste,
                    null,
                    CancelCommand));
            this.CommandBindings.Add(
                new System.Windows.Input.CommandBinding(
                    System.Windows.Input.ApplicationCommands.Cut,
                    null,
                    CancelCommand));

        }

        static DateTimeTextBox()
        {
            FrameworkPropertyMetadata md = new FrameworkPropertyMetadata();
            // Every assignment to Text on this type, including the one in RefreshText, is routed
            // through FormatText.
            md.CoerceValueCallback = new CoerceValueCallback(FormatText);
            TextProperty.OverrideMetadata(typeof(DateTimeTextBox), md);
        }

        protected override void OnPreviewTextInput(System.Windows.Input.TextCompositionEventArgs e)
        {
            if (IsReadOnly)
            {
                e.Handled = true;
                return;
            }

            int selectionStart = this.SelectionStart;
            MaskedTextProvider provider = MaskProvider;

            // Input at or past the end is dropped. Otherwise the caret first skips literal
            // separators, e.g. a caret on the '/' at index 2 of "__/__/____" moves to 3.
            if (selectionStart < Text.Length)
            {
                selectionStart = GetNextCharacterPosition(selectionStart);

                string stringText = e.Text;
                if (ValidateKey(ref stringText, selectionStart))
                {
                    // Replace fails when the character does not fit the mask slot, such as a
                    // letter in a digit slot. The caret then stays where it is, but the text is
                    // still refreshed.
                    if (provider.Replace(stringText, selectionStart))
                    {
                        selectionStart++;
                    }
                    selectionStart = GetNextCharacterPosition(selectionStart);
                    RefreshText(provider, selectionStart, -1);
                }
            }
            // Marking the event handled before calling the base keeps TextBox from inserting the
            // typed text itself.
            e.Handled = true;
            base.OnPreviewTextInput(e);
        }

        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            MaskedTextProvider provider = MaskProvider;
            int selectionStart = this.SelectionStart;

            if (e.Key == System.Windows.Input.Key.Up)
            {
                IncrementValue();
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Down)
            {
                DecrementValue();
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Delete &&
                    selectionStart < Text.Length)
            {
                // RemoveAt shifts the following assigned characters left instead of leaving a gap;
                // the text is refreshed only when the provider accepts the change.
                if (provider.RemoveAt(selectionStart))
                {
                    RefreshText(provider, selectionStart, -1);
                }
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Space)
            {
                // InsertAt shifts the following characters right; if the mask rejects the space or
                // has no room, nothing changes.
                if (provider.InsertAt(" ", selectionStart))
                {
                    RefreshText(provider, selectionStart, -1);
                }
                e.Handled = true;
            }
            else if(e.Key == System.Windows.Input.Key.Back)
            {
                // Backspace clears the character before the caret by writing the prompt character
                // there, which leaves the later characters in place, and moves the caret back by
                // one.
                if (selectionStart > 0)
                {
                    selectionStart--;
                    if (provider.Replace(provider.PromptChar, selectionStart))
                    {
                        RefreshText(provider, selectionStart, -1);
                    }
                }
                e.Handled = true;
            }
            else if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Example for "MM/dd/yyyy hh:mm tt" (length 19, time from 11): caret 0 with tab
                // position 0 gives 0+0+1=1, the month. With tab position 1, each press adds the
                // field length plus one: 0→3 day, 3→6 year, 6→11 hour, 11→14 minute and 14→17
                // AM/PM. From 17, 17+2 reaches 19, so it wraps back to the month.
                int pos = selectionStart;
                int length = SelectEditPart(ref pos);
                if (pos + length >= Text.Length)
                {
                    pos = 0;
                    m_tabPosition = 0;
                }
                pos = pos + (m_tabPosition * length) + 1;
                length = SelectEditPart(ref pos);
                GetCurrentEditPart(pos);
                this.SelectionStart = pos;

                m_tabPosition = 1;
                // Tab is always marked handled, so Tab does not move focus out of the box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Public entry points for stepping the field at the caret; the Up and Down keys use them
        /// too.
        /// </summary>
        public void IncrementValue()
        {
            AdjustValue(true);
        }

        public void DecrementValue()
        {
            AdjustValue(false);
        }

        /// <summary>
        /// Pads each run of field letters to a fixed width, e.g. d or dd becomes dd and yy becomes
        /// yyyy, so every value occupies the same columns.
        /// </summary>
        private void CreateMask()
        {
            Regex regex = new Regex("d{1,2}");
            m_DateFormat = regex.Replace(m_DateFormat, "dd");
            regex = new Regex("m{1,2}");
            m_DateFormat = regex.Replace(m_DateFormat, "mm");
            regex = new Regex("M{1,2}");
            m_DateFormat = regex.Replace(m_DateFormat, "MM");
            regex = new Regex("H{1,2}");
            m_DateFormat = regex.Replace(m_DateFormat, "HH");
            regex = new Regex("h{1,2}");
            m_DateFormat = regex.Replace(m_DateFormat, "hh");
            regex = new Regex("y{2,4}");
            m_DateFormat = regex.Replace(m_DateFormat, "yyyy");

            // Every letter except t and T becomes a required digit 0; the tt kept here then turns
            // into two required letters LL for the AM/PM designator.
            regex = new Regex("[a-su-zA-SU-Z]");
            m_Mask = regex.Replace(m_DateFormat, "0");

            m_Mask = m_Mask.Replace("tt", "LL");
            // In a mask, '/' stands for the culture's date separator, so the literal separator is
            // swapped back to it.
            m_Mask = m_Mask.Replace(cultureInfo.DateTimeFormat.DateSeparator, "/");

            if (cultureInfo.DateTimeFormat.AMDesignator == string.Empty || m_DateFormat.IndexOf('H') >= 0)
            {
                m_isH24Format = true;
            }

            // For example, "MM/dd/yyyy" has its first 'y' at index 6, so it is not year-first,
            // while "yyyy/MM/dd" has it at index 0.
            if (m_DateFormat.IndexOf('y') > 1)
            {
                m_isYearFirst = false;
            }
        }

        /// <summary>
        /// Writes the provider's display string to Text and places the caret at position. For a
        /// positive length it also selects that span and focuses the box; a negative position
        /// changes nothing.
        /// </summary>
        void RefreshText(MaskedTextProvider provider, int position, int length)
        {
            if (position < 0)
                return;

            this.Text = provider.ToDisplayString();
            this.SelectionStart = position;
            if (length > 0)
            {
                this.Select(position, length);
                this.Focus();
            }
        }

        /// <summary>
        /// Returns the first editable mask position at or after startPosition, skipping literals
        /// such as '/', ':' and the space. When none is left it returns startPosition.
        /// </summary>
        int GetNextCharacterPosition(int startPosition)
        {
            int position = MaskProvider.FindEditPositionFrom(startPosition, true);
            if (position == -1)
                return startPosition;
            else
                return position;
        }

        private static void CancelCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = false;
            e.Handled = true;
        }

        /// <summary>
        /// Coerce callback for Text. Text that DateTime.TryParse accepts in the current culture is
        /// reformatted with m_DateFormat, then the value is pushed through the mask so the stored
        /// Text takes the mask's shape. Before the mask exists, the value passes through unchanged.
        /// </summary>
        private static object FormatText(DependencyObject sender, object value)
        {
            DateTimeTextBox textBox = (DateTimeTextBox)sender;
            if (textBox.m_Mask != null)
            {
                DateTime dt;
                // A failed parse leaves dt as MinValue, so partial text such as "12/__/____ __:__
                // __" skips the reformatting step.
                DateTime.TryParse(value.ToString(), out dt);
                if (dt != DateTime.MinValue)
                    value = dt.ToString(textBox.m_DateFormat);

                MaskedTextProvider provider = new MaskedTextProvider(textBox.m_Mask);
                provider.Set((string)value);
                return provider.ToDisplayString();
            }
            return value;
        }

        /// <summary>
        /// Selects the field at the caret, reads it as a number and steps it by one, then wraps it
        /// to the field's range, writes the padded result back and reselects the field. Text that
        /// does not parse, such as prompt characters, counts as 0, so stepping an empty day up
        /// gives 01 and stepping it down gives 31.
        /// </summary>
        void AdjustValue(bool increment)
        {
            int position = this.SelectionStart;
            int length = SelectEditPart(ref position);
            EditPart part = GetCurrentEditPart(position);
            int intValue = -1;
            if (part == EditPart.None)
                return;

            string textValue = this.SelectedText;
            string stringValue = null;
            if (part != EditPart.AMPM)
            {
                int.TryParse(textValue.ToString(), out intValue);
                if (increment)
                    intValue++;
                else
                    intValue--;
            }
            else
            {
                // AM/PM toggles: the AM designator becomes PM, and anything else becomes AM.
                if (textValue == cultureInfo.DateTimeFormat.AMDesignator)
                    stringValue = cultureInfo.DateTimeFormat.PMDesignator;
                else
                    stringValue = cultureInfo.DateTimeFormat.AMDesignator;
            }

            if (intValue != int.MinValue)
            {
                switch (part)
                {
                    // Days wrap between 1 and 31 whatever the month, e.g. 31 stepped up gives 01.
                    case EditPart.Date:
                        if (intValue > m_dayCutoff)
                        {
                            intValue = 1;
                        }
                        else if (intValue <= 0)
                        {
                            intValue = m_dayCutoff;
                        }
                        stringValue = intValue.ToString("d2");
                        break;
                    case EditPart.Month:
                        if (intValue > m_monthCutoff)
                        {
                            intValue = 1;
                        }
                        else if (intValue <= 0)
                        {
                            intValue = m_monthCutoff;
                        }
                        stringValue = intValue.ToString("d2");
                        break;
                    case EditPart.Year:
                        // Any year below 1900 jumps to the current year, including the 1 or -1
                        // that results from an empty field.
                        if (intValue < m_yearCutoff)
                        {
                            intValue = DateTime.Now.Year;
                        }
                        else if (intValue < m_yearCutoff)
                        {
                            intValue = m_yearCutoff;
                        }
                        stringValue = intValue.ToString("d4");
                        break;
                    // 24-hour mode wraps from above 23 to 0 and from below 0 to 23. 12-hour mode
                    // uses the limit 12, so 12 stepped up gives 01 and 00 stepped down gives 12.
                    case EditPart.Hour:
                        if (m_isH24Format && intValue > m_hourCutoff)
                        {
                            intValue = 0;
                        }
                        else if (m_isH24Format && intValue < 0)
                        {
                            intValue = m_hourCutoff;
                        }
                        else if (intValue < 0)
                        {
                            intValue = m_monthCutoff;
                        }
                        else if (!m_isH24Format && intValue > m_monthCutoff)
                        {
                            intValue = 1;
                        }
                        stringValue = intValue.ToString("d2");
                        break;
                    case EditPart.Minute:
                        // Minutes wrap from 59 to 00 and from 00 to 59.
                        if (intValue >= m_minuteCutoff)
                        {
                            intValue = 0;
                        }
                        else if (intValue < 0)
                        {
                            intValue = m_minuteCutoff - 1;
                        }
                        stringValue = intValue.ToString("d2");
                        break;
                    default:
                        break;
                }
            }
            if (stringValue != null)
            {
                // Overwrites the field in place, starting at its first column, for the length of
                // the new string.
                MaskedTextProvider provider = MaskProvider;
                provider.Replace(stringValue, position);
                RefreshText(provider, position, length);
            }
        }

        /// <summary>
        /// A display index is looked up directly in m_DateFormat, which lines up column for column
        /// with the mask when the date separator is a single character. The letter found there
        /// names the field.
        /// </summary>
        EditPart GetCurrentEditPart(int position)
        {
            EditPart part = EditPart.None;
            if(m_DateFormat.Length >= position)
            {
                if (m_DateFormat[position] == 'd')
                    part = EditPart.Date;
                else if (m_DateFormat[position] == 'M')
                    part = EditPart.Month;
                else if (m_DateFormat[position] == 'y')
                    part = EditPart.Year;
                else if (m_DateFormat[position] == 'h')
                    part = EditPart.Hour;
                else if (m_DateFormat[position] == 'H')
                    part = EditPart.Hour;
                else if (m_DateFormat[position] == 'm')
                    part = EditPart.Minute;
                else if (m_DateFormat[position] == 't')
                    part = EditPart.AMPM;
            }
            return part;
        }

        /// <summary>
        /// Snaps startPosition to the first column of the field containing it, selects that field
        /// and returns its length. Year-first assumes yyyy/MM/dd (columns 0-3, 5-6, 8-9); otherwise
        /// two 2-digit fields come first, then a 4-digit year at 6, and each range also takes the
        /// separator after its field. Past the last field, startPosition is kept and the length is
        /// 0, which only moves the caret.
        /// </summary>
        int SelectEditPart(ref int startPosition)
        {
            int length = 0;
            // With a ten-column date followed by a space this is 11, the hour in "MM/dd/yyyy hh:mm
            // tt"; the later time fields sit three columns apart from it.
            int dateIndex = this.MaskProvider.FindEditPositionFrom(10, true);
            if (m_isYearFirst)
            {
                if (startPosition <= 4)
                {
                    startPosition = 0;
                    length = 4;
                }
                else if (startPosition <= 7)
                {
                    startPosition = 5;
                    length = 2;
                }
                else if (startPosition <= 10)
                {
                    startPosition = 8;
                    length = 2;
                }
                else if (startPosition <= dateIndex + 2)
                {
                    startPosition = dateIndex;
                    length = 2;
                }
                else if (startPosition <= dateIndex + 5)
                {
                    startPosition = dateIndex + 3;
                    length = 2;
                }
                else if (startPosition <= dateIndex + 8)
                {
                    startPosition = dateIndex + 6;
                    length = 2;
                }
            }
            else
            {
                if (startPosition <= 2)
                {
                    startPosition = 0;
                    length = 2;
                }
                else if (startPosition <= 5)
                {
                    startPosition = 3;
                    length = 2;
                }
                else if (startPosition <= 10)
                {
                    startPosition = 6;
                    length = 4;
                }
                else if (startPosition <= dateIndex + 2)
                {
                    startPosition = dateIndex;
                    length = 2;
                }
                else if (startPosition <= dateIndex + 5)
                {
                    startPosition = dateIndex + 3;
                    length = 2;
                }
                else if (startPosition <= dateIndex + 8)
                {
                    startPosition = dateIndex + 6;
                    length = 2;
                }

            }
            Select(startPosition , length);

            return length;
        }

        /// <summary>
        /// Checks one keystroke against the field at position, where cpos becomes the field's first
        /// column. A key typed at cpos is checked alone as a leading digit; a key typed later is
        /// joined to the digit already shown at cpos. In the day field a first digit of 4 is
        /// rejected, and after a 3 a second digit of 5 gives 35 &gt; 31 and is rejected too. When
        /// TryParse fails, as for a non-digit key or a prompt character at cpos, the check is
        /// skipped and the mask decides.
        /// </summary>
        bool ValidateKey(ref string text, int position)
        {
            MaskedTextProvider maskProvider = this.MaskProvider;
            //create to clean the text for validation
            int cpos = position;
            SelectEditPart(ref cpos);
            EditPart currentPart = GetCurrentEditPart(cpos);
            int value;
            string cleanText = maskProvider.ToDisplayString()[cpos].ToString();
            switch (currentPart)
            {
                case EditPart.Date:
                    if (position <= cpos)
                    {
                        if (int.TryParse(text, out value))
                        {
                            if (value < 0 || value > 3)
                                return false;
                        }
                    }
                    else
                    {
                        cleanText += text;
                        if (int.TryParse(cleanText, out value))
                        {
                            if (value <= 0 || value > m_dayCutoff)
                                return false;
                        }
                    }
                    break;
                case EditPart.Month:
                    if (position <= cpos)
                    {
                        if (int.TryParse(text, out value))
                        {
                            if (value < 0 || value > 1)
                                return false;
                        }
                    }
                    else
                    {
                        cleanText += text;
                        if (int.TryParse(cleanText, out value))
                        {
                            if (value <= 0 || value > m_monthCutoff)
                                return false;
                        }
                    }
                    break;
                case EditPart.Year:
                    // Years only check that the first digit is not 0.
                    if (position <= cpos)
                    {
                        if (int.TryParse(text, out value))
                        {
                            if (value <= 0)
                                return false;
                        }
                    }
                    break;
                case EditPart.AMPM:
                    // Designator keys are uppercased and trimmed. The first column must equal the
                    // culture's AM or PM designator, and the second column accepts only "M".
                    text = text.ToUpper().Trim();
                    if (position <= cpos)
                    {
                        if (text != cultureInfo.DateTimeFormat.AMDesignator && text != cultureInfo.DateTimeFormat.PMDesignator)
                            return false;
                    }
                    else
                    {
                        if (text != "M")
                            return false;
                    }
                    break;
                case EditPart.Hour:
                    // Hours take a leading digit of 0-2, and the two digits together must be 0-23;
                    // minutes likewise take 0-5 first, then 00-59.
                    if (position <= cpos)
                    {
                        if (int.TryParse(text, out value))
                        {
                            if (value < 0 || value > 2)
                                return false;
                        }
                    }
                    else
                    {
                        cleanText += text;
                        if (int.TryParse(cleanText, out value))
                        {
                            if (value < 0 || value > m_hourCutoff)
                                return false;
                        }
                    }
                    break;
                case EditPart.Minute:
                    if (position <= cpos)
                    {
                        if (int.TryParse(text, out value))
                        {
                            if (value < 0 || value > 5)
                                return false;
                        }
                    }
                    else
                    {
                        cleanText += text;
                        if (int.TryParse(cleanText, out value))
                        {
                            if (value < 0 || value >= m_minuteCutoff)
                                return false;
                        }
                    }
                    break;
                default:
                    break;
            }
            return true;
        }
    }
}
