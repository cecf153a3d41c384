/*
 * Boots the real app in memory through WebApplicationFactory<Program> and fetches pages and static
 * files over HTTP.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace CytaTro.Tests;

public class StartTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    [Fact]
    public async Task TheAppServesItsPagesWithBootstrapAndBlazor()
    {
        var client = factory.CreateClient();
        // Decoding first lets the Chinese text match even if the server writes it as character
        // entities.
        var home = System.Net.WebUtility.HtmlDecode(await client.GetStringAsync("/"));
        Assert.Contains(">首页</a>", home);
        Assert.Contains("新标签页扫码</button>", home);
        Assert.Contains("Slider Value", await client.GetStringAsync("/ScanBarcodeB"));
        Assert.Contains("Bootstrap", await client.GetStringAsync("/_content/BootstrapBlazor/css/bootstrap.blazor.bundle.min.css"));
        Assert.Contains("Blazor", await client.GetStringAsync("/_framework/blazor.web.js"));
        Assert.Contains("start2", await client.GetStringAsync("/js/scanBarcode.js"));
        // Proves the /lib/zxing mapping in Program.cs reaches the zxing package's files.
        Assert.Contains("BrowserMultiFormatReader", await client.GetStringAsync("/lib/zxing/index.min.js"));
    }
}
