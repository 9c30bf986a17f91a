/*
 * An empty page type that derives from Page and adds no members.
 */
using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
    public class EditFeatureAttributesPage : Page
    {
    }
}
