namespace DraroRel.Shared.Client.Posts.Attachments.Entities;

/// <summary>
/// Attachment web api.
/// </summary>
public interface IAttachmentWebApi
{
}
