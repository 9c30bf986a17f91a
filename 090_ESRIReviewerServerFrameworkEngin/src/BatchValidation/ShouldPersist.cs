/*
 * Marker attribute, allowed only on fields, tagging persisted settings fields.
 */
using System;

namespace ESRI.ReviewerServer.Framework.Engine.BatchValidation
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ShouldPersist : Attribute
    {
    }
}
