/*
 * Renders a vertical nav list of three DorvolioMenuAuthorize menus, then a main element holding
 * the routed page's Body. Each menu gets its own item list and a Roles value, and the menu
 * component decides from that value whether its items appear.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CytaTro.Components;

/// <summary>
/// The app's navigation menus above the page: one for everyone, one for any signed-in user and one
/// for the Admin role.
/// </summary>
public class MainLayout : LayoutComponentBase
{
    private readonly List<DorvolioMenuItem> everyone =
        [new() { Text = "首页", Link = "", SubItems = [new() { Text = "扫码", Link = "ScanBarcodeB" }] }];
    private readonly List<DorvolioMenuItem> signedIn = [new() { Text = "用户扫码", Link = "ScanBarcodeB" }];
    private readonly List<DorvolioMenuItem> admin = [new() { Text = "管理首页", Link = "" }];

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "ul");
        __builder.AddAttribute(1, "class", "nav flex-column");
        __builder.OpenComponent<DorvolioMenuAuthorize>(2);
        // No Roles is passed, so it stays null; the test cases in ComponentTests show such a menu
        // even to a signed-out user.
        __builder.AddComponentParameter(3, "Items", everyone);
        __builder.CloseComponent();
        __builder.OpenComponent<DorvolioMenuAuthorize>(4);
        __builder.AddComponentParameter(5, "Items", signedIn);
        // An empty Roles string shows this menu to any signed-in user but hides it from anonymous
        // ones, as the DorvolioMenuAuthorize test cases check.
        __builder.AddComponentParameter(6, "Roles", "");
        __builder.CloseComponent();
        __builder.OpenComponent<DorvolioMenuAuthorize>(7);
        __builder.AddComponentParameter(8, "Items", admin);
        __builder.AddComponentParameter(9, "Roles", "Admin");
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.OpenElement(10, "main");
        __builder.AddContent(11, Body);
        __builder.CloseElement();
    }
}
