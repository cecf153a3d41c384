/*
 * Renders one menu entry as a NavLink with the nav-link class, pointing at Link and showing Text
 * as its content.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace CytaTro.Components;

/// <summary>
/// 菜单基础组件
/// </summary>
public class DorvolioMenuBase : ComponentBase
{
    [Parameter] public string Link { get; set; }
    [Parameter] public string Text { get; set; }
    /// <summary>
    /// Left unset, Match is NavLinkMatch.Prefix, so the link is marked active for any URL that
    /// starts with Link.
    /// </summary>
    [Parameter] public NavLinkMatch Match { get; set; }
    [Parameter] public BootstrapDynamicComponent Component { get; set; }

    #region Methods

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent(0, typeof(NavLink));
        // class and href are not NavLink parameters of their own, so they pass through as plain
        // attributes on the rendered anchor.
        __builder.AddComponentParameter(1, "class", "nav-link");
        __builder.AddComponentParameter(2, "href", Link);
        __builder.AddComponentParameter(3, "Match", Match);
        __builder.AddAttribute(4, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(5, Text);
        }));
        __builder.CloseComponent();
    }

    #endregion
}
