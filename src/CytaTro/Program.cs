/*
 * Sets up the server with interactive server components and cascading authentication state from
 * SignInStub. Besides static assets, it serves the zxing package's UMD build under node_modules at
 * /lib/zxing, where App loads index.min.js.
 */
using CytaTro.Components;
using CytaTro.Stubs;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.FileProviders;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddCascadingAuthenticationState();
builder.Services.AddAuthorizationCore();
builder.Services.AddScoped<AuthenticationStateProvider, SignInStub>();

var app = builder.Build();
app.UseAntiforgery();
app.MapStaticAssets();
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules/@zxing/library/umd")),
    RequestPath = "/lib/zxing"
});
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.Run();
