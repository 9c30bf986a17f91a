// Stands in for enumerations of the Office shared interop assembly the add-ins pass.
namespace Microsoft.Office.Core
{
    public enum MsoDocProperties
    {
        msoPropertyTypeNumber = 1,
        msoPropertyTypeBoolean = 2,
        msoPropertyTypeDate = 3,
        msoPropertyTypeString = 4,
        msoPropertyTypeFloat = 5
    }

    public enum MsoPresetTextEffect
    {
        msoTextEffect1 = 0,
        msoTextEffect2 = 1
    }

    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1
    }
}
