/*
 * Form input kinds numbered 0 to 6, with UnsupportedFormInput at -1, so an unset zero value means
 * BarcodeScannerFormInput.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFormInputType
{
    UnsupportedFormInput = -1,
    BarcodeScannerFormInput = 0,
    ComboBoxFormInput = 1,
    DateTimePickerFormInput = 2,
    RadioButtonsFormInput = 3,
    SwitchFormInput = 4,
    TextAreaFormInput = 5,
    TextBoxFormInput = 6,
}
