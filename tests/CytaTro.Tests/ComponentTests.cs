/*
 * bUnit tests that render components in isolation, with bUnit's test NavigationManager and JS
 * interop in place of a browser. They check navigation, menu nesting and collapsing, role-gated
 * menus and the scanner page's calls into JavaScript.
 */
using Bunit;
using CytaTro.Components;
using CytaTro.Components.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CytaTro.Tests;

public class ComponentTests : BunitContext
{
    static List<DorvolioMenuItem> Menu() =>
        [new() { Text = "首页", Link = "/", SubItems = [new() { Text = "扫码", Link = "ScanBarcodeB" }] }];

    [Fact]
    public void BigButton_GoesToUrlInThisTabOrANewOne_AndNowhereWithoutUrl()
    {
        var nav = Services.GetRequiredService<NavigationManager>();
        Render<BigButton>().Find("button").Click();
        // Without a Url, the URI stays at bUnit's starting address and no JS call is made.
        Assert.Equal("http://localhost/", nav.Uri);
        Assert.Empty(JSInterop.Invocations);

        Render<BigButton>(p => p.Add(c => c.Url, "ScanBarcodeB")).Find("button").Click();
        Assert.Equal("http://localhost/ScanBarcodeB", nav.Uri);

        // bUnit's JS interop is strict by default, so this setup has to match the exact identifier
        // and arguments or the click would throw.
        JSInterop.SetupVoid("open", "tab", "_blank");
        Render<BigButton>(p => p.Add(c => c.Url, "tab").Add(c => c.NewTab, true)).Find("button").Click();
        var open = JSInterop.VerifyInvoke("open");
        Assert.Equal(["tab", "_blank"], open.Arguments);
        // window.open returns a Window, which can't come back as JSON; so the call asks for no result.
        Assert.True(open.IsVoidResultInvocation);
        // Opening a new tab leaves this tab's URI where the previous click put it.
        Assert.Equal("http://localhost/ScanBarcodeB", nav.Uri);
    }

    [Fact]
    public void DorvolioMenu_RendersNestedItems_AndTheToggleShowsAndHidesThem()
    {
        var cut = Render<DorvolioMenu>(p => p.Add(c => c.Items, Menu()));
        Assert.Equal(["首页", "扫码"], cut.FindAll("a.nav-link").Select(a => a.TextContent));
        Assert.Single(cut.FindAll(".collapse"));
        cut.Find("button.nav-toggler").Click();
        Assert.Empty(cut.FindAll(".collapse"));
        cut.Find("button.nav-toggler").Click();
        Assert.Single(cut.FindAll(".collapse"));

        // With no Items, the menu renders no markup at all.
        Assert.Empty(Render<DorvolioMenu>().Markup);
    }

    /// <summary>
    /// The user value is sign-in depth: 0 is anonymous, 1 is signed in as "user", and 2 adds the
    /// Admin role. So null Roles shows the menu to everyone, "" needs a sign-in and "Admin" needs
    /// the role.
    /// </summary>
    [Theory]
    [InlineData(null, 0, true)]
    [InlineData("", 0, false)]
    [InlineData("", 1, true)]
    [InlineData("Admin", 1, false)]
    [InlineData("Admin", 2, true)]
    public void DorvolioMenuAuthorize_ShowsTheMenuByRoles(string roles, int user, bool shown)
    {
        var auth = AddAuthorization();
        if (user > 0)
            auth.SetAuthorized("user");
        if (user > 1)
            auth.SetRoles("Admin");
        var cut = Render<DorvolioMenuAuthorize>(p => p.Add(c => c.Roles, roles).Add(c => c.Items, Menu()));
        // Menu() yields two links, a parent and a child, so a count of 2 means the menu rendered.
        Assert.Equal(shown, cut.FindAll("a.nav-link").Count == 2);
    }

    [Fact]
    public void ScanBarcode_SliderShowsItsValue_AndTheButtonsCallTheScanner()
    {
        // Both scanner calls are stubbed so that the page's use of each result can be told apart.
        JSInterop.Setup<string>("scanBarcode.start2").SetResult("Hello 123");
        JSInterop.Setup<string>("scanBarcode.start").SetResult("ignored");
        var cut = Render<ScanBarcode>();
        cut.Find("input[type=range]").Input("42");
        Assert.Equal("42", cut.Find("b").TextContent);

        cut.FindAll("button").Single(b => b.TextContent == "启动扫码").Click();
        // The result arrives asynchronously after the click, so the assertion is retried until the
        // rerender shows it.
        cut.WaitForAssertion(() => Assert.Equal("Your name is: Hello 123", cut.Find("div > p").TextContent));
        cut.FindAll("button").Single(b => b.TextContent == "码").Click();
        JSInterop.VerifyInvoke("scanBarcode.start");
        // The 码 button does call scanBarcode.start, but its returned "ignored" never appears in
        // the markup.
        Assert.DoesNotContain("ignored", cut.Markup);
    }

    [Fact]
    public void ComponentEmpty_RendersNothing() => Assert.Empty(Render<ComponentEmpty>().Markup);
}
