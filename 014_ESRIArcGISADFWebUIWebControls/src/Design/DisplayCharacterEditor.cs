using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Picks a display character (font and character) in a CharacterPicker dropped down under the property.
    /// </summary>
    public class DisplayCharacterEditor : UITypeEditor
    {
        /// <summary>
        /// The character is picked from a drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Shows the picker and returns the font and character picked.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null)
                return value;
            DisplayCharacter current = value as DisplayCharacter ?? new DisplayCharacter();
            CharacterPicker picker = new CharacterPicker(service);
            picker.FontName = current.FontName;
            picker.CharacterIndex = current.CharacterIndex;
            service.DropDownControl(picker);
            return new DisplayCharacter(picker.FontName, picker.CharacterIndex);
        }
    }
}
