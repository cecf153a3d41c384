using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace CytaTro.Tests;

public class StartTests(WebApplicationFactory<Program> factory) : IClassFixture<WebApplicationFactory<Program>>
{
    [Fact]
    public async Task TheAppServesTheScanPageWithBootstrapAndBlazor()
    {
        var client = factory.CreateClient();
        Assert.Contains("Slider Value", await client.GetStringAsync("/ScanBarcodeB"));
        Assert.Contains("Bootstrap", await client.GetStringAsync("/_content/BootstrapBlazor/css/bootstrap.blazor.bundle.min.css"));
        Assert.Contains("Blazor", await client.GetStringAsync("/_framework/blazor.web.js"));
    }
}
