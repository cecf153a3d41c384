/*
 * Hands routing to the Blazor Router, which finds routable components in this assembly by their
 * Route attribute. A match renders through RouteView with MainLayout as the default layout, and
 * routeData carries the matched page type and its route values.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace CytaTro.Components;

public class Routes : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Router>(0);
        __builder.AddComponentParameter(1, "AppAssembly", typeof(Routes).Assembly);
        __builder.AddComponentParameter(2, "Found", (RenderFragment<Microsoft.AspNetCore.Components.RouteData>)(routeData => __builder2 =>
        {
            __builder2.OpenComponent<RouteView>(3);
            __builder2.AddComponentParameter(4, "RouteData", routeData);
            __builder2.AddComponentParameter(5, "DefaultLayout", typeof(MainLayout));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
