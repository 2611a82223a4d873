namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Client.Fossils.Categories.Entities;

public partial class FossilDiggingWebApi : ICategoryWebApi
{
}
