namespace DraroRelWebApi.Core.WebApis;

/// <summary>
/// Reads the cache state of a web api accessor.
/// </summary>
public class WebApiCacheHelper
{
  /// <summary> Whether the selected read has its request recorded in the cache state. </summary>
  public bool IsInCache<TRequest>(GrpcWebApiClientState state, Func<GrpcWebApiClientState, TRequest?> selector)
    where TRequest : class
  {
    return selector(state) is not null;
  }
}
