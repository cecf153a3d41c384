/*
 * Reads and writes the browser clipboard by calling navigator.clipboard through the injected JS
 * runtime.
 */
using Microsoft.JSInterop;

namespace DORVOLIO.Services;

public class ClipboardService
{
    private readonly IJSRuntime _jsRuntime;

    public ClipboardService(IJSRuntime jsRuntime)
    {
        _jsRuntime = jsRuntime;
    }

    /// <summary>
    /// The interop ValueTask is returned unawaited, so the caller sees the browser's result or
    /// failure directly.
    /// </summary>
    public ValueTask<string> ReadTextAsync()
    {
        return _jsRuntime.InvokeAsync<string>("navigator.clipboard.readText");
    }

    public ValueTask WriteTextAsync(string text)
    {
        return _jsRuntime.InvokeVoidAsync("navigator.clipboard.writeText", text);
    }
}
