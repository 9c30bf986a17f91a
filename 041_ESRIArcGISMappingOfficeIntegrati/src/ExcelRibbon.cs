// Written from its callers.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Office.Core;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    /// <summary>
    /// The add-in's ribbon: it holds the ribbon commands by their control ids, and answers the host's callbacks
    /// for a control (label, tip, image, enabled, click) from the command of that id. The host hands it its
    /// ribbon interface on load; Refresh asks the host to query the controls' states again.
    /// </summary>
    public class ExcelRibbon
    {
        private IRibbonUI _ribbonUI;
        private readonly Dictionary<string, IRibbonCommand> _commands = new Dictionary<string, IRibbonCommand>();
        private readonly Dictionary<string, string> _menuItems = new Dictionary<string, string>();

        public ExcelRibbon(IEnumerable<IRibbonCommand> commands)
        {
            foreach (var command in commands)
                _commands[command.Id] = command;
            RibbonHelper.Ribbon = this;
        }

        public IEnumerable<IRibbonCommand> Commands
        {
            get { return _commands.Values; }
        }

        public IRibbonCommand GetCommand(string id)
        {
            IRibbonCommand command;
            return id != null && _commands.TryGetValue(id, out command) ? command : null;
        }

        /// <summary>The ribbon's onLoad callback.</summary>
        public void Ribbon_Load(IRibbonUI ribbonUI)
        {
            _ribbonUI = ribbonUI;
            Core.RibbonManager.Ribbon = ribbonUI;
        }

        public void Refresh()
        {
            if (_ribbonUI != null)
                _ribbonUI.Invalidate();
        }

        /// <summary>
        /// A click on a control; an item of a dynamic menu runs the command its menu named for it, with the item's
        /// id.
        /// </summary>
        public void OnAction(string controlId)
        {
            string itemCommandId;
            if (controlId != null && _menuItems.TryGetValue(controlId, out itemCommandId))
            {
                var itemCommand = GetCommand(itemCommandId);
                if (itemCommand != null && itemCommand.CanExecute(controlId))
                    itemCommand.Execute(controlId);
                return;
            }
            var command = GetCommand(controlId);
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }

        /// <summary>The XML of a dynamic menu as it opens (its command fills it).</summary>
        public string GetContent(string controlId)
        {
            var command = GetCommand(controlId);
            if (command == null)
                return null;
            var args = new DynamicContextMenuClickArgs();
            command.Execute(args);
            if (args.MenuItemIdToCommandIdMapping != null)
            {
                foreach (var item in args.MenuItemIdToCommandIdMapping)
                    _menuItems[item.Key] = item.Value;
            }
            return args.Content;
        }

        public bool GetEnabled(string controlId)
        {
            var command = GetCommand(controlId);
            return command != null && command.CanExecute(null);
        }

        public bool GetVisible(string controlId)
        {
            var command = GetCommand(controlId);
            return command != null && command.IsVisible(null);
        }

        public string GetLabel(string controlId)
        {
            var command = GetCommand(controlId);
            return command == null ? null : command.GetLabel();
        }

        public string GetScreentip(string controlId)
        {
            var command = GetCommand(controlId);
            return command == null ? null : command.GetScreenTip();
        }

        public Image GetImage(string controlId)
        {
            var command = GetCommand(controlId);
            return command == null ? null : command.GetImage();
        }
    }
}
