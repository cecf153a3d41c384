/*
 * Serves the /ScanBarcodeB page. It has a range slider bound two-way to SliderValue, two buttons
 * that start barcode scanning through script functions, and fixed video and canvas markup for a
 * camera preview. The first button runs SayMyName, which awaits scanBarcode.start2 and shows the
 * returned text below. The second calls scanBarcode.start and drops its result.
 */
using System.Buffers.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using BootstrapBlazor.Components;

namespace CytaTro.Components.Pages;

[Route("/ScanBarcodeB")]
public class ScanBarcode : ComponentBase
{
    private string strSayMyName = "";
    [Inject] private IJSRuntime JsRuntime { get; set; }

    private bool myChecked { get; set; } = true;
    private int SliderValue;
    
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.AddMarkupContent(0, "<h3>Two Way Binding</h3>\r\n");
        __builder.OpenElement(1, "p");
        __builder.AddContent(2, "Slider Value: ");
        __builder.OpenElement(3, "b");
        __builder.AddContent(4, SliderValue);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(5, "\r\n");
        __builder.OpenElement(6, "input");
        __builder.AddAttribute(7, "type", "range");
        __builder.AddAttribute(8, "step", "1");
        __builder.AddAttribute(9, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(SliderValue));
        // oninput rather than onchange updates SliderValue on every drag step; the binder parses
        // the input's text to int, and the surrounding p re-renders with the new number.
        __builder.AddAttribute(10, "oninput", EventCallback.Factory.CreateBinder<int>(this, __value => SliderValue = __value, SliderValue));
        // Tells the renderer the user can change this element's value, so a re-render writes the
        // bound value back instead of assuming the old one is still current.
        __builder.SetUpdatesAttributeName("value");
        __builder.CloseElement();
        __builder.AddMarkupContent(11, "\r\n\r\n");
        __builder.OpenElement(12, "button");
        __builder.AddAttribute(13, "type", "button");
        __builder.AddAttribute(14, "class", "btn btn-primary");
        __builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SayMyName));
        __builder.AddMarkupContent(16, "启动扫码");
        __builder.CloseElement();
        // The hidden input, camera button, select, video and canvases from here on are fixed
        // markup with ids and no Blazor handlers.
        __builder.AddMarkupContent(17, "\r\n<input type=\"hidden\" name=\"imgValue\" id=\"imgValue\">\r\n");
        __builder.AddMarkupContent(18, "<button id=\"btnOpen1\" class=\"btn btn-primary\" type=\"button\">Open WebCam</button>\r\n<select id=\"videoSource\"></select>\r\n\r\n\r\n");
        __builder.AddMarkupContent(19, "<div id=\"vdoOne\"><video id=\"video\" style=\"margin-top:15px;margin-bottom:15px;\" width=\"300\" webkit-playsinline=\"true\" playsinline=\"true\" controls=\"controls\" autoplay></video>\r\n    <canvas id=\"canvasPreview\" style=\"margin-top:15px;\" width=\"300\" height=\"224\"></canvas>\r\n    <canvas id=\"canvasUpload\" style=\"display:none;\" width='300' height='224'></canvas>\r\n    <button id=\"snap\" class=\"btn btn-primary\" type=\"button\">Snap Photo</button></div>\r\n\r\n");
        __builder.OpenElement(20, "div");
        __builder.AddMarkupContent(21, "<br>\r\n    ");
        __builder.OpenElement(22, "p");
        __builder.AddContent(23, strSayMyName);
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\r\n\r\n\r\n\r\n\r\n\r\n\r\n");
        __builder.OpenElement(25, "button");
        __builder.AddAttribute(26, "type", "button");
        __builder.AddAttribute(27, "class", "btn btn-primary");
        // The string result is discarded, so nothing rendered by this component changes from this
        // call.
        __builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await JsRuntime.InvokeAsync<string>("scanBarcode.start")));
        __builder.AddMarkupContent(29, "码");
        __builder.CloseElement();
        __builder.AddMarkupContent(30, "\r\n<video id=\"video2\" width=\"300\" height=\"244\" webkit-playsinline=\"true\" playsinline=\"true\" controls=\"controls\" autoplay=\"autoplay\"></video>\r\n<canvas id=\"canvas\" width=\"300\" height=\"244\"></canvas>");
    }

    public async void SayMyName()
    {
        // The click handler returns as soon as this await starts, so Blazor's automatic re-render
        // after the event runs before the script result arrives.
        strSayMyName = "Your name is: " + await JsRuntime.InvokeAsync<string>("scanBarcode.start2");

        // Needed because the automatic re-render has already happened; without it the returned
        // text would stay hidden until some other render.
        StateHasChanged();
    }
}
