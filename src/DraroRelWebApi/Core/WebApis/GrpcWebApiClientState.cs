namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Proto.Identity;

/// <summary>
/// The cache state of a web api accessor: the last request of each cached read, or null where that
/// read has not run.
/// </summary>
public struct GrpcWebApiClientState
{
  /// <summary> Last GetUser request. </summary>
  public GetUserRequest? GetUserRequest { get; set; }

  /// <summary> Last GetUsers request. </summary>
  public GetUsersRequest? GetUsersRequest { get; set; }

  /// <summary> Last GetInvites request. </summary>
  public GetInvitesRequest? GetInvitesRequest { get; set; }

  /// <summary> Last GetActiveSessions request. </summary>
  public GetActiveSessionsRequest? GetActiveSessionsRequest { get; set; }
}
