/*
 * A TextBox that shows a gray tip text while it is empty and unfocused, and can limit typing to
 * numbers. While the tip is shown, m_tipTextSet is true. In that state the Text override reports
 * an empty string, and the Font and ForeColor overrides store and report the caller's values while
 * the base control keeps the tip look. TextChanged is not raised in that state either. SetTipText
 * puts the tip in and ClearTipText takes it out, driven by focus changes and by assignments to
 * Text and TipText. In Numeric mode, OnKeyPress filters keys, and the Int, Long and Double value
 * properties parse the text with the current UI culture.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
		[DesignerCategory( "code" )]
		public sealed class ExtendedTextBox : TextBox
		{
			public ExtendedTextBox()
			{
			}

			private ExtendedTextBoxMode m_mode;
			[DefaultValue( ExtendedTextBoxMode.String )]
			public ExtendedTextBoxMode Mode
			{
				get
				{
					return m_mode;
				}
				set
				{
					m_mode = value;
				}
			}

			private bool m_tipTextSet;

			private string m_tipText;
			public string TipText
			{
				get
				{
					return m_tipText;
				}
				set
				{
					m_tipText = value;
					// If the tip is already showing, the new tip replaces it on screen at once.
					// Otherwise it appears only when the box is unfocused and holds no real text.
					if( m_tipTextSet )
						base.Text = TipText;
					else if( !m_tipTextSet && !Focused && !String.IsNullOrEmpty(m_tipText) && String.IsNullOrEmpty(base.Text) )
						SetTipText();
				}
			}

			private Font m_tipFont;
			private Font TipFont
			{
				get
				{
					// Built on first use from the current font's name and size with Regular style.
					// The Font setter clears it so the next read follows the new font.
					if( m_tipFont == null )
						m_tipFont = new Font( Font.Name, Font.Size, FontStyle.Regular );

					return m_tipFont;
				}
				set
				{
					m_tipFont = value;
				}
			}

			private Color m_tipTextColor = Color.Gray;

			protected override void OnLostFocus(EventArgs e)
			{
				if( !String.IsNullOrEmpty(m_tipText) && String.IsNullOrEmpty(base.Text) )
					SetTipText();

				base.OnLostFocus(e);
			}

			protected override void OnTextChanged(EventArgs e)
			{
				// Changes made while the flag is set are tip swaps done through base.Text, so
				// listeners never hear about them.
				if( !m_tipTextSet )
					base.OnTextChanged ( e );
			}

			private void SetTipText()
			{
				// A focused box never gets the tip, so the user cannot end up typing into it.
				if( Focused )
					return;

				// The user's color and font must be read before the flag is set, because once it
				// is set the getters return these saved fields instead of the base values.
				m_savedForeColor = ForeColor;
				m_savedFont = Font;
				m_tipTextSet = true;
				base.Font = TipFont;
				base.ForeColor = m_tipTextColor;
				base.Text = TipText;
			}

			private Color m_savedForeColor;

			public override Color ForeColor
			{
				get
				{
					// While the tip shows, callers see their own color, not the gray tip color.
					if( m_tipTextSet )
						return m_savedForeColor;

					return base.ForeColor;
				}
				set
				{
					// Color set during the tip is kept for ClearTipText, and the control stays
					// gray until then.
					if( m_tipTextSet )
					{
						m_savedForeColor = value;
						base.ForeColor = m_tipTextColor;
					}
					else
						base.ForeColor = value;
				}
			}

			private Font m_savedFont;

			public override Font Font
			{
				get
				{
					if( m_tipTextSet )
						return m_savedFont;

					return base.Font;
				}
				set
				{
					m_tipFont = null;
					if( m_tipTextSet )
					{
						m_savedFont = value;
						base.Font = TipFont;
					}
					else 
						base.Font = value;
				}
			}

			protected override void OnGotFocus(EventArgs e)
			{
				if( m_tipTextSet )
					ClearTipText();

				// After the tip is cleared the text is empty and SelectionStart is 0, so
				// everything is selected and typing replaces the content.
				if( SelectionStart == 0 || SelectionStart == Text.Length )
					base.SelectAll();

				base.OnGotFocus( e );
			}

			private void ClearTipText()
			{
				// The text is cleared while the flag is still true, so OnTextChanged swallows this
				// change. The flag is reset last.
				base.Text = null;
				base.Font = m_savedFont;
				base.ForeColor = m_savedForeColor;
				m_tipTextSet = false;
			}

			public override string Text
			{
				get
				{
					// Callers and the numeric parsers therefore never see the tip as content.
					if( m_tipTextSet )
						return String.Empty;
	
					return base.Text;
				}
				set
				{
					// A non-empty value removes the tip first so the real font and color come
					// back. After the assignment, an empty value on a box without a tip tries to
					// show it.
					if( m_tipTextSet && !String.IsNullOrEmpty(value) )
						ClearTipText();

					base.Text = value;

					if( !m_tipTextSet && String.IsNullOrEmpty(value) )
						SetTipText();
				}
			}

			protected override void OnKeyPress(KeyPressEventArgs e)
			{
				base.OnKeyPress(e);

				// Accepts digits, the culture's decimal separator, group separator and negative
				// sign, backspace, and a space when m_allowSpace is set. Anything else is marked
				// handled so the box drops it. Each key is a single char, so a separator longer
				// than one character never matches. KeyPress subscribers see every key before this
				// filter runs.
				if( m_mode == ExtendedTextBoxMode.Numeric )
				{
					System.Globalization.NumberFormatInfo info = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat;
					string dot = info.NumberDecimalSeparator;
					string comma = info.NumberGroupSeparator;
					string minus = info.NegativeSign;
					string typedChar = e.KeyChar.ToString();

					if( Char.IsDigit(e.KeyChar) )
						return;

					if( typedChar.Equals(dot) || typedChar.Equals(comma) || typedChar.Equals(minus) )
						return;

					if( e.KeyChar == 8 ) //backspace
						return;

					if (m_allowSpace && e.KeyChar == ' ')
						return;

					e.Handled = true;
				}
			}

			private bool m_allowSpace;
			private bool AllowSpace
			{
				get { return m_allowSpace; }
				set { m_allowSpace = value; }
			}

			/// <summary>
			/// Throws unless Mode is Numeric. It uses the default integer style, so "1,000" in
			/// en-US fails to parse and gives 0. Empty text, including while the tip shows, also
			/// gives 0.
			/// </summary>
			public int IntValue
			{
				get
				{
					if( this.Mode != ExtendedTextBoxMode.Numeric )
						throw new System.InvalidOperationException();

					try
					{
						return int.Parse( this.Text, System.Globalization.CultureInfo.CurrentUICulture.NumberFormat );
					}
					catch( System.FormatException )
					{
						return 0;
					}
					catch( System.OverflowException )
					{
						return 0;
					}
				}
			}

			/// <summary>
			/// Unlike IntValue, this parses with NumberStyles.Any, so "1,000" in en-US gives 1000.
			/// Unparsable or out-of-range text gives 0.
			/// </summary>
			public long LongValue
			{
				get
				{
					if( this.Mode != ExtendedTextBoxMode.Numeric )
						throw new System.InvalidOperationException();

					try
					{
						return long.Parse( this.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentUICulture.NumberFormat );
					}
					catch( System.FormatException )
					{
						return 0;
					}
					catch( System.OverflowException )
					{
						return 0;
					}
				}
			}

			public double DoubleValue
			{
				get
				{
					if( this.Mode != ExtendedTextBoxMode.Numeric )
						throw new System.InvalidOperationException();

					// Empty text gives NaN rather than 0, so callers can tell no entry apart from
					// a typed zero.
					if( String.IsNullOrEmpty( Text ) )
						return Double.NaN;

					try
					{
						return double.Parse( this.Text, System.Globalization.CultureInfo.CurrentUICulture.NumberFormat );
					}
					catch( System.FormatException )
					{
						return 0;
					}
				}
			}
		}
	}
