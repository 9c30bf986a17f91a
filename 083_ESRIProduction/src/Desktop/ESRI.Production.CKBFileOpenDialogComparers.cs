using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
}
