/*
 * Renders nothing at all: its render method adds no content, so placing it in markup leaves no
 * output.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CytaTro.Components;

public class ComponentEmpty : ComponentBase
{
    #region Methods

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
    }

    #endregion
}
