/*
 * Server-side IStubWebApi that passes the keyed long-term distributed cache manager to WebApiBase
 * and stores the injected IUnboundEndpoints; it declares no other members.
 */
namespace DraroRelWebApi.Core.WebApis;
using DraroRel.Shared.Exceptions;
using DraroRel.Versions.v1;
using DraroRel.Proto.Identity;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Microsoft.AspNetCore.Antiforgery;
using Microsoft.Extensions.DependencyInjection;

/// <summary>
/// Server-side implementation of <see cref="IStubWebApi"/>.
/// </summary>
public class StubWebApi : WebApiBase, IStubWebApi
{
  private readonly IStubWebApi.IUnboundEndpoints _unbound;

  // ====================
  
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
  public StubWebApi(
    [FromKeyedServices(WebApiCacheUsage.LongTermDistributed)] MyNet.Caching.Interfaces.ICacheManager cache,
    IStubWebApi.IUnboundEndpoints unbound)
    : base(cache)
  {
    // Stores the endpoints the container supplied for this instance.
    _unbound = unbound;
  }

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
}
