/*
 * Defines three protobuf messages that are encoded and decoded by hand: a list response holding
 * repeated pack entries plus a count, a request holding one string id, and a response holding an
 * optional pack plus repeated stickers. Each class follows the same cycle. CalculateSize predicts
 * the byte count, InternalWriteTo emits the set fields in field-number order, and
 * InternalMergeFrom reads tags and dispatches on them. Tags that no case matches are kept in
 * _unknownFields and written back out, so a message carrying newer fields survives a
 * parse-and-write round trip.
 */
namespace DraroRel.Proto.Files;

using global::System.Diagnostics;
using global::Google.Protobuf;
using global::Google.Protobuf.Collections;
using global::Google.Protobuf.Reflection;

[DebuggerDisplay("{ToString(),nq}")]
public sealed class ListStickerPacksResponse : IMessage<ListStickerPacksResponse>, IEquatable<ListStickerPacksResponse>, IDeepCloneable<ListStickerPacksResponse>, IBufferMessage
{
    public const int PacksFieldNumber = 1;
    public const int TotalCountFieldNumber = 2;

    private static readonly MessageParser<ListStickerPacksResponse> _parser = new(() => new ListStickerPacksResponse());
    /// <summary>
    /// The tag value 10 is (field 1 &lt;&lt; 3) | wire type 2, a length-delimited entry, so each
    /// pack is written as its own tagged, length-prefixed record.
    /// </summary>
    private static readonly FieldCodec<StickerPackInfo> _repeated_packs_codec = FieldCodec.ForMessage(10u, StickerPackInfo.Parser);

    private UnknownFieldSet? _unknownFields;
    private readonly RepeatedField<StickerPackInfo> packs_ = new();
    private int totalCount_;

    public static MessageParser<ListStickerPacksResponse> Parser => _parser;
    /// <summary>
    /// The index is this message's position in FilesApiReflection's descriptor list, so it must
    /// follow the declaration order there.
    /// </summary>
    public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[27];
    MessageDescriptor IMessage.Descriptor => Descriptor;

    public ListStickerPacksResponse() { }

    /// <summary>
    /// The list is cloned rather than shared, so adding to the copy's Packs leaves the original
    /// unchanged.
    /// </summary>
    public ListStickerPacksResponse(ListStickerPacksResponse other) : this()
    {
        packs_ = other.packs_.Clone();
        totalCount_ = other.totalCount_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public RepeatedField<StickerPackInfo> Packs => packs_;

    public int TotalCount
    {
        get => totalCount_;
        set => totalCount_ = value;
    }

    public ListStickerPacksResponse Clone() => new(this);

    public override bool Equals(object? other) => Equals(other as ListStickerPacksResponse);

    /// <summary>
    /// Packs compare element by element in order, so the same packs in a different order are not
    /// equal.
    /// </summary>
    public bool Equals(ListStickerPacksResponse? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(other, this)) return true;
        if (!packs_.Equals(other.packs_)) return false;
        if (TotalCount != other.TotalCount) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        var hash = 1;
        hash ^= packs_.GetHashCode();
        // A zero count adds nothing to the hash, just as zero is never written, so the hash only
        // reflects values that would be serialized.
        if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        packs_.WriteTo(ref output, _repeated_packs_codec);
        // Raw tag 16 is (field 2 << 3) | wire type 0, a varint. A zero count is skipped entirely,
        // so a parsed message cannot tell an explicit 0 apart from an absent field.
        if (TotalCount != 0) { output.WriteRawTag(16); output.WriteInt32(TotalCount); }
        _unknownFields?.WriteTo(ref output);
    }

    public int CalculateSize()
    {
        var size = packs_.CalculateSize(_repeated_packs_codec);
        // The tag takes 1 byte because field numbers below 16 fit in one tag byte. For example,
        // TotalCount = 300 needs a 2-byte varint, so the field costs 3 bytes, while a negative
        // value needs 10.
        if (TotalCount != 0) size += 1 + CodedOutputStream.ComputeInt32Size(TotalCount);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    public void MergeFrom(ListStickerPacksResponse other)
    {
        if (other is null) return;
        // Packs from the other message are appended after the existing ones. TotalCount is
        // replaced only by a nonzero value, so a merge can never reset it to 0.
        packs_.Add(other.packs_);
        if (other.TotalCount != 0) TotalCount = other.TotalCount;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            // Wire type 4 marks the end of a group. Returning here leaves that tag to the caller
            // that is parsing the enclosing group.
            if ((tag & 7) == 4) return;
            switch (tag)
            {
                case 10:
                    // AddEntriesFrom reads one length-prefixed pack per tag occurrence, so packs
                    // spread across the stream accumulate in arrival order.
                    packs_.AddEntriesFrom(ref input, _repeated_packs_codec);
                    break;
                case 16:
                    TotalCount = input.ReadInt32();
                    break;
                default:
                    // Unrecognised fields are skipped by their wire type and stored, which lets
                    // WriteTo reproduce them unchanged.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}

[DebuggerDisplay("{ToString(),nq}")]
public sealed class GetStickerPackRequest : IMessage<GetStickerPackRequest>, IEquatable<GetStickerPackRequest>, IDeepCloneable<GetStickerPackRequest>, IBufferMessage
{
    public const int PackIdFieldNumber = 1;

    private static readonly MessageParser<GetStickerPackRequest> _parser = new(() => new GetStickerPackRequest());

    private UnknownFieldSet? _unknownFields;
    private string packId_ = "";

    public static MessageParser<GetStickerPackRequest> Parser => _parser;
    public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[28];
    MessageDescriptor IMessage.Descriptor => Descriptor;

    public GetStickerPackRequest() { }

    public GetStickerPackRequest(GetStickerPackRequest other) : this()
    {
        packId_ = other.packId_;
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public string PackId
    {
        get => packId_;
        // CheckNotNull throws on null, so packId_ is never null, and the Length tests below can
        // rely on that.
        set => packId_ = ProtoPreconditions.CheckNotNull(value, nameof(value));
    }

    public GetStickerPackRequest Clone() => new(this);

    public override bool Equals(object? other) => Equals(other as GetStickerPackRequest);

    public bool Equals(GetStickerPackRequest? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(other, this)) return true;
        if (PackId != other.PackId) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        var hash = 1;
        // An empty id contributes nothing, matching the rule that an empty id is not written.
        if (PackId.Length != 0) hash ^= PackId.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // The id is written only when it is non-empty, with raw tag 10, which is field 1 as a
        // length-delimited string.
        if (PackId.Length != 0) { output.WriteRawTag(10); output.WriteString(PackId); }
        _unknownFields?.WriteTo(ref output);
    }

    public int CalculateSize()
    {
        // This adds the one tag byte to the length-prefixed UTF-8 size. For example, the id "abc"
        // costs 1 + 1 + 3 = 5 bytes.
        var size = PackId.Length == 0 ? 0 : 1 + CodedOutputStream.ComputeStringSize(PackId);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    public void MergeFrom(GetStickerPackRequest other)
    {
        if (other is null) return;
        // An empty id in the other message leaves this one unchanged, so a merge cannot clear an
        // id.
        if (other.PackId.Length != 0) PackId = other.PackId;
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4) return;
            switch (tag)
            {
                // If field 1 appears more than once, the last value read wins.
                case 10: PackId = input.ReadString(); break;
                default: _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input); break;
            }
        }
    }
}

[DebuggerDisplay("{ToString(),nq}")]
public sealed class GetStickerPackResponse : IMessage<GetStickerPackResponse>, IEquatable<GetStickerPackResponse>, IDeepCloneable<GetStickerPackResponse>, IBufferMessage
{
    public const int PackFieldNumber = 1;
    public const int StickersFieldNumber = 2;

    private static readonly MessageParser<GetStickerPackResponse> _parser = new(() => new GetStickerPackResponse());
    /// <summary>
    /// Raw tag 18 is (field 2 &lt;&lt; 3) | wire type 2, one length-delimited sticker per entry.
    /// </summary>
    private static readonly FieldCodec<StickerInfo> _repeated_stickers_codec = FieldCodec.ForMessage(18u, StickerInfo.Parser);

    private UnknownFieldSet? _unknownFields;
    private StickerPackInfo? pack_;
    private readonly RepeatedField<StickerInfo> stickers_ = new();

    public static MessageParser<GetStickerPackResponse> Parser => _parser;
    public static MessageDescriptor Descriptor => FilesApiReflection.Descriptor.MessageTypes[29];
    MessageDescriptor IMessage.Descriptor => Descriptor;

    public GetStickerPackResponse() { }

    public GetStickerPackResponse(GetStickerPackResponse other) : this()
    {
        // Pack is cloned when present, so the copy can be edited without changing the original's
        // pack. A null pack stays null.
        pack_ = other.pack_?.Clone();
        stickers_ = other.stickers_.Clone();
        _unknownFields = UnknownFieldSet.Clone(other._unknownFields);
    }

    public StickerPackInfo? Pack
    {
        get => pack_;
        set => pack_ = value;
    }

    public RepeatedField<StickerInfo> Stickers => stickers_;

    public GetStickerPackResponse Clone() => new(this);

    public override bool Equals(object? other) => Equals(other as GetStickerPackResponse);

    public bool Equals(GetStickerPackResponse? other)
    {
        if (other is null) return false;
        if (ReferenceEquals(other, this)) return true;
        // Packs are compared by value through StickerPackInfo's Equals. Two null packs count as
        // equal.
        if (!Equals(Pack, other.Pack)) return false;
        if (!stickers_.Equals(other.stickers_)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode()
    {
        var hash = 1;
        if (pack_ is not null) hash ^= pack_.GetHashCode();
        hash ^= stickers_.GetHashCode();
        if (_unknownFields is not null) hash ^= _unknownFields.GetHashCode();
        return hash;
    }

    public override string ToString() => JsonFormatter.ToDiagnosticString(this);

    public void WriteTo(CodedOutputStream output) => output.WriteRawMessage(this);

    void IBufferMessage.InternalWriteTo(ref WriteContext output)
    {
        // A null pack means the field is absent and nothing is written. An empty but non-null pack
        // is still written as tag 10 with length 0.
        if (pack_ is not null) { output.WriteRawTag(10); output.WriteMessage(pack_); }
        stickers_.WriteTo(ref output, _repeated_stickers_codec);
        _unknownFields?.WriteTo(ref output);
    }

    public int CalculateSize()
    {
        // ComputeMessageSize includes the length prefix of the nested pack, and the extra 1 is its
        // tag byte.
        var size = pack_ is null ? 0 : 1 + CodedOutputStream.ComputeMessageSize(pack_);
        size += stickers_.CalculateSize(_repeated_stickers_codec);
        if (_unknownFields is not null) size += _unknownFields.CalculateSize();
        return size;
    }

    public void MergeFrom(GetStickerPackResponse other)
    {
        if (other is null) return;
        // The other pack is merged field by field into this one rather than replacing it. A new
        // pack is created first if this message has none.
        if (other.pack_ is not null) { pack_ ??= new StickerPackInfo(); pack_.MergeFrom(other.pack_); }
        // Stickers from the other message are appended after the existing ones.
        stickers_.Add(other.stickers_);
        _unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(CodedInputStream input) => input.ReadRawMessage(this);

    void IBufferMessage.InternalMergeFrom(ref ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            if ((tag & 7) == 4) return;
            switch (tag)
            {
                case 10:
                    // A repeated field 1 merges into the pack already read instead of replacing
                    // it, which follows protobuf's rule for singular message fields.
                    pack_ ??= new StickerPackInfo();
                    input.ReadMessage(pack_);
                    break;
                case 18:
                    // Each occurrence of tag 18 appends one sticker, so the order on the wire is
                    // kept.
                    stickers_.AddEntriesFrom(ref input, _repeated_stickers_codec);
                    break;
                default:
                    // Any tag other than 10 or 18, including field 2 sent with a different wire
                    // type, ends up here and is preserved as an unknown field.
                    _unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
            }
        }
    }
}
