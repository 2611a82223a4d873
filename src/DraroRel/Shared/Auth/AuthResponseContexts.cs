namespace DraroRel.Shared.Auth;

using System.Text.Json;
using System.Text.Json.Serialization;
using DraroRel.Proto.Identity;

/// <summary> JSON context of <see cref="LoginResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(LoginResponse))]
public partial class LoginResponseContext : JsonSerializerContext;

/// <summary> JSON context of <see cref="VerifyTokenResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(VerifyTokenResponse))]
public partial class VerifyTokenResponseContext : JsonSerializerContext;

/// <summary> JSON context of <see cref="RenewAuthTokenResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(RenewAuthTokenResponse))]
public partial class RenewAuthTokenResponseContext : JsonSerializerContext;
