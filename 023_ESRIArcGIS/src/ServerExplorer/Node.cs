using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// A node of the server explorer tree: a server resource at Uri, the services found below it
    /// (Children) and whether they are still loading (Status).
    /// </summary>
    public class Node : INotifyPropertyChanged
    {
        private Status status = Status.Ok;

        public Node(Uri uri, string name)
        {
            Uri = uri;
            Name = name;
            Children = new ObservableCollection<Node>();
        }

        public Uri Uri { get; private set; }

        /// <summary>The text the tree shows.</summary>
        public string Name { get; private set; }

        /// <summary>The kind of layer the node browses services for.</summary>
        public LayerType LayerType { get; set; }

        public ObservableCollection<Node> Children { get; private set; }

        public Status Status
        {
            get { return status; }
            set
            {
                if (status == value) return;
                status = value;
                OnPropertyChanged("Status");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
