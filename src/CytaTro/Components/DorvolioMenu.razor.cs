/*
 * Renders a nested navigation list from DorvolioMenuItem data. Each item becomes an li holding a
 * DorvolioMenuBase link. Items with sub-items also get a toggle button and a div that renders
 * another DorvolioMenu for those sub-items, so the tree is drawn by recursion. A single collapse
 * flag per instance drives the class of every submenu div that instance renders.
 */
using BootstrapBlazor.Components;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CytaTro.Components;

public class DorvolioMenu : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // A null Items renders nothing, and an empty list yields no output either.
        if (Items != null)
            foreach (var emi in Items)
            {
                __builder.OpenElement(0, "li");
                __builder.AddAttribute(1, "class", "nav-item px-3");
                // The b-ozgxnmna1x attribute marks the element with the scope used by the
                // component's isolated CSS, so the scoped styles apply to it.
                __builder.AddAttribute(2, "b-ozgxnmna1x");
                    __builder.OpenElement(3, "div");
                    __builder.AddAttribute(4, "class", "nav-menu");
                    __builder.AddAttribute(5, "b-ozgxnmna1x");
                        __builder.OpenComponent<DorvolioMenuBase>(6);
                            __builder.AddComponentParameter(7, "Text", emi.Text);
                            __builder.AddComponentParameter(8, "Link", emi.Link);
                        __builder.CloseComponent();
                    __builder.CloseElement();
                // Null or empty SubItems mean a plain link with no toggle button or submenu.
                if ((emi.SubItems != null) && emi.SubItems.Any())
                {
                    __builder.OpenElement(9, "button");
                    __builder.AddAttribute(10, "class", "nav-toggler");
                        __builder.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleNavMenu));
                        __builder.AddAttribute(12, "b-ozgxnmna1x");

                        __builder.AddMarkupContent(13, "<span class=\"navbar-toggler-icon\" b-ozgxnmna1x>开</span>");
                    __builder.CloseElement();

                    __builder.AddMarkupContent(14, "\r\n                ");
                    __builder.OpenElement(15, "div");
                    __builder.AddAttribute(16, "class", NavMenuCssClass);
                    __builder.AddAttribute(17, "b-ozgxnmna1x");
                        // Each nested level is its own DorvolioMenu instance with its own collapse
                        // state.
                        __builder.OpenComponent(18, typeof(DorvolioMenu));
                            __builder.AddComponentParameter(19, "Items", emi.SubItems);
                        __builder.CloseComponent();
                    __builder.CloseElement();
                }
                __builder.CloseElement();
            }
    }

    [Parameter]
    public List<DorvolioMenuItem> Items { get; set; }

    /// <summary>
    /// Starts collapsed, so submenus are hidden until a toggle is clicked; because all items at
    /// this level share this flag, one click opens or closes every submenu at this level.
    /// </summary>
    private bool collapseNavMenu = true;

    /// <summary>
    /// A null class makes Blazor leave the attribute off, so the expanded div has no class at all.
    /// </summary>
    private string NavMenuCssClass => collapseNavMenu ? "collapse" : null;

    void ToggleNavMenu()
    {
        collapseNavMenu = !collapseNavMenu;
    }
}
