namespace DraroRel.Shared.Client.Posts.Comments.Entities;

/// <summary>
/// Comment web api.
/// </summary>
public interface ICommentWebApi
{
}
