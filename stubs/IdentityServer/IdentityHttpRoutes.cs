// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against.
namespace IdentityServer;

using System.Text.Json;
using DraroRel.Proto.Identity;
using DraroRel.Shared.Auth.Web;

/// <summary>
/// The JSON routes of IdentityWebApi's 17 HTTP calls, POST at the paths GetLocalizedUri builds
/// (api/v1/{call}). A refused call answers its status with {"errorCode": …, "errorMessage": …}.
/// </summary>
public static class IdentityHttpRoutes
{
  /// <summary> Maps the routes. </summary>
  public static void MapIdentityRoutes(this WebApplication app)
  {
    // The HTTP login's password comes only in the captcha context.
    Map<LoginRequest>(app, "Login", (store, request, captcha) => store.Login(new LoginRequest { Username = request.Username, Password = captcha?.Password ?? "" }));
    Map<ExternalLoginRequest>(app, "ExternalLogin", (store, request, _) => store.ExternalLogin(request));
    Map<LogoutRequest>(app, "Logout", (store, request, _) => store.Logout(request));
    Map<VerifyTokenRequest>(app, "VerifyToken", (store, request, _) => store.VerifyToken(request));
    Map<RevokeTokenRequest>(app, "RevokeToken", (store, request, _) => store.RevokeToken(request));
    Map<RenewAuthTokenRequest>(app, "RenewAuthToken", (store, request, _) => store.RenewAuthToken(request));
    Map<UpdateUserRequest>(app, "UpdateUser", (store, request, _) => store.UpdateUser(request));
    Map<UpdateUserLogoRequest>(app, "UpdateUserLogo", (store, request, _) => store.UpdateUserLogo(request));
    Map<ClearUserLogoRequest>(app, "ClearUserLogo", (store, request, _) => store.ClearUserLogo(request));
    Map<GetUserRequest>(app, "GetUser", (store, request, _) => store.GetUser(request));
    Map<GetUsersRequest>(app, "GetUsers", (store, request, _) => store.GetUsers(request));
    Map<CreateNewInviteRequest>(app, "CreateNewInvite", (store, request, _) => store.CreateNewInvite(request));
    Map<DeleteInviteRequest>(app, "DeleteInvite", (store, request, _) => store.DeleteInvite(request));
    Map<ChangePasswordRequest>(app, "ChangePassword", (store, request, _) => store.ChangePassword(request));
    Map<GetInvitesRequest>(app, "GetInvites", (store, request, _) => store.GetInvites(request));
    Map<DeleteActiveSessionRequest>(app, "DeleteActiveSession", (store, request, _) => store.DeleteActiveSession(request));
    Map<GetActiveSessionsRequest>(app, "GetActiveSessions", (store, request, _) => store.GetActiveSessions(request));
  }

  private static void Map<TRequest>(WebApplication app, string call, Func<IdentityStore, TRequest, CaptchaContext?, object> answer)
  {
    app.MapPost($"api/v1/{call}", async (HttpContext context, IdentityStore store) =>
    {
      var request = await context.Request.ReadFromJsonAsync<TRequest>(JsonSerializerOptions.Web);
      var header = context.Request.Headers[CaptchaContext.HeaderName].ToString();
      var captcha = header.Length == 0 ? null : JsonSerializer.Deserialize<CaptchaContext>(Convert.FromBase64String(header), JsonSerializerOptions.Web);
      try
      {
        return Results.Json(answer(store, request!, captcha), JsonSerializerOptions.Web);
      }
      catch (IdentityError error)
      {
        return Results.Json(new { errorCode = error.ErrorCode, errorMessage = error.Message }, JsonSerializerOptions.Web, statusCode: (int)error.Status);
      }
    });
  }
}
