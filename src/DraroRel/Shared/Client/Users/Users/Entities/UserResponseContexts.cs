namespace DraroRel.Shared.Client.Users.Users.Entities;

using System.Text.Json;
using System.Text.Json.Serialization;
using DraroRel.Proto.Identity;

/// <summary> JSON context of <see cref="GetUserResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(GetUserResponse))]
public partial class GetUserResponseContext : JsonSerializerContext;

/// <summary> JSON context of <see cref="GetUsersResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(GetUsersResponse))]
public partial class GetUsersResponseContext : JsonSerializerContext;

/// <summary> JSON context of <see cref="CreateNewInviteResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(CreateNewInviteResponse))]
public partial class CreateNewInviteResponseContext : JsonSerializerContext;

/// <summary> JSON context of <see cref="GetInvitesResponse"/>. </summary>
[JsonSourceGenerationOptions(JsonSerializerDefaults.Web, PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate)]
[JsonSerializable(typeof(GetInvitesResponse))]
public partial class GetInvitesResponseContext : JsonSerializerContext;
