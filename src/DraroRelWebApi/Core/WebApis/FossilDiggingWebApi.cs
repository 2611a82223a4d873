namespace DraroRelWebApi.Core.WebApis;

using DraroRel.Shared.Client.Posts.Attachments.Entities;
using System.IO.Compression;


public partial class FossilDiggingWebApi : IAttachmentWebApi
{
}
