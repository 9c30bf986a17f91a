/*
 * A tips window that pages through getting-started tips held by GettingStartedViewModel.
 * Construction applies RTLHelper's flow direction to both the window and the view model, and picks
 * a font for Japanese or Chinese UI cultures. It also clears the DisplayGettingStarted setting
 * each time the window is built. Previous and Next step the view model and then check the radio
 * button matching CurrentPageViewModel.Index. Go-to buttons and radio buttons jump straight to the
 * page number in the control's Tag. Mouse handlers swap hover colours on the buttons and the close
 * rectangle.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// Interaction logic for GettingStartedView.xaml
    /// </summary>
    public partial class GettingStartedView : Window
    {

        /// <summary>
        /// view model
        /// </summary>
        private GettingStartedViewModel _viewModel;


        /// <summary>
        /// creeate a new instance of GettingStartedView
        /// </summary>
        public GettingStartedView(GettingStartedViewModel viewModel)
        {
            // The view model's ImageFlowDirection is copied from the window, so both follow the
            // same direction.
            this.FlowDirection = RTLHelper.Instance.FlowDirection;
            viewModel.ImageFlowDirection = this.FlowDirection;
            this.DataContext = viewModel;
            _viewModel = viewModel; 
           
            // Only Japanese and Chinese override the font; any other language keeps the view
            // model's existing GettingStartedFontFamily. Both the font and the DataContext are set
            // before InitializeComponent, so they are in place when the bindings are first
            // evaluated.
            switch (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToLower())
            {
                case "ja": //font family for japanese resource  
                    viewModel.GettingStartedFontFamily = "Meiryo UI";
                    break;
                case "zh": //font family for chinese resource
                    viewModel.GettingStartedFontFamily = "Microsoft YaHei UI";
                    break;
            }
            InitializeComponent();
            // Page0 exists only after InitializeComponent, so checking the first page must come
            // after it.
            setRadioButton(0);
            this.Title = ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources.Strings.GetttingStartedTipsTitle;

            // This runs on every construction, whether or not the user reaches the last tip.
            ApplicationSettings.Instance.DisplayGettingStarted = false;
            this.Visibility = Visibility.Visible;
            this.UpdateLayout();
 
        }

        /// <summary>
        /// click '上一步' button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButonPrevious_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.DisplayTip(false);
            // The view model moves first; the radio button is then synced from its new index.
            setRadioButton(_viewModel.CurrentPageViewModel.Index);
        }

        /// <summary>
        /// click '下一步' button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonNext_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.DisplayTip(true);
            setRadioButton(_viewModel.CurrentPageViewModel.Index);

        }

        private void ButtonGotoPage_Click(object sender, RoutedEventArgs e)
        {
            // The Tag holds the target page number, and Convert.ToInt32 throws if it is not
            // numeric. Unlike Previous and Next, this handler does not re-sync the radio buttons.
            int page = Convert.ToInt32((sender as Button).Tag);
            _viewModel.DisplayTip(page);
        }

        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            int page = Convert.ToInt32((sender as RadioButton).Tag);
            _viewModel.DisplayTip(page);
        }

        /// <summary>
        /// close this window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Hidden;
            this.Close();
        }

        /// <summary>
        /// set current radio button
        /// </summary>
        /// <param name="index"></param>
        private void setRadioButton(int index)
        {
            // Indices 0 to 5 map to Page0 through Page5; any other index leaves the current check
            // unchanged.
            switch (index)
            { 
                case 0:
                    Page0.IsChecked = true;
                    break;
                case 1:
                    Page1.IsChecked = true;
                    break;
                case 2:
                    Page2.IsChecked = true;
                    break;
                case 3:
                    Page3.IsChecked = true;
                    break;
                case 4:
                    Page4.IsChecked = true;
                    break;
                case 5:
                    Page5.IsChecked = true; 
                    break;
            }
        }

        private void Button_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                // These are the hover colours; MouseLeave restores the dark green background and
                // white text.
                btn.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 67, 148, 103));
                btn.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 220, 237, 218));
            }
        }

        private void Button_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                btn.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 10, 99, 50));
                btn.Foreground = new SolidColorBrush(System.Windows.Media.Colors.White);
            }
        }

        private void Rectangle_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // An alpha of 75 makes the highlight translucent; MouseLeave resets the fill to
            // transparent.
            CloseImage.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(75, 90, 147, 89));
        }

        private void Rectangle_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CloseImage.Fill = new SolidColorBrush(System.Windows.Media.Colors.Transparent);
        }
    }
}
