/*
 * Opens url in a new browser tab through window.open; a null runtime does nothing.
 */
using Microsoft.JSInterop;

namespace CytaTro.Components;

public static class NavigationManagerExtensions
{
    public static async void NavigateToNewTab(this IJSRuntime JsRuntime, string url)
    {
        if (JsRuntime != null)
            await JsRuntime.InvokeVoidAsync("open", url, "_blank");
    }
}
