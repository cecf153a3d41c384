/*
 * Tests two DORVOLIO.Services helpers: LazyTools.Copy on plain objects, and ClipboardService
 * against bUnit's JS runtime without rendering any component.
 */
using Bunit;
using DORVOLIO.Services;
using Xunit;

namespace CytaTro.Tests;

public class DorvolioTests
{
    class Model
    {
        public int Field;
        public string Name { get; set; }
        /// <summary>
        /// Read-only, so Copy has no setter to write it through.
        /// </summary>
        public string Shown => Name + "!";
    }

    class Derived : Model
    {
        public string More { get; set; }
    }

    [Fact]
    public void LazyToolsCopy_CopiesFieldsAndWritableProperties_AndSkipsANullSide()
    {
        var destination = new Derived();
        // Although T is Model, More is copied too, so Copy follows the objects' runtime type
        // rather than T.
        LazyTools.Copy<Model>(new Derived { Field = 1, Name = "a", More = "b" }, destination);
        Assert.Equal((1, "a", "b"), (destination.Field, destination.Name, destination.More));

        // A null source or destination is skipped without throwing, and Name keeps "a".
        LazyTools.Copy(null, destination);
        LazyTools.Copy(new Model(), null);
        Assert.Equal("a", destination.Name);
    }

    [Fact]
    public async Task ClipboardService_GoesThroughNavigatorClipboard()
    {
        using var context = new BunitContext();
        context.JSInterop.SetupVoid("navigator.clipboard.writeText", "hi").SetVoidResult();
        context.JSInterop.Setup<string>("navigator.clipboard.readText").SetResult("hi");
        var clipboard = new ClipboardService(context.JSInterop.JSRuntime);
        await clipboard.WriteTextAsync("hi");
        Assert.Equal("hi", await clipboard.ReadTextAsync());
    }
}
