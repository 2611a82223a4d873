/*
 * Defines the gRPC contract of the identity service by hand and gives it a typed client. There are
 * eighteen unary method descriptors under one service name. Each pairs a request and a response
 * message type with marshallers that write via ToByteArray and read via the message's own parser.
 * IdentityApiClient sends every call through its CallInvoker with the matching descriptor. Any
 * server that binds the same descriptors therefore agrees with it on the wire path
 * "/{ServiceName}/{name}" and on the message formats. The descriptors are static readonly fields,
 * built once when the class is first used; Create reads only the constant ServiceName, so the
 * order in which the fields are declared does not matter.
 */
namespace DraroRel.Versions.v1;

using DraroRel.Proto.Identity;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

/// <summary>
/// The v1 identity service: one unary <see cref="Method{TRequest, TResponse}"/> per call, marshalled
/// through each message's parser. The client below and the service that binds them share these.
/// Calls without a response body answer <see cref="Empty"/>.
/// </summary>
public static class IdentityApi
{
  /// <summary> Full name of the service. </summary>
  public const string ServiceName = "drarorel.identity.v1.IdentityApi";

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  /// <summary>
  /// The method name becomes part of the wire path, for example
  /// "/drarorel.identity.v1.IdentityApi/Register". Changing any of these strings means a server
  /// bound under the old name answers Unimplemented.
  /// </summary>
  public static readonly Method<RegisterRequest, RegisterResponse> Register = Create("Register", RegisterRequest.Parser, RegisterResponse.Parser);
  public static readonly Method<LoginRequest, LoginResponse> Login = Create("Login", LoginRequest.Parser, LoginResponse.Parser);
  /// <summary>
  /// Calls that return nothing use Empty, which serializes to zero bytes; Empty.Parser turns an
  /// empty body back into an Empty message.
  /// </summary>
  public static readonly Method<LogoutRequest, Empty> Logout = Create("Logout", LogoutRequest.Parser, Empty.Parser);
  public static readonly Method<VerifyTokenRequest, VerifyTokenResponse> VerifyToken = Create("VerifyToken", VerifyTokenRequest.Parser, VerifyTokenResponse.Parser);
  public static readonly Method<RevokeTokenRequest, Empty> RevokeToken = Create("RevokeToken", RevokeTokenRequest.Parser, Empty.Parser);
  public static readonly Method<RenewAuthTokenRequest, RenewAuthTokenResponse> RenewAuthToken = Create("RenewAuthToken", RenewAuthTokenRequest.Parser, RenewAuthTokenResponse.Parser);
  public static readonly Method<UpdateUserRequest, Empty> UpdateUser = Create("UpdateUser", UpdateUserRequest.Parser, Empty.Parser);
  public static readonly Method<UpdateUserLogoRequest, Empty> UpdateUserLogo = Create("UpdateUserLogo", UpdateUserLogoRequest.Parser, Empty.Parser);
  public static readonly Method<ClearUserLogoRequest, Empty> ClearUserLogo = Create("ClearUserLogo", ClearUserLogoRequest.Parser, Empty.Parser);
  /// <summary>
  /// Each response is parsed into a new message object on every call; any reuse of an answer has to
  /// come from a cache above this client.
  /// </summary>
  public static readonly Method<GetUserRequest, GetUserResponse> GetUser = Create("GetUser", GetUserRequest.Parser, GetUserResponse.Parser);
  public static readonly Method<GetUsersRequest, GetUsersResponse> GetUsers = Create("GetUsers", GetUsersRequest.Parser, GetUsersResponse.Parser);
  public static readonly Method<CreateNewInviteRequest, CreateNewInviteResponse> CreateNewInvite = Create("CreateNewInvite", CreateNewInviteRequest.Parser, CreateNewInviteResponse.Parser);
  public static readonly Method<DeleteInviteRequest, Empty> DeleteInvite = Create("DeleteInvite", DeleteInviteRequest.Parser, Empty.Parser);
  public static readonly Method<ChangePasswordRequest, Empty> ChangePassword = Create("ChangePassword", ChangePasswordRequest.Parser, Empty.Parser);
  public static readonly Method<GetInvitesRequest, GetInvitesResponse> GetInvites = Create("GetInvites", GetInvitesRequest.Parser, GetInvitesResponse.Parser);
  public static readonly Method<DeleteActiveSessionRequest, Empty> DeleteActiveSession = Create("DeleteActiveSession", DeleteActiveSessionRequest.Parser, Empty.Parser);
  public static readonly Method<GetActiveSessionsRequest, GetActiveSessionsResponse> GetActiveSessions = Create("GetActiveSessions", GetActiveSessionsRequest.Parser, GetActiveSessionsResponse.Parser);
  /// <summary>
  /// Like the other seventeen, this is unary: the client must invoke it with AsyncUnaryCall, which
  /// is what Call does.
  /// </summary>
  public static readonly Method<GenerateTestTokenRequest, GenerateTestTokenResponse> GenerateTestToken = Create("GenerateTestToken", GenerateTestTokenRequest.Parser, GenerateTestTokenResponse.Parser);
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

  /// <summary>
  /// The IMessage constraint makes ToByteArray available on the message. Each marshaller writes a
  /// whole message into one byte array and reads it back with the parser's ParseFrom, which throws
  /// InvalidProtocolBufferException on malformed bytes.
  /// </summary>
  private static Method<TRequest, TResponse> Create<TRequest, TResponse>(string name, MessageParser<TRequest> requestParser, MessageParser<TResponse> responseParser)
    where TRequest : class, IMessage<TRequest>
    where TResponse : class, IMessage<TResponse>
  {
    // MethodType.Unary means one request and one response per call, with no streaming in either
    // direction.
    return new Method<TRequest, TResponse>(
      MethodType.Unary,
      ServiceName,
      name,
      Marshallers.Create<TRequest>(message => message.ToByteArray(), requestParser.ParseFrom),
      Marshallers.Create<TResponse>(message => message.ToByteArray(), responseParser.ParseFrom));
  }

  /// <summary>
  /// Client of the v1 identity service.
  /// </summary>
  public class IdentityApiClient : ClientBase<IdentityApiClient>
  {
    /// <summary> Initializes a new instance of the <see cref="IdentityApiClient"/> class over a channel. </summary>
    public IdentityApiClient(ChannelBase channel)
      : base(channel)
    {
    }

    /// <summary> Initializes a new instance of the <see cref="IdentityApiClient"/> class from a configuration. </summary>
    protected IdentityApiClient(ClientBaseConfiguration configuration)
      : base(configuration)
    {
    }

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// The returned AsyncUnaryCall can be awaited directly for the response. Its ResponseAsync
    /// property gives the same result as a plain Task, which is what a Func&lt;Task&gt; needs.
    /// Cancelling the token ends the call with an RpcException whose status is Cancelled.
    /// </summary>
    public AsyncUnaryCall<RegisterResponse> RegisterAsync(RegisterRequest request, CancellationToken cancellationToken = default) => this.Call(Register, request, cancellationToken);

    public AsyncUnaryCall<LoginResponse> LoginAsync(LoginRequest request, CancellationToken cancellationToken = default) => this.Call(Login, request, cancellationToken);

    public AsyncUnaryCall<Empty> LogoutAsync(LogoutRequest request, CancellationToken cancellationToken = default) => this.Call(Logout, request, cancellationToken);

    public AsyncUnaryCall<VerifyTokenResponse> VerifyTokenAsync(VerifyTokenRequest request, CancellationToken cancellationToken = default) => this.Call(VerifyToken, request, cancellationToken);

    public AsyncUnaryCall<Empty> RevokeTokenAsync(RevokeTokenRequest request, CancellationToken cancellationToken = default) => this.Call(RevokeToken, request, cancellationToken);

    public AsyncUnaryCall<RenewAuthTokenResponse> RenewAuthTokenAsync(RenewAuthTokenRequest request, CancellationToken cancellationToken = default) => this.Call(RenewAuthToken, request, cancellationToken);

    public AsyncUnaryCall<Empty> UpdateUserAsync(UpdateUserRequest request, CancellationToken cancellationToken = default) => this.Call(UpdateUser, request, cancellationToken);

    public AsyncUnaryCall<Empty> UpdateUserLogoAsync(UpdateUserLogoRequest request, CancellationToken cancellationToken = default) => this.Call(UpdateUserLogo, request, cancellationToken);

    public AsyncUnaryCall<Empty> ClearUserLogoAsync(ClearUserLogoRequest request, CancellationToken cancellationToken = default) => this.Call(ClearUserLogo, request, cancellationToken);

    /// <summary>
    /// The other methods follow the same pattern: each forwards the request with its matching
    /// descriptor, so a wrong descriptor would send the request under another call's path.
    /// </summary>
    public AsyncUnaryCall<GetUserResponse> GetUserAsync(GetUserRequest request, CancellationToken cancellationToken = default) => this.Call(GetUser, request, cancellationToken);

    public AsyncUnaryCall<GetUsersResponse> GetUsersAsync(GetUsersRequest request, CancellationToken cancellationToken = default) => this.Call(GetUsers, request, cancellationToken);

    public AsyncUnaryCall<CreateNewInviteResponse> CreateNewInviteAsync(CreateNewInviteRequest request, CancellationToken cancellationToken = default) => this.Call(CreateNewInvite, request, cancellationToken);

    public AsyncUnaryCall<Empty> DeleteInviteAsync(DeleteInviteRequest request, CancellationToken cancellationToken = default) => this.Call(DeleteInvite, request, cancellationToken);

    public AsyncUnaryCall<Empty> ChangePasswordAsync(ChangePasswordRequest request, CancellationToken cancellationToken = default) => this.Call(ChangePassword, request, cancellationToken);

    public AsyncUnaryCall<GetInvitesResponse> GetInvitesAsync(GetInvitesRequest request, CancellationToken cancellationToken = default) => this.Call(GetInvites, request, cancellationToken);

    public AsyncUnaryCall<Empty> DeleteActiveSessionAsync(DeleteActiveSessionRequest request, CancellationToken cancellationToken = default) => this.Call(DeleteActiveSession, request, cancellationToken);

    public AsyncUnaryCall<GetActiveSessionsResponse> GetActiveSessionsAsync(GetActiveSessionsRequest request, CancellationToken cancellationToken = default) => this.Call(GetActiveSessions, request, cancellationToken);

    public AsyncUnaryCall<GenerateTestTokenResponse> GenerateTestTokenAsync(GenerateTestTokenRequest request, CancellationToken cancellationToken = default) => this.Call(GenerateTestToken, request, cancellationToken);

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    /// <inheritdoc />
    protected override IdentityApiClient NewInstance(ClientBaseConfiguration configuration)
    {
      // ClientBase uses this, for example from WithHost, to make a copy of the client with a
      // changed configuration.
      return new IdentityApiClient(configuration);
    }

    /// <summary>
    /// All the typed methods funnel through here, so call options are set in one place.
    /// </summary>
    private AsyncUnaryCall<TResponse> Call<TRequest, TResponse>(Method<TRequest, TResponse> method, TRequest request, CancellationToken cancellationToken)
      where TRequest : class
      where TResponse : class
    {
      // The host is null, so the channel's own target decides where the call goes. CallOptions
      // carries only the cancellation token, with no deadline and no headers, so a call waits
      // until it is answered or cancelled.
      return this.CallInvoker.AsyncUnaryCall(method, null, new CallOptions(cancellationToken: cancellationToken), request);
    }
  }
}
