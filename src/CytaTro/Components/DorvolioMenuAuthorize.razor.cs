/*
 * Chooses how much authorization guards a DorvolioMenu, based on Roles. Null Roles renders the
 * menu for everyone. An empty string wraps it in an AuthorizeView with no role filter. Any other
 * value is passed to AuthorizeView so that only users in those roles see it.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;

namespace CytaTro.Components;

public class DorvolioMenuAuthorize : ComponentBase
{
    [Parameter] public List<DorvolioMenuItem> Items { get; set; }
    [Parameter] public string Roles { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (Roles == null)
        {
            __builder.OpenComponent<DorvolioMenu>(0);
            __builder.AddComponentParameter(1, "Items", Items);
            __builder.CloseComponent();
        }
        else if (Roles == "")
        {
            //这样是指任何login都可以登录
            __builder.OpenComponent<AuthorizeView>(2);
            // Only an Authorized fragment is supplied, so users who fail the check see nothing in
            // place of the menu.
            __builder.AddAttribute(3, "Authorized", (RenderFragment<AuthenticationState>)(context => (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<DorvolioMenu>(4);
                __builder2.AddComponentParameter(5, "Items", Items);
                __builder2.CloseComponent();
            })));
            __builder.CloseComponent();
        }
        else
        {
            __builder.OpenComponent<AuthorizeView>(6);
            // AuthorizeView treats Roles as a comma-separated list, so "Admin,User" admits a
            // member of either role.
            __builder.AddComponentParameter(7, "Roles", Roles);
            __builder.AddAttribute(8, "Authorized", (RenderFragment<AuthenticationState>)(context => (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<DorvolioMenu>(9);
                __builder2.AddComponentParameter(10, "Items", Items);
                __builder2.CloseComponent();
            })));
            __builder.CloseComponent();
        }
    }
}
