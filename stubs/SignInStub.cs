// Stand-in for the app's sign-in service, which is not part of this code. It signs in the user that
// the setting SignIn:User names, in the roles that SignIn:Roles lists (comma-separated), and nobody
// when no user is named.
using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;

namespace CytaTro.Stubs;

public class SignInStub(IConfiguration configuration) : AuthenticationStateProvider
{
    public override Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        var identity = new ClaimsIdentity();
        var user = configuration["SignIn:User"];
        if (!string.IsNullOrEmpty(user))
        {
            identity = new ClaimsIdentity([new Claim(ClaimTypes.Name, user)], nameof(SignInStub));
            foreach (var role in (configuration["SignIn:Roles"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                identity.AddClaim(new Claim(ClaimTypes.Role, role));
        }
        return Task.FromResult(new AuthenticationState(new ClaimsPrincipal(identity)));
    }
}
