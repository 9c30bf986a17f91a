using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms;

/// <summary>
/// Represents a group of related elements within a form. 
/// </summary>
/// <remarks>
/// A <see cref="GroupFormElement"/> is a subclass of <see cref="FormElement"/>. The <see cref="Elements"/> property provides the form elements in the group.
/// </remarks>
public sealed class GroupFormElement : FormElement
{
    private System.Collections.Generic.IReadOnlyList<FormElement>? _lazyElements;
    /// <summary>
    /// The cast holds because the only constructor takes a native group element.
    /// </summary>
    private RuntimeCoreNet.GeneratedWrappers.CoreGroupFormElement CoreGroupFormElement => (RuntimeCoreNet.GeneratedWrappers.CoreGroupFormElement)this.CoreReference;

    [return: NotNullIfNotNull(nameof(groupFormElement))]
    internal static GroupFormElement? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreGroupFormElement? groupFormElement, SynchronizationContext context)
    {
        // CreateInstanceOwner is used instead of a plain constructor, unlike the form inputs,
        // which always construct a new wrapper.
        return groupFormElement is not null ? groupFormElement.CreateInstanceOwner(c => new GroupFormElement((RuntimeCoreNet.GeneratedWrappers.CoreGroupFormElement)c, context)) : null;
    }

    internal GroupFormElement(RuntimeCoreNet.GeneratedWrappers.CoreGroupFormElement groupFormElement, SynchronizationContext context) : base(groupFormElement, context)
    {
    }

    /// <summary>
    /// Gets the forms elements associated with this group.
    /// </summary>
    public IReadOnlyList<FormElement> Elements => RuntimeLazy.GetNonNull(ref _lazyElements, _thisLock, CoreGroupFormElement, c => c.Elements.AsReadOnlyList(e => FormElement.CreateFromCore(e.GetValueAsFormElement(), SyncContext)));

    /// <summary>
    /// Gets the initial expansion state of the form group.
    /// </summary>
    public FormGroupState InitialState => (FormGroupState)this.CoreGroupFormElement.InitialState;
}
