/*
 * Round-trips hand-written protobuf messages for files, messages and identity through the binary
 * wire format, Clone and MergeFrom. It also checks the identity descriptor and the JSON-style
 * ToString output. Each message is filled with every field next to a near-empty sibling, so both
 * written fields and skipped defaults are covered. AssertRoundTrip holds the shared checks:
 * equality, hash codes, identical bytes, and a size prediction that matches the real output.
 */
namespace DraroRel.Tests;

using DraroRel.Proto.Files;
using DraroRel.Proto.Identity;
using DraroRel.Proto.Messages;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

/// <summary>
/// The hand-written protobuf classes: wire round trip with every field set, and the identity descriptor.
/// </summary>
public class ProtoMessageTests
{
  /// <summary>
  /// One fixed timestamp keeps the Seconds-based expiration and the printed text predictable.
  /// </summary>
  private static readonly Timestamp Created = Timestamp.FromDateTime(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc));

  [Fact]
  public void FilesMessagesSurviveWireRoundTrip()
  {
    AssertRoundTrip(new UploadBadgeImageRequest { ImageData = ByteString.CopyFrom(1, 2, 3), Filename = "badge.png" }, UploadBadgeImageRequest.Parser, m => m.Clone());
    AssertRoundTrip(new UploadBadgeImageResponse { BadgeImageId = "b1", PermanentUrl = "https://files/b1" }, UploadBadgeImageResponse.Parser, m => m.Clone());
    // 300 is above 127, so it encodes as a two-byte varint and exercises multi-byte integer
    // encoding.
    AssertRoundTrip(new GetUserStorageInfoServerRequest { UserId = 300 }, GetUserStorageInfoServerRequest.Parser, m => m.Clone());
    AssertRoundTrip(new GetStickerPackRequest { PackId = "p1" }, GetStickerPackRequest.Parser, m => m.Clone());

    var pack = new StickerPackInfo { Id = "p1", CreatorUserId = 7, CoverStickerId = "s1", Name = "Cats", Description = "d", CreatedAt = Created, StickerCount = 2 };
    var list = new ListStickerPacksResponse { TotalCount = 300 };
    list.Packs.Add(pack);
    // A second element with only Id set checks that repeated entries left mostly at their defaults
    // come back equal.
    list.Packs.Add(new StickerPackInfo { Id = "p2" });
    AssertRoundTrip(list, ListStickerPacksResponse.Parser, m => m.Clone());

    var one = new GetStickerPackResponse { Pack = pack };
    one.Stickers.Add(new StickerInfo { Id = "s1", StickerPackId = "p1", FileId = "f", PreviewFileId = "pf", Emoji = "x", AddedAt = Created, FileUrl = "u", PreviewUrl = "pu" });
    one.Stickers.Add(new StickerInfo { Id = "s2" });
    AssertRoundTrip(one, GetStickerPackResponse.Parser, m => m.Clone());
  }

  [Fact]
  public void SendMessageRequestSurvivesWireRoundTripInEachOneofCase()
  {
    var message = new OutgoingMessage { Text = "hi" };
    message.FilesIds.Add("f1");
    AssertRoundTrip(new SendMessageRequest { ChatId = "c1", Message = message }, SendMessageRequest.Parser, m => m.Clone());
    // Setting UserId instead of ChatId selects the other oneof case, and both cases must round
    // trip with the same message.
    AssertRoundTrip(new SendMessageRequest { UserId = -5, Message = message }, SendMessageRequest.Parser, m => m.Clone());

    // An explicitly set empty chat id is still set, and stays so over the wire.
    var empty = SendMessageRequest.Parser.ParseFrom(new SendMessageRequest { ChatId = "" }.ToByteArray());
    Assert.Equal(SendMessageRequest.SourceIdOneofCase.ChatId, empty.SourceIdCase);
  }

  [Fact]
  public void IdentityMessagesSurviveWireRoundTrip()
  {
    AssertRoundTrip(CreateSessions(), GetActiveSessionsResponse.Parser, m => m.Clone());
    AssertRoundTrip(new GenerateTestTokenRequest { UserId = 42 }, GenerateTestTokenRequest.Parser, m => m.Clone());
  }

  [Fact]
  public void IdentityDescriptorBuildsAndSessionsPrint()
  {
    // Index 22 depends on the order of messages in the identity descriptor, so adding or moving a
    // message there changes which name this finds.
    Assert.Equal("GetActiveSessionsResponse", IdentityApiReflection.Descriptor.MessageTypes[22].Name);
    Assert.Equal("GenerateTestTokenRequest", GenerateTestTokenRequest.Descriptor.Name);

    var text = CreateSessions().ToString();

    Assert.Contains("\"deviceId\": \"device-1\"", text);
    Assert.Contains("\"location\": \"Berlin\"", text);
    // ToString formats through the protobuf JSON formatter, so fields print in camelCase and
    // timestamps print as UTC text ending in Z.
    Assert.Contains("\"createdAt\": \"2026-01-02T03:04:05Z\"", text);
  }

  private static GetActiveSessionsResponse CreateSessions()
  {
    var response = new GetActiveSessionsResponse();
    response.Sessions.Add(new GetActiveSessionsResponse.Types.Session
    {
      Id = 300,
      CreatedAt = Created,
      ExpirationAt = new Timestamp { Seconds = Created.Seconds + 3600 },
      DeviceId = "device-1",
      OriginalName = "phone",
      CustomName = "my phone",
      AppName = "app",
      OperationSystem = "os",
      Location = "Berlin",
    });
    // The sparse second session leaves its timestamps and strings at their defaults.
    response.Sessions.Add(new GetActiveSessionsResponse.Types.Session { Id = 2 });
    return response;
  }

  /// <summary>
  /// Parsed, cloned and merged copies equal the message and write the same bytes. Assert.True keeps
  /// a failure from printing the message: the files and messages descriptors cannot link at run time.
  /// </summary>
  private static void AssertRoundTrip<T>(T message, MessageParser<T> parser, Func<T, T> clone)
    where T : IMessage<T>, new()
  {
    var bytes = message.ToByteArray();
    var parsed = parser.ParseFrom(bytes);
    var merged = new T();
    merged.MergeFrom(message);

    // The parsed, cloned and merged copies are each held to the same three checks.
    foreach (var copy in new[] { parsed, clone(message), merged })
    {
      Assert.True(message.Equals(copy), typeof(T).Name);
      Assert.Equal(message.GetHashCode(), copy.GetHashCode());
      Assert.Equal(bytes, copy.ToByteArray());
    }

    // CalculateSize must predict exactly the number of bytes that ToByteArray wrote.
    Assert.Equal(bytes.Length, message.CalculateSize());
  }
}
