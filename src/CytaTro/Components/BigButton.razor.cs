/*
 * Renders a large card-styled button whose icon, label, size and target address come from
 * parameters, and navigates when clicked. BuildRenderTree wires the click to gotoUrl, which hands
 * Url to the inherited Goto or GotoNewTab depending on NewTab.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace CytaTro.Components
{
    public class BigButton : CytaTroComponentBase
    {
        [Parameter] public string Class { get; set; } = "card col-sm-6 col-md-4 col-lg-2 card bg-light text-dark";
        [Parameter] public string ClassOi { get; set; } = "oi oi-book";
        [Parameter] public int Height { get; set; } = 120;
        [Parameter] public int MaxWidth { get; set; } = 200;
        [Parameter] public string Url { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public bool NewTab { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "button");
            __builder.AddAttribute(1, "class", Class);
            // Height and MaxWidth become inline pixel sizes; with the defaults the style is
            // height:120px;max-width:200px.
            __builder.AddAttribute(2, "style", $"height:{Height}px;max-width:{MaxWidth}px");
            __builder.AddAttribute(3, "onclick",
                EventCallback.Factory.Create<MouseEventArgs>(this, gotoUrl));

            __builder.OpenElement(4, "span");
            // An empty or null ClassOi falls back to the same book icon as the default, so the
            // span always gets an icon class.
            __builder.AddAttribute(5, "class", !string.IsNullOrEmpty(ClassOi) ? ClassOi : "oi oi-book");
            __builder.AddAttribute(6, "aria-hidden", "true");
            __builder.CloseElement();
            __builder.AddMarkupContent(7, " <br>");
            __builder.AddContent(8, Text);
            __builder.CloseElement();
        }

        Task gotoUrl()
        {
            // With no Url the click does nothing and no navigation is attempted.
            if (string.IsNullOrEmpty(Url))
                return Task.CompletedTask;
            if (NewTab)
                GotoNewTab(Url);
            else
                Goto(Url);
            return Task.CompletedTask;
        }
    }
}
