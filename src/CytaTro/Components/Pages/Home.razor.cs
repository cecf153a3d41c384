/*
 * The root page at "/": a Bootstrap row with two BigButton components that both target
 * ScanBarcodeB. The first navigates in the current tab; the second, with NewTab true, opens a new
 * one instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace CytaTro.Components.Pages;

[Route("/")]
public class Home : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "row");
        __builder.OpenComponent<BigButton>(2);
        __builder.AddComponentParameter(3, "Text", "扫码");
        __builder.AddComponentParameter(4, "Url", "ScanBarcodeB");
        __builder.CloseComponent();
        __builder.OpenComponent<BigButton>(5);
        __builder.AddComponentParameter(6, "Text", "新标签页扫码");
        __builder.AddComponentParameter(7, "Url", "ScanBarcodeB");
        __builder.AddComponentParameter(8, "NewTab", true);
        __builder.CloseComponent();
        __builder.CloseElement();
    }
}
