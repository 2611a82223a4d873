/*
 * Drives the HTTP JSON client behind IIdentityWebApi against an identity service held by a fixture
 * shared across the collection. Each result is checked through the status the client returns, or
 * by reading the service directly through service.Service. Every test gets a fresh service
 * provider from the fixture, but users, invites and sessions persist in the shared service between
 * tests. Lookups therefore use Contains, Last or a newly registered user rather than counts.
 * Client failures come back as a null body paired with the status code, not as exceptions.
 */
namespace DraroRel.Tests;

using System.Net;
using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// IdentityWebApi's HTTP JSON calls, through IIdentityWebApi, against the stand-in.
/// </summary>
[Collection(IdentityServiceCollection.Name)]
public class IdentityWebApiHttpTests(IdentityServiceFixture service) : IDisposable
{
  /// <summary>
  /// xUnit builds a new instance for each test and calls Dispose afterwards, so each test owns this
  /// provider and every client resolved from it.
  /// </summary>
  private readonly ServiceProvider _host = service.CreateServices();

  private IIdentityWebApi Api => _host.GetRequiredService<IIdentityWebApi>();

  public void Dispose() => _host.Dispose();

  [Fact]
  public async Task LoginAsyncSendsThePasswordOnlyInTheCaptchaContext()
  {
    var (userId, username) = await service.RegisterAsync("pw");

    // No Password is set on the request; the password goes in as the second argument and the login
    // still succeeds.
    var (response, status) = await this.Api.LoginAsync(new LoginRequest { Username = username }, "pw");
    // The request carries the correct password but the argument is wrong, and the call is refused,
    // so the argument decides rather than the request field.
    var (refused, refusedStatus) = await this.Api.LoginAsync(new LoginRequest { Username = username, Password = "pw" }, "wrong");

    Assert.Equal(HttpStatusCode.OK, status);
    // Verifying through the service directly ties the returned access token to the registered
    // user, instead of trusting the client's own reading.
    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.AccessToken })).UserId);
    Assert.Equal((null, HttpStatusCode.Conflict), (refused, refusedStatus));
  }

  [Fact]
  public async Task ExternalLoginAsyncLogsInTheLinkedUser()
  {
    var (userId, username) = await service.RegisterAsync();

    // The email is built from the registered username, which is what links it to that user; the
    // second argument is left empty.
    var (response, status) = await this.Api.ExternalLoginAsync(new ExternalLoginRequest { Provider = "oidc", Email = username + "@example.org" }, "");
    var (_, unlinked) = await this.Api.ExternalLoginAsync(new ExternalLoginRequest { Provider = "oidc", Email = "nobody@example.org" }, "");

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.AccessToken })).UserId);
    // An email with no linked account answers Conflict, not Unauthorized.
    Assert.Equal(HttpStatusCode.Conflict, unlinked);
  }

  [Fact]
  public async Task LogoutAsyncClosesTheSession()
  {
    var (_, login) = await service.LoginAsync();

    Assert.Equal(HttpStatusCode.OK, await this.Api.LogoutAsync(new LogoutRequest { RefreshToken = login.RefreshToken }));
    // Logging out again with the same refresh token answers Unauthorized, which shows the first
    // call ended the session.
    Assert.Equal(HttpStatusCode.Unauthorized, await this.Api.LogoutAsync(new LogoutRequest { RefreshToken = login.RefreshToken }));
  }

  [Fact]
  public async Task VerifyTokenAsyncNamesTheUserOrAnswersUnauthorized()
  {
    var (userId, login) = await service.LoginAsync();

    var (response, status) = await this.Api.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = login.AccessToken });
    // A token the service never issued answers Unauthorized, not OK with Valid set to false.
    var (_, unknown) = await this.Api.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = "unknown" });

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.True(response.Valid);
    Assert.Equal(userId, response.UserId);
    Assert.Equal(HttpStatusCode.Unauthorized, unknown);
  }

  [Fact]
  public async Task RevokeTokenAsyncClosesTheSession()
  {
    var (_, login) = await service.LoginAsync();

    Assert.Equal(HttpStatusCode.OK, await this.Api.RevokeTokenAsync(new RevokeTokenRequest { RefreshToken = login.RefreshToken }));
    // Renewal is the observable effect: after revocation the refresh token no longer yields a new
    // access token.
    var (_, status) = await this.Api.RenewAuthTokenAsync(new RenewAuthTokenRequest { RefreshToken = login.RefreshToken });
    Assert.Equal(HttpStatusCode.Unauthorized, status);
  }

  [Fact]
  public async Task RenewAuthTokenAsyncIssuesAWorkingAccessToken()
  {
    var (userId, login) = await service.LoginAsync();

    var (response, status) = await this.Api.RenewAuthTokenAsync(new RenewAuthTokenRequest { RefreshToken = login.RefreshToken });

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.Equal(userId, (await service.Service.VerifyTokenAsync(new VerifyTokenRequest { AccessToken = response.AccessToken })).UserId);
  }

  [Fact]
  public async Task UpdateUserAsyncSetsTheNamesOrAnswersConflictForAnUnknownUser()
  {
    var (userId, _) = await service.RegisterAsync();

    Assert.Equal(HttpStatusCode.OK, await this.Api.UpdateUserAsync(new UpdateUserRequest { UserId = userId, FirstName = "Grace", LastName = "Hopper" }));
    // UserId -1 matches no registered user here, so the update is refused with Conflict.
    Assert.Equal(HttpStatusCode.Conflict, await this.Api.UpdateUserAsync(new UpdateUserRequest { UserId = -1 }));
    // Reading back through the service rather than the client keeps a client-side cache from
    // masking the update.
    Assert.Equal("Hopper", (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.LastName);
  }

  [Fact]
  public async Task UpdateUserLogoAsyncSetsTheLogo()
  {
    var (userId, _) = await service.RegisterAsync();

    Assert.Equal(HttpStatusCode.OK, await this.Api.UpdateUserLogoAsync(new UpdateUserLogoRequest { UserId = userId, LogoUrl = "https://logo/3" }));
    Assert.Equal("https://logo/3", (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.LogoUrl);
  }

  [Fact]
  public async Task ClearUserLogoAsyncClearsTheLogo()
  {
    var (userId, _) = await service.RegisterAsync();
    await service.Service.UpdateUserLogoAsync(new UpdateUserLogoRequest { UserId = userId, LogoUrl = "https://logo/4" });

    Assert.Equal(HttpStatusCode.OK, await this.Api.ClearUserLogoAsync(new ClearUserLogoRequest { UserId = userId }));
    // A cleared logo reads back as the empty string, the protobuf default, rather than null.
    Assert.Equal("", (await service.Service.GetUserAsync(new GetUserRequest { UserId = userId })).User.LogoUrl);
  }

  [Fact]
  public async Task GetUserAsyncReadsOnceThenAnswersFromTheCache()
  {
    var (userId, username) = await service.RegisterAsync();

    var (first, status) = await this.Api.GetUserAsync(new GetUserRequest { UserId = userId });
    // Changing the user directly on the service after the first read exposes whether the second
    // read reaches the service at all.
    await service.Service.UpdateUserAsync(new UpdateUserRequest { UserId = userId, FirstName = "Changed" });
    var (second, _) = await this.Api.GetUserAsync(new GetUserRequest { UserId = userId });

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.Equal(username, first.User.Username);
    // The second read still shows the registered empty first name instead of "Changed", so it came
    // from the cache filled by the first call.
    Assert.Equal("", second.User.FirstName);
    // An unknown id yields a null body with Conflict; both parts are compared at once as a tuple.
    Assert.Equal((null, HttpStatusCode.Conflict), await this.Api.GetUserAsync(new GetUserRequest { UserId = -1 }));
  }

  [Fact]
  public async Task GetUsersAsyncListsTheUsers()
  {
    var (userId, _) = await service.RegisterAsync();

    var (response, status) = await this.Api.GetUsersAsync(new GetUsersRequest());

    Assert.Equal(HttpStatusCode.OK, status);
    // Other tests add users to the same service, so the check only asks whether the new user is in
    // the list.
    Assert.Contains(response.Users, user => user.Id == userId);
  }

  [Fact]
  public async Task CreateNewInviteAsyncReturnsTheInvite()
  {
    var (response, status) = await this.Api.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "http@example.org" });

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.Equal("http@example.org", response.Invite.Email);
    // Confirms that the invite exists on the service, not only in the response.
    Assert.Contains((await service.Service.GetInvitesAsync(new GetInvitesRequest())).Invites, invite => invite.Id == response.Invite.Id);
  }

  [Fact]
  public async Task DeleteInviteAsyncRemovesTheInvite()
  {
    var invite = (await service.Service.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "x@example.org" })).Invite;

    Assert.Equal(HttpStatusCode.OK, await this.Api.DeleteInviteAsync(new DeleteInviteRequest { InviteId = invite.Id }));
    Assert.DoesNotContain((await service.Service.GetInvitesAsync(new GetInvitesRequest())).Invites, i => i.Id == invite.Id);
  }

  [Fact]
  public async Task ChangePasswordAsyncNeedsTheOldPassword()
  {
    var (userId, username) = await service.RegisterAsync("old");

    Assert.Equal(HttpStatusCode.Conflict, await this.Api.ChangePasswordAsync(new ChangePasswordRequest { UserId = userId, OldPassword = "bad", NewPassword = "new" }));
    Assert.Equal(HttpStatusCode.OK, await this.Api.ChangePasswordAsync(new ChangePasswordRequest { UserId = userId, OldPassword = "old", NewPassword = "new" }));
    // The result of this call is unused and nothing is asserted, so the test fails here only if
    // logging in with the new password throws.
    await service.Service.LoginAsync(new LoginRequest { Username = username, Password = "new" });
  }

  [Fact]
  public async Task GetInvitesAsyncListsTheInvites()
  {
    var invite = (await service.Service.CreateNewInviteAsync(new CreateNewInviteRequest { Email = "y@example.org" })).Invite;

    var (response, status) = await this.Api.GetInvitesAsync(new GetInvitesRequest());

    Assert.Equal(HttpStatusCode.OK, status);
    Assert.Contains(response.Invites, i => i.Id == invite.Id);
  }

  [Fact]
  public async Task DeleteActiveSessionAsyncClosesTheSessionOfTheDevice()
  {
    await service.LoginAsync();
    // Takes the last listed session; sessions from earlier tests may also be present, so the check
    // below matches by device id rather than by count.
    var session = (await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions.Last();

    Assert.Equal(HttpStatusCode.OK, await this.Api.DeleteActiveSessionAsync(new DeleteActiveSessionRequest { DeviceId = session.DeviceId }));
    Assert.DoesNotContain((await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions, s => s.DeviceId == session.DeviceId);
  }

  [Fact]
  public async Task GetActiveSessionsAsyncListsTheOpenSessions()
  {
    await service.LoginAsync();
    var expected = (await service.Service.GetActiveSessionsAsync(new GetActiveSessionsRequest())).Sessions.Last();

    var (response, status) = await this.Api.GetActiveSessionsAsync(new GetActiveSessionsRequest());

    Assert.Equal(HttpStatusCode.OK, status);
    // Contains uses protobuf value equality, so every field of the session, timestamps included,
    // must come through the JSON mapping unchanged.
    Assert.Contains(expected, response.Sessions);
  }
}
