namespace DraroRel.Shared.Auth.Web;

using System.Text.Json;
using DraroRel.Proto.Identity;

/// <summary>
/// What a login post carries beside its request: who logs in and the password. It is sent as the
/// <see cref="HeaderName"/> header, base64 of its JSON, and only ever built by the login calls.
/// </summary>
/// <param name="Login">User name or email.</param>
/// <param name="Password">Password.</param>
public sealed record CaptchaContext(string Login, string Password)
{
  /// <summary> Header that carries the context. </summary>
  public const string HeaderName = "X-Captcha-Context";

  /// <summary> The header value: base64 of the context's JSON. </summary>
  public string ToHeaderValue() => Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(this, JsonSerializerOptions.Web));
}

/// <summary>
/// Builds the captcha context of a login request.
/// </summary>
public static class CaptchaContextExtensions
{
  /// <summary> Captcha context of a login. </summary>
  public static CaptchaContext CreateCaptchaContext(this LoginRequest request, string password) => new(request.Username, password);

  /// <summary> Captcha context of an external login. </summary>
  public static CaptchaContext CreateCaptchaContext(this ExternalLoginRequest request, string password) => new(request.Email, password);
}
