using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Resources;
using Microsoft.VisualStudio.Tools.Applications.Runtime;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel {
    /// <summary>
    /// Drives a six-page tip tour. A page's position in PageViewModels is the index used both for
    /// button state and for the text chosen in SetGettingStartedText.
    /// </summary>
    public class GettingStartedViewModel : INotifyPropertyChanged {

        private IGettingStartedViewModel _currentPageViewModel;
        private List<IGettingStartedViewModel> _pageViewModels;
        private string _getttingStartedText = "";
        private string _getttingStartedTextColor = "Black";
        private string _getttingStartedFontFamily = "Segoe UI";
        private bool _previousBtnVisibility = true;
        private bool _nextBtnVisibility = true;
        private bool _whiteBtnVisibility = false;
        private bool _closeBtnVisibility = false;
        private bool _welcomeToVisibility = true;
        public FlowDirection _imageFlowDirection = FlowDirection.LeftToRight;

        /// <summary>
        /// create the tip view model
        /// </summary>
        public GettingStartedViewModel() {
            // The order of these adds fixes each tip's index. SetGettingStartedText has cases only
            // for 0 to 5, so a further page would keep the previous page's text, shown in
            // ForestGreen.
            PageViewModels.Add(new TipViewModel1());
            PageViewModels.Add(new TipViewModel2());
            PageViewModels.Add(new TipViewModel3());
            PageViewModels.Add(new TipViewModel4());
            PageViewModels.Add(new TipViewModel5());
            PageViewModels.Add(new TipViewModel6());

            CurrentPageViewModel = PageViewModels[0];
            // The literal 0 binds to the int overload, which sets the page, button flags and text,
            // replacing the field defaults.
            DisplayTip(0);
        }

        /// <summary>
        /// generate the flag to indicate showing the tip
        /// </summary>
        /// <param name="next">indicate whether showing the next tip</param>
        public void DisplayTip(bool next) {
            int tipIndex = 1;
            //show the next tip
            if (next) {
                // The step is taken from the current page's Index and may leave the range.
                // DisplayTip(int) clamps it, so Next on the last page stays there.
                tipIndex = _currentPageViewModel.Index + 1;
            }
            //show the previous tip
            else {
                tipIndex = _currentPageViewModel.Index - 1;
            }
            //display the tip
            DisplayTip(tipIndex);
        }

        /// <summary>
        /// Set the visibilitys of getting started texts and buttons
        /// </summary>
        /// <param name="index">index of getting started text</param>
        public void DisplayTip(int index) {
            // Start from the middle-page state, then let the clamps below override it. With six
            // pages, 3 shows Previous and Next. 9 becomes 5, with Next hidden and Close shown. -1
            // becomes 0, with Previous hidden and White shown.
            CloseBtnVisibility = false;
            PreviousBtnVisibility = true;
            NextBtnVisibility = true;
            WhiteBtnVisibility = false;

            if (index >= PageViewModels.Count - 1) {
                index = PageViewModels.Count - 1;
                NextBtnVisibility = false;
                CloseBtnVisibility = true;
                WhiteBtnVisibility = false;
            }
            // This check runs after the upper clamp, so with a single page index 0 gets both
            // results: Next and Previous hidden, Close and White shown. With no pages the index
            // ends at 0 and the list lookup throws.
            if (index <= 0) {
                index = 0;
                PreviousBtnVisibility = false;
                WhiteBtnVisibility = true;
            }

            CurrentPageViewModel = PageViewModels[index];
            // Text is chosen from the clamped index, never the raw argument.
            SetGettingStartedText(index);
        }


        /// <summary>
        /// the getting started text
        /// </summary>
        public string GetttingStartedText {
            get {
                return _getttingStartedText;
            }
            // These setters raise PropertyChanged on every assignment, even with an unchanged
            // value, so each DisplayTip call notifies every button flag.
            set {
                _getttingStartedText = value;
                OnPropertyChanged("GetttingStartedText");
            }
        }

        /// <summary>
        /// the getting started text color
        /// </summary>
        public string GetttingStartedTextColor {
            get {
                return _getttingStartedTextColor;
            }
            set {
                _getttingStartedTextColor = value;
                OnPropertyChanged("GetttingStartedTextColor");
            }
        }

        /// <summary>
        /// the getting started text font
        /// </summary>
        public string GettingStartedFontFamily {
            get {
                return _getttingStartedFontFamily;
            }
            set {
                _getttingStartedFontFamily = value;
                OnPropertyChanged("GettingStartedFontFamily");
            }
        }

        /// <summary>
        /// visibility of the previous button
        /// </summary>
        public bool PreviousBtnVisibility {
            get {
                return _previousBtnVisibility;
            }
            set {
                _previousBtnVisibility = value;
                OnPropertyChanged("PreviousBtnVisibility");
            }
        }

        /// <summary>
        /// visibility of the next button
        /// </summary>
        public bool NextBtnVisibility {
            get {
                return _nextBtnVisibility;
            }
            set {
                _nextBtnVisibility = value;
                OnPropertyChanged("NextBtnVisibility");
            }
        }

        /// <summary>
        /// visibility of the white button
        /// </summary>
        public bool WhiteBtnVisibility {
            get {
                return _whiteBtnVisibility;
            }
            set {
                _whiteBtnVisibility = value;
                OnPropertyChanged("WhiteBtnVisibility");
            }
        }

        /// <summary>
        /// visibility of the close button
        /// </summary>
        public bool CloseBtnVisibility {
            get {
                return _closeBtnVisibility;
            }
            set {
                _closeBtnVisibility = value;
                OnPropertyChanged("CloseBtnVisibility");
            }
        }

        /// <summary>
        /// visibility of the welcome to controls
        /// </summary>
        public bool WelcomeToVisibility {
            get {
                return _welcomeToVisibility;
            }
            set {
                _welcomeToVisibility = value;
                OnPropertyChanged("WelcomeToVisibility");
            }
        }

        /// <summary>
        /// direction of the tip image 
        /// </summary>
        public FlowDirection ImageFlowDirection {
            get {
                return _imageFlowDirection;
            }
            set {
                _imageFlowDirection = value;
                OnPropertyChanged("ImageFlowDirection");
            }
        }

        #region Page View Model
        /// <summary>
        /// event handler of property changed 
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// an event handler that indicates that a property value has changed
        /// </summary>
        /// <param name="propertyName">the name of property</param>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Collection of the page view models
        /// </summary>
        public List<IGettingStartedViewModel> PageViewModels {
            get {
                // The list is created on first read, and the constructor's adds depend on this.
                if (_pageViewModels == null) {
                    _pageViewModels = new List<IGettingStartedViewModel>();
                }
                return _pageViewModels;
            }
        }

        /// <summary>
        /// Current view model of the page
        /// </summary>
        public IGettingStartedViewModel CurrentPageViewModel {
            get {
                return _currentPageViewModel;
            }
            set {
                // This is a reference comparison, so choosing the page already shown raises no
                // change.
                if (_currentPageViewModel != value) {
                    _currentPageViewModel = value;

                    OnPropertyChanged("CurrentPageViewModel");
                }
            }
        }
        #endregion

        /// <summary>
        /// Set getting started text
        /// </summary>
        /// <param name="index">index of getting started text</param>
        private void SetGettingStartedText(int index) {
            // Every page but the first uses green text and hides the welcome controls. Case 0
            // overrides both after these defaults are set.
            GetttingStartedTextColor = "ForestGreen";
            WelcomeToVisibility = false;
            switch (index) {
                case 0:
                    //Version number
                    string[] versionNumberText = AppConfigHelper.GetValue("Version").Split('.');
                    string number = string.Format("{0}.{1}", versionNumberText[0], versionNumberText[1]);
                    // The resource receives a line break as {0} and the major.minor number as {1}.
                    string welcomeToText = string.Format(Strings.GettingStartedWelcomeTo, System.Environment.NewLine, number);
                    GetttingStartedText = welcomeToText;
                    GetttingStartedTextColor = "White";
                    WelcomeToVisibility = true;
                    break;
                case 1:
                    GetttingStartedText = Strings.GettingStartedClickAddMap;
                    break;
                case 2:
                    GetttingStartedText = Strings.GettingStartedTipDescription2;
                    break;
                case 3:
                    GetttingStartedText = Strings.GettingStartedTipDescription3;
                    break;
                case 4:
                    GetttingStartedText = Strings.GettingStartedUseTables;
                    break;
                case 5:
                    GetttingStartedText = Strings.GettingStartedSeeAgain;
                    break;
            }

        }
    }
}
