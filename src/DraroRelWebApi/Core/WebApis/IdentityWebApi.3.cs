namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Client.Users.Sessions.Entities;
using DraroRelWebApi.Core.Domains.References.Interfaces.WebApis;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

public partial class IdentityWebApi : IIdentityWebApi
{
}
