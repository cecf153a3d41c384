/*
 * Builds the whole HTML document in code: a head with UTF-8, base href "/" and the BootstrapBlazor
 * stylesheet, then a body holding Routes and three scripts. The integer arguments are Blazor
 * sequence numbers, used to diff renders, so each call keeps its own fixed number.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace CytaTro.Components;

/// <summary>
/// The page around the app: Bootstrap's CSS from BootstrapBlazor, and Routes rendered interactively
/// on the server.
/// </summary>
public class App : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.AddMarkupContent(0, "<!DOCTYPE html>\r\n");
        __builder.OpenElement(1, "html");
        __builder.OpenElement(2, "head");
        __builder.AddMarkupContent(3, "<meta charset=\"utf-8\">\r\n<base href=\"/\">\r\n<link rel=\"stylesheet\" href=\"_content/BootstrapBlazor/css/bootstrap.blazor.bundle.min.css\">\r\n");
        __builder.CloseElement();
        __builder.OpenElement(4, "body");
        __builder.OpenComponent<Routes>(5);
        // The render mode applies only to the component just opened, so Routes and everything it
        // renders run interactively over the server connection while the surrounding HTML stays
        // static.
        __builder.AddComponentRenderMode(RenderMode.InteractiveServer);
        __builder.CloseComponent();
        __builder.AddMarkupContent(6, "\r\n<script src=\"lib/zxing/index.min.js\"></script>\r\n<script src=\"js/scanBarcode.js\"></script>\r\n<script src=\"_framework/blazor.web.js\"></script>");
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
