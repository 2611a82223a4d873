namespace DraroRelWebApi.Core.WebApis;

/// <summary>
/// Keys of the cache services the web api accessors take.
/// </summary>
public enum WebApiCacheUsage
{
  /// <summary> Long-lived cache, shared between instances. </summary>
  LongTermDistributed,
}
