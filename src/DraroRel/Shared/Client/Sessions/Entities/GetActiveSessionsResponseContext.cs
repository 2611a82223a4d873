namespace DraroRel.Shared.Client.Sessions.Entities;

using System.Text.Json;
using System.Text.Json.Serialization;
using DraroRel.Proto.Identity;

/// <summary> JSON context of <see cref="GetActiveSessionsResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(GetActiveSessionsResponse))]
public partial class GetActiveSessionsResponseContext : JsonSerializerContext;
