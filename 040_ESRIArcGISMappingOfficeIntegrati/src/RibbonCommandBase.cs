using System;
using System.Windows;
using System.Windows.Input;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Abstract Ribbon Commands.
    /// </summary>
    public abstract class RibbonCommandBase : IRibbonCommand, ICommand
    {
        // variables
        private string _screenTip;
        private string _label;
        private string _id;
        private string _superTip;
        private System.Drawing.Image _image;

        // constructor
        /// <summary>
        /// A command whose label, tips and image come from its overrides (commands that change them with their state).
        /// </summary>
        /// <param name="id">command id</param>
        public RibbonCommandBase(string id)
            : this(id, null, null, null)
        {
        }

        /// <summary>
        /// Construct the abstract ribbon command
        /// </summary>
        /// <param name="id">command id</param>
        /// <param name="label">command label</param>
        /// <param name="screenTip">screenTip</param>
        /// <param name="image">image</param>
        /// <param name="superTip">full description</param>
        public RibbonCommandBase(string id, string label, string screenTip, System.Drawing.Image image, string superTip = null)
        {
            // Values are stored as given. A null label, tip or image is returned as null by its
            // getter. superTip defaults to null for commands built without one.
            _id = id;
            _label = label;
            _screenTip = screenTip;
            _image = image;
            _superTip = superTip;
        }

        // properties

        /// <summary>
        /// commands Id
        /// </summary>
        public string Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        /// <summary>
        /// the command's screen tip
        /// </summary>
        /// <returns></returns>
        public virtual string GetScreenTip()
        {
            return _screenTip;
        }

        /// <summary>
        /// the command's super tip
        /// </summary>
        /// <returns></returns>
        public virtual string GetSuperTip()
        {
            return _superTip;
        }

        /// <summary>
        /// the command's label
        /// </summary>
        /// <returns></returns>
        public virtual string GetLabel()
        {
            return _label;
        }

        /// <summary>
        /// the command's icon
        /// </summary>
        /// <returns></returns>
        public virtual System.Drawing.Image GetImage()
        {
            return _image;
        }

        /// <summary>
        /// is the command visible
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public virtual bool IsVisible(object parameter)
        {
            // Every command is shown unless a subclass overrides this.
            return true;
        }

        /// <summary>
        /// is the command enabled
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public virtual bool CanExecute(object parameter)
        {
            // Every command is enabled unless a subclass overrides this.
            return true;
        }

        /// <summary>
        /// raise can execute changed
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // The event is queued on the WPF dispatcher, so this returns at once and handlers run
            // later on the UI thread. Handlers receive null event args. Application.Current must
            // be non-null when this is called.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                                        {
                                            // The subscriber check runs inside the queued action,
                                            // so only handlers still attached when it runs are
                                            // called.
                                            if (CanExecuteChanged != null)
                                                CanExecuteChanged(this, null);
                                        }));
        }

        // public methods
        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="parameter">Any parameters for the command.</param>
        public abstract void Execute(object parameter);

        /// <summary>
        /// Refresh the ribbon using reference passed via parameter
        /// </summary>
        /// <param name="parameter">IRibbonUI is encapsulated inside parameter</param>
        public void RefreshRibbon(object parameter)
        {
            // "XXCommands" execute method, "parameter" are first passed as RibbonArgs to XXViewModel and then passed here
            RibbonArgs ribbonArgs = parameter as RibbonArgs;
            // A parameter that is not RibbonArgs is ignored. Invalidate makes the ribbon query
            // every control's callbacks again, such as label and visibility.
            if (ribbonArgs != null)
                ribbonArgs.RibbonUI.Invalidate();   
        }
        
        // event
        /// <summary>
        ///  Event to indicate that CanExecute has changed.
        /// </summary>
        public event EventHandler CanExecuteChanged;
    }
}
