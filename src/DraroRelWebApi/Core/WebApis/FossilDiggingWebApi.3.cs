namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Client.Posts.Comments.Entities;
using DraroRel.Shared.Client.Posts.Posts.Entities;

public partial class FossilDiggingWebApi : ICommentWebApi
{
  #region ICommentWebApi

  #endregion
}
