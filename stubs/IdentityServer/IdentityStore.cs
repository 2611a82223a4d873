// Stand-in identity service: not the real sign-in service, an in-memory replacement for trying the
// library against. Every answer is computed from the requests it got.
namespace IdentityServer;

using System.Net;
using DraroRel.Proto.Identity;
using DraroRel.Shared.Exceptions;
using Google.Protobuf.WellKnownTypes;

/// <summary>
/// Users, tokens, sessions and invites, in memory. Each login opens a session with a device id and
/// its own refresh token; logout and revoking the refresh token close it.
/// </summary>
public class IdentityStore
{
  private static readonly TimeSpan SessionLifetime = TimeSpan.FromDays(30);

  private readonly object _gate = new();
  private readonly Dictionary<long, Account> _accounts = [];
  private readonly Dictionary<string, OpenSession> _sessions = [];
  private readonly Dictionary<string, AccessToken> _accessTokens = [];
  private readonly Dictionary<string, Invite> _invites = [];
  private long _lastUserId;
  private long _lastSessionId;

  /// <summary> Registers a user; user name and email are unique. </summary>
  public RegisterResponse Register(RegisterRequest request)
  {
    lock (_gate)
    {
      if (_accounts.Values.Any(a => a.User.Username == request.Username || (request.Email.Length > 0 && a.User.Email == request.Email)))
      {
        throw Conflict(WebApiException.DuplicateUserErrorCode, "A user with this user name or email exists.");
      }

      var user = new User { Id = ++_lastUserId, Username = request.Username, Email = request.Email };
      _accounts[user.Id] = new Account(user, request.Password);
      return new RegisterResponse { UserId = user.Id };
    }
  }

  /// <summary> Logs in by user name and password, opening a session. </summary>
  public LoginResponse Login(LoginRequest request)
  {
    lock (_gate)
    {
      var account = _accounts.Values.FirstOrDefault(a => a.User.Username == request.Username);
      if (account == null || account.Password != request.Password)
      {
        throw Conflict(WebApiException.InvalidUsernameOrPasswordErrorCode, "Wrong user name or password.");
      }

      return this.Open(account);
    }
  }

  /// <summary> Logs in the user whose email the external provider gives, opening a session. </summary>
  public LoginResponse ExternalLogin(ExternalLoginRequest request)
  {
    lock (_gate)
    {
      var account = _accounts.Values.FirstOrDefault(a => a.User.Email == request.Email)
        ?? throw Conflict(WebApiException.UserNotLinkedErrorCode, $"No user is linked with {request.Provider} login {request.Email}.");
      return this.Open(account);
    }
  }

  /// <summary> Closes the session of the refresh token. </summary>
  public Empty Logout(LogoutRequest request) => this.Close(request.RefreshToken);

  /// <summary> Closes the session of the refresh token. </summary>
  public Empty RevokeToken(RevokeTokenRequest request) => this.Close(request.RefreshToken);

  /// <summary> Whose the access token is; an unknown token or one of a closed session is refused. </summary>
  public VerifyTokenResponse VerifyToken(VerifyTokenRequest request)
  {
    lock (_gate)
    {
      if (!_accessTokens.TryGetValue(request.AccessToken, out var token) || token.Session is { Closed: true })
      {
        throw Unauthorized();
      }

      return new VerifyTokenResponse { Valid = true, UserId = token.UserId };
    }
  }

  /// <summary> A new access token for the session of an open refresh token. </summary>
  public RenewAuthTokenResponse RenewAuthToken(RenewAuthTokenRequest request)
  {
    lock (_gate)
    {
      var session = this.OpenSessionOf(request.RefreshToken);
      return new RenewAuthTokenResponse { AccessToken = this.IssueAccessToken(session.UserId, session) };
    }
  }

  /// <summary> Sets the user's names. </summary>
  public Empty UpdateUser(UpdateUserRequest request) => this.Change(request.UserId, user =>
  {
    user.FirstName = request.FirstName;
    user.LastName = request.LastName;
  });

  /// <summary> Sets the user's logo. </summary>
  public Empty UpdateUserLogo(UpdateUserLogoRequest request) => this.Change(request.UserId, user => user.LogoUrl = request.LogoUrl);

  /// <summary> Clears the user's logo. </summary>
  public Empty ClearUserLogo(ClearUserLogoRequest request) => this.Change(request.UserId, user => user.LogoUrl = "");

  /// <summary> Changes the password, given the old one. </summary>
  public Empty ChangePassword(ChangePasswordRequest request)
  {
    lock (_gate)
    {
      var account = this.Find(request.UserId);
      if (account.Password != request.OldPassword)
      {
        throw Conflict(WebApiException.InvalidUsernameOrPasswordErrorCode, "Wrong password.");
      }

      account.Password = request.NewPassword;
      return new Empty();
    }
  }

  /// <summary> One user. </summary>
  public GetUserResponse GetUser(GetUserRequest request)
  {
    lock (_gate)
    {
      return new GetUserResponse { User = this.Find(request.UserId).User.Clone() };
    }
  }

  /// <summary> All users, by id. </summary>
  public GetUsersResponse GetUsers(GetUsersRequest request)
  {
    lock (_gate)
    {
      var response = new GetUsersResponse();
      response.Users.Add(_accounts.Values.OrderBy(a => a.User.Id).Select(a => a.User.Clone()));
      return response;
    }
  }

  /// <summary> A new invite for the email. </summary>
  public CreateNewInviteResponse CreateNewInvite(CreateNewInviteRequest request)
  {
    lock (_gate)
    {
      var invite = new Invite { Id = Guid.NewGuid().ToString("N"), Email = request.Email };
      _invites[invite.Id] = invite;
      return new CreateNewInviteResponse { Invite = invite.Clone() };
    }
  }

  /// <summary> Deletes an invite. </summary>
  public Empty DeleteInvite(DeleteInviteRequest request)
  {
    lock (_gate)
    {
      _invites.Remove(request.InviteId);
      return new Empty();
    }
  }

  /// <summary> All invites. </summary>
  public GetInvitesResponse GetInvites(GetInvitesRequest request)
  {
    lock (_gate)
    {
      var response = new GetInvitesResponse();
      response.Invites.Add(_invites.Values.Select(i => i.Clone()));
      return response;
    }
  }

  /// <summary> Closes the open session of the device. </summary>
  public Empty DeleteActiveSession(DeleteActiveSessionRequest request)
  {
    lock (_gate)
    {
      foreach (var session in _sessions.Values.Where(s => s.DeviceId == request.DeviceId))
      {
        session.Closed = true;
      }

      return new Empty();
    }
  }

  /// <summary> The open sessions, oldest first. </summary>
  public GetActiveSessionsResponse GetActiveSessions(GetActiveSessionsRequest request)
  {
    lock (_gate)
    {
      var response = new GetActiveSessionsResponse();
      response.Sessions.Add(_sessions.Values.Where(s => !s.Closed).OrderBy(s => s.Id).Select(s => new GetActiveSessionsResponse.Types.Session
      {
        Id = s.Id,
        CreatedAt = Timestamp.FromDateTime(s.CreatedAt),
        ExpirationAt = Timestamp.FromDateTime(s.CreatedAt + SessionLifetime),
        DeviceId = s.DeviceId,
        OriginalName = _accounts[s.UserId].User.Username,
      }));
      return response;
    }
  }

  /// <summary> An access token of the user that belongs to no session. </summary>
  public GenerateTestTokenResponse GenerateTestToken(GenerateTestTokenRequest request)
  {
    lock (_gate)
    {
      return new GenerateTestTokenResponse { Token = this.IssueAccessToken(this.Find(request.UserId).User.Id, null) };
    }
  }

  private static IdentityError Conflict(string errorCode, string message) => new(HttpStatusCode.Conflict, errorCode, message);

  private static IdentityError Unauthorized() => new(HttpStatusCode.Unauthorized, "WebApi_YourAuthenticationTokenHasBeenExpired", "Unknown or revoked token.");

  private Account Find(long userId)
  {
    return _accounts.TryGetValue(userId, out var account)
      ? account
      : throw Conflict(WebApiException.UserNotFoundErrorCode, $"No user {userId}.");
  }

  private Empty Change(long userId, Action<User> change)
  {
    lock (_gate)
    {
      change(this.Find(userId).User);
      return new Empty();
    }
  }

  private LoginResponse Open(Account account)
  {
    var session = new OpenSession(++_lastSessionId, account.User.Id, Guid.NewGuid().ToString("N"), DateTime.UtcNow);
    _sessions[session.RefreshToken] = session;
    return new LoginResponse { AccessToken = this.IssueAccessToken(account.User.Id, session), RefreshToken = session.RefreshToken };
  }

  private Empty Close(string refreshToken)
  {
    lock (_gate)
    {
      this.OpenSessionOf(refreshToken).Closed = true;
      return new Empty();
    }
  }

  private OpenSession OpenSessionOf(string refreshToken)
  {
    return _sessions.TryGetValue(refreshToken, out var session) && !session.Closed ? session : throw Unauthorized();
  }

  private string IssueAccessToken(long userId, OpenSession? session)
  {
    var token = Guid.NewGuid().ToString("N");
    _accessTokens[token] = new AccessToken(userId, session);
    return token;
  }

  private sealed class Account(User user, string password)
  {
    public User User { get; } = user;

    public string Password { get; set; } = password;
  }

  private sealed class OpenSession(long id, long userId, string deviceId, DateTime createdAt)
  {
    public long Id { get; } = id;

    public long UserId { get; } = userId;

    public string DeviceId { get; } = deviceId;

    public DateTime CreatedAt { get; } = createdAt;

    public string RefreshToken { get; } = Guid.NewGuid().ToString("N");

    public bool Closed { get; set; }
  }

  private sealed record AccessToken(long UserId, OpenSession? Session);
}
