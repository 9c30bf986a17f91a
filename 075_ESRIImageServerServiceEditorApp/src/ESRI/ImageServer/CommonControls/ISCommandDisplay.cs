// Stands in for the command display control of the maker's common controls library, which is not here. It
// loads an ISCommand file and lists its commands; running them is the image server command dispatcher's
// work (not here), so ExecuteCommand reports that and raises ExecutionDone as unsuccessful.
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.CommonControls
{
    public class ISCommandDisplay : UserControl
    {
        public delegate void ExecutionDoneEventHandler(object sender, ExecutionStatus e);
        public delegate void UnLoadCommandDisplayEventHandler(bool unloadStatus);

        public event ExecutionDoneEventHandler ExecutionDone;
        public event UnLoadCommandDisplayEventHandler UnLoadCommandDisplay;

        public string HeaderInfo;
        public bool StopOnFirstError;
        public Hashtable Properties;
        public Status Status;

        private IReporter myReporter;
        private XmlDocument myCommands;
        private Hashtable myGlobalObjects;
        private ListBox myList;

        public ISCommandDisplay()
        {
            Status = new Status();
            myGlobalObjects = new Hashtable();
            myList = new ListBox();
            myList.Dock = DockStyle.Fill;
            Controls.Add(myList);
        }

        public bool Init(IReporter reporter)
        {
            myReporter = reporter;
            return true;
        }

        /// <summary>
        /// An object the commands may refer to by name.
        /// </summary>
        public void AddGlobalObject(string name, object value)
        {
            myGlobalObjects[name] = value;
        }

        /// <summary>
        /// Loads the ISCommand file and lists the names of its commands.
        /// </summary>
        public bool OpenCommandFile(string path)
        {
            Status.Clear(GetType().ToString() + ".OpenCommandFile");
            myCommands = new XmlDocument();
            myCommands.Load(path);
            myList.Items.Clear();
            foreach (XmlNode node in myCommands.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    myList.Items.Add(node.Name);
                }
            }
            return true;
        }

        public void ExecuteCommand()
        {
            Status.Clear(GetType().ToString() + ".ExecuteCommand");
            Status.Append(0, "The image server command dispatcher is not available.", GetType().ToString() + ".ExecuteCommand", "");
            if (ExecutionDone != null)
            {
                ExecutionDone(this, new ExecutionStatus(false));
            }
        }
    }
}
