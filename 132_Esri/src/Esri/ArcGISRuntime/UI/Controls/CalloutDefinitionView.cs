/*
 * Builds a callout's content as one RelativeLayout row: an optional icon on the left, a vertical
 * text column with title and detail to its right, and an optional button image to the right of the
 * text. The icon and button bitmaps load asynchronously. Their continuations run on the UI
 * synchronization context, set the images and, if the width reserved for that image changes, call
 * Measure again with the last cached specs. OnMeasure limits the text width to what remains after
 * the icon, the button and the padding, so long text is ellipsized instead of pushing the button
 * out of the row.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System;
using System.Threading.Tasks;
using Android.Text;

namespace Esri.ArcGISRuntime.UI.Controls
{
    internal class CalloutDefinitionView : RelativeLayout
    {
        private TextView _title;
        private TextView _detail;
        /// <summary>
        /// Pixel width reserved for the icon, including its padding. It stays 0 when there is no
        /// icon.
        /// </summary>
        private int _iconWidth;
        /// <summary>
        /// Pixel width reserved for the button, including its padding. It stays 0 when there is no
        /// button.
        /// </summary>
        private int _buttonWidth;

        // Keep track of latest measure specs - needed to measure on scale change
        private int _lastWidthMeasureSpec;
        private int _lastHeightMeasureSpec;

        public CalloutDefinition CalloutDefinition { get; private set; }

        public CalloutDefinitionView(Context context, CalloutDefinition calloutDefinition) : base(context)
        {
            CalloutDefinition = calloutDefinition;

            Initialize();
        }

        private void Initialize()
        {
            // 40 scaled by the GeoView scale factor and rounded; for example, a factor of 2.0
            // gives 80 px for both the icon and the button boxes.
            var desiredImageSize = ToScaledIntValue(40);

            var hasIcon = CalloutDefinition.Icon != null;
            // Text counts as present if either the title or the detail is non-blank.
            var hasText = !string.IsNullOrWhiteSpace(CalloutDefinition.Text) || !string.IsNullOrWhiteSpace(CalloutDefinition.DetailText);
            var hasButton = CalloutDefinition.ButtonImage != null;

            // Set a default width that wraps the content
            int width = ViewGroup.LayoutParams.WrapContent;

            // Set maximum width only if a valid MaxWidth has been defined
            if (!double.IsNaN(CalloutDefinition.MaxWidth) && CalloutDefinition.MaxWidth > 0)
            {
                // MaxWidth is cast directly to pixels, dropping any fraction. It is not multiplied
                // by the scale factor.
                width = (int)CalloutDefinition.MaxWidth;
            }

            LayoutParameters = new RelativeLayout.LayoutParams(width, ViewGroup.LayoutParams.WrapContent);

            // Icon
            var iconView = new ImageView(Context)
            {
                Id = 1,
                Visibility = ViewStates.Gone,
            };
            // The icon view is always added, even when there is no icon and it stays Gone, so the
            // text column's RightOf rule on id 1 always has an anchor.
            var iconLayoutParams = new RelativeLayout.LayoutParams(desiredImageSize, desiredImageSize);
            iconLayoutParams.AddRule(LayoutRules.AlignParentLeft);
            iconLayoutParams.AddRule(LayoutRules.CenterVertical);
            iconView.LayoutParameters = iconLayoutParams;
            if (hasIcon)
            {
                iconView.Visibility = ViewStates.Visible;
                iconView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                if (hasText || hasButton)
                {
                    // The scaled 6-unit gap is added only when text or a button follows the icon.
                    iconView.SetPadding(0, 0, ToScaledIntValue(6), 0);
                }
                // The image width is capped at desiredImageSize before padding is added. For
                // example, a 64-wide icon with a 2.0 scale factor gives 64 + 12 = 76.
                _iconWidth = (CalloutDefinition.Icon.Width > desiredImageSize ? desiredImageSize : CalloutDefinition.Icon.Width) + iconView.PaddingLeft + iconView.PaddingRight;
                // The completion runs only on success, on the synchronization context that was
                // current when Initialize ran.
                CalloutDefinition.Icon.ToImageSourceAsync().ContinueWith(t =>
                {

                    iconView.SetImageBitmap(t.Result);
                    if (CalloutDefinition.Icon.Width > desiredImageSize || CalloutDefinition.Icon.Height > desiredImageSize)
                    {
                        iconView.SetMaxWidth(desiredImageSize);
                        iconView.SetMaxHeight(desiredImageSize);
                        // CenterInside shrinks the bitmap proportionally to fit the
                        // desiredImageSize box set by the max width and height.
                        iconView.SetScaleType(ImageView.ScaleType.CenterInside);
                    }

                    // Invalidate measurements when icon size is reported after initial measurement
                    var newIconWidth = (CalloutDefinition.Icon.Width > desiredImageSize ? desiredImageSize : CalloutDefinition.Icon.Width)
                                     + iconView.PaddingLeft + iconView.PaddingRight;
                    if (newIconWidth != _iconWidth)
                    {
                        _iconWidth = newIconWidth;
                        // Remeasure to account for change in size
                        Measure(_lastWidthMeasureSpec, _lastHeightMeasureSpec);
                    }
                }, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
            }
            AddView(iconView);

            // Text
            var textContainer = new LinearLayout(Context)
            {
                Id = 2,
                Orientation = Orientation.Vertical,
            };
            var titleLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // Places the text column directly to the right of the icon view (id 1).
            titleLayoutParams.AddRule(LayoutRules.RightOf, 1);
            titleLayoutParams.AddRule(LayoutRules.CenterVertical);
            textContainer.LayoutParameters = titleLayoutParams;

            if (!string.IsNullOrWhiteSpace(CalloutDefinition.Text))
            {
                _title = new TextView(Context)
                {
                    LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                    Text = CalloutDefinition.Text,
                    Ellipsize = TextUtils.TruncateAt.End
                };
                _title.SetTextColor(Color.Black);
                _title.SetTextSize(Android.Util.ComplexUnitType.Sp, 18);
                
                _title.Ellipsize = TextUtils.TruncateAt.End;
                _title.SetHorizontallyScrolling(false);
                // The title stays on one line and is cut with an ellipsis at the end once it
                // reaches the max width that OnMeasure sets.
                _title.SetSingleLine();
                textContainer.AddView(_title);
            }

            if (!string.IsNullOrWhiteSpace(CalloutDefinition.DetailText))
            {
                _detail = new TextView(Context)
                {
                    LayoutParameters = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent),
                    Text = CalloutDefinition.DetailText
                };
                _detail.SetTextColor(Color.Black);
                _detail.SetTextSize(Android.Util.ComplexUnitType.Sp, 14);
                _detail.Ellipsize = TextUtils.TruncateAt.End;
                _detail.SetHorizontallyScrolling(false);
                // The detail wraps to at most five lines and is ellipsized after that.
                _detail.SetMaxLines(5);
                textContainer.AddView(_detail);
            }
            AddView(textContainer);

            // Button
            if (hasButton)
            {
                var buttonView = new ImageView(Context);
                var buttonLayoutParams = new RelativeLayout.LayoutParams(desiredImageSize, desiredImageSize);
                // Places the button to the right of the text column (id 2).
                buttonLayoutParams.AddRule(LayoutRules.RightOf, 2);
                buttonLayoutParams.AddRule(LayoutRules.CenterVertical);
                buttonView.LayoutParameters = buttonLayoutParams;
                if (hasText)
                {
                    // The scaled 6-unit gap on the left is added only when text precedes the
                    // button.
                    buttonView.SetPadding(ToScaledIntValue(6), 0, 0, 0);
                }
                _buttonWidth = (CalloutDefinition.ButtonImage.Width > desiredImageSize ? desiredImageSize : CalloutDefinition.ButtonImage.Width) + buttonView.PaddingLeft + buttonView.PaddingRight;
                CalloutDefinition.ButtonImage.ToImageSourceAsync().ContinueWith(t =>
                {
                    buttonView.SetBackgroundColor(Android.Graphics.Color.Transparent);
                    buttonView.SetImageBitmap(t.Result);
                    if (CalloutDefinition.ButtonImage.Width > desiredImageSize || CalloutDefinition.ButtonImage.Height > desiredImageSize)
                    {
                        buttonView.SetMaxWidth(desiredImageSize);
                        buttonView.SetMaxHeight(desiredImageSize);
                        buttonView.SetScaleType(ImageView.ScaleType.CenterInside);
                    }

                    // The click handler is attached only after the bitmap has loaded, so the
                    // button does not respond before then. Each click passes the definition's Tag
                    // to the callback.
                    var onButtonClick = CalloutDefinition.OnButtonClick;
                    if (onButtonClick != null)
                    {
                        buttonView.Click += (s, e) => onButtonClick(CalloutDefinition.Tag);
                    }

                    // Invalidate measurements when button size is reported after initial measurement
                    var newButtonWidth = (CalloutDefinition.ButtonImage.Width > desiredImageSize ? desiredImageSize : CalloutDefinition.ButtonImage.Width)
                                       + buttonView.PaddingLeft + buttonView.PaddingRight;
                    if (newButtonWidth != _buttonWidth)
                    {
                        // This is the same value as newButtonWidth. Once stored, the following
                        // Measure call uses it in OnMeasure.
                        _buttonWidth = (CalloutDefinition.ButtonImage.Width > desiredImageSize ? desiredImageSize : CalloutDefinition.ButtonImage.Width) + buttonView.PaddingLeft + buttonView.PaddingRight;
                        // Remeasure to account for change in size
                        Measure(_lastWidthMeasureSpec, _lastHeightMeasureSpec);
                    }
                }, System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());

                AddView(buttonView);
            }
        }

        private int ToScaledIntValue(double value)
        {
            // For example, 6 with a scale factor of 1.5 gives 9.
            return (int)Math.Round(value * GeoView.GetScaleFactor());
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            // Worked example: a width of 400, an icon of 76, a button of 92 and no padding leave
            // 232 px for each text view.
            var maxTextWidth = width - _iconWidth - _buttonWidth - PaddingLeft - PaddingRight;
            _title?.SetMaxWidth(maxTextWidth);
            _detail?.SetMaxWidth(maxTextWidth);

            // The text max widths are set before the base pass so that the children are measured
            // against them.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            
            // The specs are cached after each pass for the asynchronous image continuations to
            // reuse.
            _lastWidthMeasureSpec = widthMeasureSpec;
            _lastHeightMeasureSpec = heightMeasureSpec;
        }
    }
}
