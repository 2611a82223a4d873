/*
 * Declares an otherwise empty interface whose nested IUnboundEndpoints contract holds a single
 * operation.
 */
namespace DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;

/// <summary>
/// Pseudo-Interface for an example client library.
/// </summary>
public interface IStubWebApi
{
  // ====================

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  public interface IUnboundEndpoints
  {
    /// <summary>
    /// The token is required here and has no default value.
    /// </summary>
    Task StubAsync(CancellationToken ct);
  }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
