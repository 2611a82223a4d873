namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Auth;
using DraroRel.Shared.Auth.Web;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using DraroRel.Proto.Identity;

/// <summary>
/// The unbound  web api accessor.
/// Doesn't reference 3rd party data access requirements, user claims or other dependencies.
/// </summary>
public interface IUnboundIdentityWebApi
{
  /// <summary> Login. </summary>
  Task<LoginResponse> LoginAsync(LoginRequest request, string password, CancellationToken? ct = null);

  /// <summary> External login. </summary>
  Task<LoginResponse> ExternalLoginAsync(ExternalLoginRequest request, string password, CancellationToken? ct = null);
}
