/*
 * Pager control that exposes five commands for moving through search result pages: first,
 * previous, next, last and a chosen numbered page. Each command is a dependency property so the
 * XAML template can bind buttons to it, and the constructor fills all five with PageCommand
 * instances once the template's components are loaded. The commands hold nothing but their
 * direction. The current page and page count are read from and written to the SearchViewModel that
 * the buttons pass as the command parameter, or a (label, view model) pair for the numbered
 * command.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public partial class DataPager : UserControl
    {
        /// <summary>
        /// These properties are registered without metadata, so each one stays null until the
        /// constructor assigns a command.
        /// </summary>
        public static readonly DependencyProperty FirstCommandProperty = DependencyProperty.Register( "FirstCommand", typeof( ICommand ), typeof( DataPager ) );
        public static readonly DependencyProperty PreviousCommandProperty = DependencyProperty.Register( "PreviousCommand", typeof( ICommand ), typeof( DataPager ) );
        public static readonly DependencyProperty NextCommandProperty = DependencyProperty.Register( "NextCommand", typeof( ICommand ), typeof( DataPager ) );
        public static readonly DependencyProperty LastCommandProperty = DependencyProperty.Register( "LastCommand", typeof( ICommand ), typeof( DataPager ) );
        public static readonly DependencyProperty GotoNumberedPageCommandProperty = DependencyProperty.Register( "GotoNumberedPageCommand", typeof( ICommand ), typeof( DataPager ) );

        public ICommand FirstCommand
        {
            get { return (ICommand)GetValue( FirstCommandProperty ); }
            set { SetValue( FirstCommandProperty, value ); }
        }
        public ICommand PreviousCommand
        {
            get { return (ICommand)GetValue( PreviousCommandProperty ); }
            set { SetValue( PreviousCommandProperty, value ); }
        }
        public ICommand NextCommand
        {
            get { return (ICommand)GetValue( NextCommandProperty ); }
            set { SetValue( NextCommandProperty, value ); }
        }
        public ICommand LastCommand
        {
            get { return (ICommand)GetValue( LastCommandProperty ); }
            set { SetValue( LastCommandProperty, value ); }
        }
        public ICommand GotoNumberedPageCommand
        {
            get { return (ICommand)GetValue( GotoNumberedPageCommandProperty ); }
            set { SetValue( GotoNumberedPageCommandProperty, value ); }
        }

        public DataPager()
        {
            InitializeComponent();

            FirstCommand = new PageCommand( PageCommand.PageDirection.First );
            PreviousCommand = new PageCommand( PageCommand.PageDirection.Previous );
            NextCommand = new PageCommand( PageCommand.PageDirection.Next );
            LastCommand = new PageCommand( PageCommand.PageDirection.Last );
            // The numbered command expects a Tuple of the button's page label and the view model,
            // rather than the view model alone.
            GotoNumberedPageCommand = new PageCommand( PageCommand.PageDirection.Numbered );
        }
    }

    
}
