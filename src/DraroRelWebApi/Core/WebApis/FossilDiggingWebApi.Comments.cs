namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Client.Posts.Comments.Entities;

public partial class FossilDiggingWebApi : ICommentWebApi
{
  #region ICommentWebApi

  #endregion
}
