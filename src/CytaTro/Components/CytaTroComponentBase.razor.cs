using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace CytaTro.Components;

/// <summary>
/// Base of the app's components: Goto navigates in the same tab, GotoNewTab opens a new one.
/// </summary>
public class CytaTroComponentBase : ComponentBase
{
    [Inject] protected NavigationManager NavigationManager { get; set; }
    [Inject] protected IJSRuntime JsRuntime { get; set; }

    protected void Goto(string url) => NavigationManager.NavigateTo(url);

    protected void GotoNewTab(string url) => JsRuntime.NavigateToNewTab(url);
}
