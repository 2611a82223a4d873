/*
 * Protocol Buffers message classes for the identity API. One is a response that carries a list of
 * active sessions, each session holding an id, two timestamps and six strings. The other is a
 * request that carries one user id. Every class reads through Parser or
 * MergeFrom(CodedInputStream), which hand the input to InternalMergeFrom to dispatch on wire tags,
 * and writes through WriteTo, which ends in InternalWriteTo. CalculateSize counts the same bytes
 * that InternalWriteTo emits, so the two must change together. Fields left at their default (0,
 * empty string, null timestamp) are neither written nor hashed, and tags a class does not know are
 * kept in _unknownFields and written back after the known fields.
 */
#nullable disable
namespace DraroRel.Proto.Identity;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

/// <summary>
/// Response holding the active sessions of a user.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class GetActiveSessionsResponse : IMessage<GetActiveSessionsResponse>, IMessage, IEquatable<GetActiveSessionsResponse>, IDeepCloneable<GetActiveSessionsResponse>, IBufferMessage
{
  /// <summary> Field number of <see cref="Sessions"/>. </summary>
  public const int SessionsFieldNumber = 1;

  /// <summary>
  /// Shared parser; its factory gives each parse a fresh empty response, which InternalMergeFrom
  /// then fills.
  /// </summary>
  private static readonly MessageParser<GetActiveSessionsResponse> _parser = new MessageParser<GetActiveSessionsResponse>(() => new GetActiveSessionsResponse());
  /// <summary>
  /// Codec for the repeated sessions field: tag 10 is field number 1 shifted left by three bits (8)
  /// plus wire type 2 for length-delimited data, and each element is read with Session.Parser.
  /// </summary>
  private static readonly FieldCodec<Types.Session> _repeated_sessions_codec = FieldCodec.ForMessage(10u, Types.Session.Parser);

  /// <summary>
  /// Readonly and never null: Sessions exposes this same list, so callers add or remove sessions in
  /// place rather than assigning a new list.
  /// </summary>
  private readonly RepeatedField<Types.Session> sessions_ = new RepeatedField<Types.Session>();
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not handle; it stays null until the
  /// first such field arrives, which is why every use checks for null.
  /// </summary>
  private UnknownFieldSet _unknownFields;

  /// <summary> Initializes a new instance of the <see cref="GetActiveSessionsResponse"/> class. </summary>
  public GetActiveSessionsResponse()
  {
  }

  /// <summary> Initializes a new instance of the <see cref="GetActiveSessionsResponse"/> class as a copy. </summary>
  public GetActiveSessionsResponse(GetActiveSessionsResponse other)
    : this()
  {
    // Clones the list so that later additions to or removals from one message's Sessions do not
    // change the other's list.
    this.sessions_ = other.sessions_.Clone();
    this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary> Parser. </summary>
  public static MessageParser<GetActiveSessionsResponse> Parser => _parser;

  /// <summary> Descriptor. </summary>
  public static MessageDescriptor Descriptor => IdentityApiReflection.Descriptor.MessageTypes[22];

  /// <summary>
  /// Explicit interface member so callers holding an IMessage get the same static descriptor.
  /// </summary>
  MessageDescriptor IMessage.Descriptor => Descriptor;

  /// <summary> Sessions. </summary>
  public RepeatedField<Types.Session> Sessions => this.sessions_;

  /// <inheritdoc />
  public GetActiveSessionsResponse Clone()
  {
    return new GetActiveSessionsResponse(this);
  }

  /// <inheritdoc />
  public override bool Equals(object other)
  {
    // The as cast turns any object that is not a response, including null, into null, which the
    // typed overload reports as unequal.
    return this.Equals(other as GetActiveSessionsResponse);
  }

  /// <inheritdoc />
  public bool Equals(GetActiveSessionsResponse other)
  {
    if (other == null)
    {
      return false;
    }

    if (ReferenceEquals(other, this))
    {
      return true;
    }

    // RepeatedField equality compares the two lists element by element in order, so the same
    // sessions in a different order make the messages unequal.
    if (!this.sessions_.Equals(other.sessions_))
    {
      return false;
    }

    // Static object.Equals treats two null unknown-field sets as equal and a null set against a
    // non-null set as unequal.
    return Equals(this._unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public override int GetHashCode()
  {
    int hash = 1;
    // The list is hashed even when empty, unlike the optional fields of Session, because the field
    // itself is never null.
    hash ^= this.sessions_.GetHashCode();
    if (this._unknownFields != null)
    {
      hash ^= this._unknownFields.GetHashCode();
    }

    return hash;
  }

  /// <inheritdoc />
  public override string ToString()
  {
    // Diagnostic JSON text, which the DebuggerDisplay attribute also shows.
    return JsonFormatter.ToDiagnosticString(this);
  }

  /// <inheritdoc />
  public void WriteTo(CodedOutputStream output)
  {
    // WriteRawMessage routes the output through IBufferMessage.InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  void IBufferMessage.InternalWriteTo(ref WriteContext output)
  {
    // Writes each session as tag 10 followed by its length and bytes; an empty list writes
    // nothing.
    this.sessions_.WriteTo(ref output, _repeated_sessions_codec);
    if (this._unknownFields != null)
    {
      this._unknownFields.WriteTo(ref output);
    }
  }

  /// <inheritdoc />
  public int CalculateSize()
  {
    int size = 0;
    // Each session counts one tag byte, its length prefix and its own CalculateSize; for example,
    // one session of 20 bytes adds 1 + 1 + 20 = 22.
    size += this.sessions_.CalculateSize(_repeated_sessions_codec);
    if (this._unknownFields != null)
    {
      size += this._unknownFields.CalculateSize();
    }

    return size;
  }

  /// <inheritdoc />
  public void MergeFrom(GetActiveSessionsResponse other)
  {
    if (other == null)
    {
      return;
    }

    // Appends other's sessions after the existing ones; merging never removes or replaces an
    // entry, so merging the same response twice doubles the list.
    this.sessions_.Add(other.sessions_);
    // Combines the unknown fields of both messages, creating the set if this message had none.
    this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public void MergeFrom(CodedInputStream input)
  {
    // ReadRawMessage wraps the stream in a parse context and calls InternalMergeFrom below, which
    // adds to the current contents rather than clearing them first.
    input.ReadRawMessage(this);
  }

  void IBufferMessage.InternalMergeFrom(ref ParseContext input)
  {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0u)
    {
      // Wire type 4 marks the end of a group; returning here hands control back to the enclosing
      // message's reader.
      if ((tag & 7u) == 4u)
      {
        return;
      }

      // Tag 10 means field 1 as length-delimited data; any other tag, including field 1 with a
      // different wire type, goes to the unknown-field set.
      if (tag == 10u)
      {
        // AddEntriesFrom reads one session and appends it, so sessions spread over several tag 10
        // entries all end up in the list, in their order.
        this.sessions_.AddEntriesFrom(ref input, _repeated_sessions_codec);
      }
      else
      {
        // Keeps the unrecognised field so that serialising the message again does not lose it.
        this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
      }
    }
  }

  /// <summary> Nested types. </summary>
  public static class Types
  {
    /// <summary>
    /// A single active session.
    /// </summary>
    [DebuggerDisplay("{ToString(),nq}")]
    public sealed class Session : IMessage<Session>, IMessage, IEquatable<Session>, IDeepCloneable<Session>, IBufferMessage
    {
      /// <summary> Field number of <see cref="Id"/>. </summary>
      public const int IdFieldNumber = 1;

      /// <summary> Field number of <see cref="CreatedAt"/>. </summary>
      public const int CreatedAtFieldNumber = 2;

      /// <summary> Field number of <see cref="ExpirationAt"/>. </summary>
      public const int ExpirationAtFieldNumber = 3;

      /// <summary> Field number of <see cref="DeviceId"/>. </summary>
      public const int DeviceIdFieldNumber = 4;

      /// <summary> Field number of <see cref="OriginalName"/>. </summary>
      public const int OriginalNameFieldNumber = 5;

      /// <summary> Field number of <see cref="CustomName"/>. </summary>
      public const int CustomNameFieldNumber = 6;

      /// <summary> Field number of <see cref="AppName"/>. </summary>
      public const int AppNameFieldNumber = 7;

      /// <summary> Field number of <see cref="OperationSystem"/>. </summary>
      public const int OperationSystemFieldNumber = 8;

      /// <summary> Field number of <see cref="Location"/>. </summary>
      public const int LocationFieldNumber = 9;

      /// <summary>
      /// Shared parser that starts each parse from an empty session.
      /// </summary>
      private static readonly MessageParser<Session> _parser = new MessageParser<Session>(() => new Session());

      private UnknownFieldSet _unknownFields;
      /// <summary>
      /// Plain int64 where 0 is the default; writing, hashing and merging all treat 0 as not set.
      /// </summary>
      private long id_;
      /// <summary>
      /// Null means the timestamp is absent; parsing or merging field 2 creates it on demand.
      /// </summary>
      private Timestamp createdAt_;
      private Timestamp expirationAt_;
      /// <summary>
      /// The string fields start as empty strings and their setters reject null, so the Length
      /// checks below never meet a null reference.
      /// </summary>
      private string deviceId_ = "";
      private string originalName_ = "";
      private string customName_ = "";
      private string appName_ = "";
      private string operationSystem_ = "";
      private string location_ = "";

      /// <summary> Initializes a new instance of the <see cref="Session"/> class. </summary>
      public Session()
      {
      }

      /// <summary> Initializes a new instance of the <see cref="Session"/> class as a copy. </summary>
      public Session(Session other)
        : this()
      {
        this.id_ = other.id_;
        // Timestamps are cloned so the copy can change them without affecting the source; strings
        // are immutable and are shared as they are.
        this.createdAt_ = other.createdAt_ != null ? other.createdAt_.Clone() : null;
        this.expirationAt_ = other.expirationAt_ != null ? other.expirationAt_.Clone() : null;
        this.deviceId_ = other.deviceId_;
        this.originalName_ = other.originalName_;
        this.customName_ = other.customName_;
        this.appName_ = other.appName_;
        this.operationSystem_ = other.operationSystem_;
        this.location_ = other.location_;
        this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
      }

      /// <summary> Parser. </summary>
      public static MessageParser<Session> Parser => _parser;

      /// <summary> Descriptor. </summary>
      public static MessageDescriptor Descriptor => GetActiveSessionsResponse.Descriptor.NestedTypes[0];

      MessageDescriptor IMessage.Descriptor => Descriptor;

      /// <summary> Id. </summary>
      public long Id
      {
        get => this.id_;
        set => this.id_ = value;
      }

      /// <summary> Created at. </summary>
      public Timestamp CreatedAt
      {
        get => this.createdAt_;
        set => this.createdAt_ = value;
      }

      /// <summary> Expiration at. </summary>
      public Timestamp ExpirationAt
      {
        get => this.expirationAt_;
        set => this.expirationAt_ = value;
      }

      /// <summary> Device id. </summary>
      public string DeviceId
      {
        get => this.deviceId_;
        // CheckNotNull throws ArgumentNullException on null, so clearing a string field means
        // assigning an empty string; the other five string setters follow the same rule.
        set => this.deviceId_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <summary> Original name. </summary>
      public string OriginalName
      {
        get => this.originalName_;
        set => this.originalName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <summary> Custom name. </summary>
      public string CustomName
      {
        get => this.customName_;
        set => this.customName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <summary> App name. </summary>
      public string AppName
      {
        get => this.appName_;
        set => this.appName_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <summary> Operation system. </summary>
      public string OperationSystem
      {
        get => this.operationSystem_;
        set => this.operationSystem_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <summary> Location. </summary>
      public string Location
      {
        get => this.location_;
        set => this.location_ = ProtoPreconditions.CheckNotNull(value, "value");
      }

      /// <inheritdoc />
      public Session Clone()
      {
        return new Session(this);
      }

      /// <inheritdoc />
      public override bool Equals(object other)
      {
        return this.Equals(other as Session);
      }

      /// <inheritdoc />
      public bool Equals(Session other)
      {
        if (other == null)
        {
          return false;
        }

        if (ReferenceEquals(other, this))
        {
          return true;
        }

        // Fields are compared in field-number order and the first difference returns false; the
        // string != operator compares ordinally.
        if (this.Id != other.Id)
        {
          return false;
        }

        // Static Equals lets a null timestamp equal only another null timestamp.
        if (!Equals(this.CreatedAt, other.CreatedAt))
        {
          return false;
        }

        if (!Equals(this.ExpirationAt, other.ExpirationAt))
        {
          return false;
        }

        if (this.DeviceId != other.DeviceId)
        {
          return false;
        }

        if (this.OriginalName != other.OriginalName)
        {
          return false;
        }

        if (this.CustomName != other.CustomName)
        {
          return false;
        }

        if (this.AppName != other.AppName)
        {
          return false;
        }

        if (this.OperationSystem != other.OperationSystem)
        {
          return false;
        }

        if (this.Location != other.Location)
        {
          return false;
        }

        return Equals(this._unknownFields, other._unknownFields);
      }

      /// <inheritdoc />
      public override int GetHashCode()
      {
        // Starts at 1 and XORs in the hash of each field that is not at its default, so a session
        // with every field at its default and no unknown fields hashes to 1.
        int hash = 1;
        if (this.Id != 0L)
        {
          hash ^= this.Id.GetHashCode();
        }

        // Checks the backing field for null because a missing timestamp contributes nothing to the
        // hash.
        if (this.createdAt_ != null)
        {
          hash ^= this.CreatedAt.GetHashCode();
        }

        if (this.expirationAt_ != null)
        {
          hash ^= this.ExpirationAt.GetHashCode();
        }

        if (this.DeviceId.Length != 0)
        {
          hash ^= this.DeviceId.GetHashCode();
        }

        if (this.OriginalName.Length != 0)
        {
          hash ^= this.OriginalName.GetHashCode();
        }

        if (this.CustomName.Length != 0)
        {
          hash ^= this.CustomName.GetHashCode();
        }

        if (this.AppName.Length != 0)
        {
          hash ^= this.AppName.GetHashCode();
        }

        if (this.OperationSystem.Length != 0)
        {
          hash ^= this.OperationSystem.GetHashCode();
        }

        if (this.Location.Length != 0)
        {
          hash ^= this.Location.GetHashCode();
        }

        if (this._unknownFields != null)
        {
          hash ^= this._unknownFields.GetHashCode();
        }

        return hash;
      }

      /// <inheritdoc />
      public override string ToString()
      {
        return JsonFormatter.ToDiagnosticString(this);
      }

      /// <inheritdoc />
      public void WriteTo(CodedOutputStream output)
      {
        output.WriteRawMessage(this);
      }

      void IBufferMessage.InternalWriteTo(ref WriteContext output)
      {
        // Tag 8 is field 1 with wire type 0 (varint); a zero id is left out, and it still reads
        // back as 0.
        if (this.Id != 0L)
        {
          output.WriteRawTag(8);
          output.WriteInt64(this.Id);
        }

        // Tags 18 and 26 are fields 2 and 3 with wire type 2; WriteMessage puts the timestamp's
        // length in front of its bytes.
        if (this.createdAt_ != null)
        {
          output.WriteRawTag(18);
          output.WriteMessage(this.CreatedAt);
        }

        if (this.expirationAt_ != null)
        {
          output.WriteRawTag(26);
          output.WriteMessage(this.ExpirationAt);
        }

        // Tags 34 to 74 rise by 8 for fields 4 to 9, each with wire type 2; for example, 74 = 9 ×
        // 8 + 2. Empty strings are skipped.
        if (this.DeviceId.Length != 0)
        {
          output.WriteRawTag(34);
          output.WriteString(this.DeviceId);
        }

        if (this.OriginalName.Length != 0)
        {
          output.WriteRawTag(42);
          output.WriteString(this.OriginalName);
        }

        if (this.CustomName.Length != 0)
        {
          output.WriteRawTag(50);
          output.WriteString(this.CustomName);
        }

        if (this.AppName.Length != 0)
        {
          output.WriteRawTag(58);
          output.WriteString(this.AppName);
        }

        if (this.OperationSystem.Length != 0)
        {
          output.WriteRawTag(66);
          output.WriteString(this.OperationSystem);
        }

        if (this.Location.Length != 0)
        {
          output.WriteRawTag(74);
          output.WriteString(this.Location);
        }

        // Unknown fields come last, after every known field in field-number order.
        if (this._unknownFields != null)
        {
          this._unknownFields.WriteTo(ref output);
        }
      }

      /// <inheritdoc />
      public int CalculateSize()
      {
        int size = 0;
        if (this.Id != 0L)
        {
          // One byte for the tag, since every field number here is below 16, plus the varint size
          // of the id; for example, Id = 300 takes 2 varint bytes, 3 in all, while any negative id
          // takes 10 varint bytes, 11 in all.
          size += 1 + CodedOutputStream.ComputeInt64Size(this.Id);
        }

        if (this.createdAt_ != null)
        {
          // ComputeMessageSize includes the length prefix in front of the timestamp's bytes.
          size += 1 + CodedOutputStream.ComputeMessageSize(this.CreatedAt);
        }

        if (this.expirationAt_ != null)
        {
          size += 1 + CodedOutputStream.ComputeMessageSize(this.ExpirationAt);
        }

        if (this.DeviceId.Length != 0)
        {
          // ComputeStringSize counts the UTF-8 byte length plus its length prefix; for example,
          // "abc" gives 1 + 3, which is 5 once the tag byte is added.
          size += 1 + CodedOutputStream.ComputeStringSize(this.DeviceId);
        }

        if (this.OriginalName.Length != 0)
        {
          size += 1 + CodedOutputStream.ComputeStringSize(this.OriginalName);
        }

        if (this.CustomName.Length != 0)
        {
          size += 1 + CodedOutputStream.ComputeStringSize(this.CustomName);
        }

        if (this.AppName.Length != 0)
        {
          size += 1 + CodedOutputStream.ComputeStringSize(this.AppName);
        }

        if (this.OperationSystem.Length != 0)
        {
          size += 1 + CodedOutputStream.ComputeStringSize(this.OperationSystem);
        }

        if (this.Location.Length != 0)
        {
          size += 1 + CodedOutputStream.ComputeStringSize(this.Location);
        }

        if (this._unknownFields != null)
        {
          size += this._unknownFields.CalculateSize();
        }

        return size;
      }

      /// <inheritdoc />
      public void MergeFrom(Session other)
      {
        if (other == null)
        {
          return;
        }

        // Scalars from other overwrite this message only when other's value is not the default, so
        // a merge can never reset Id to 0 or a string to empty.
        if (other.Id != 0L)
        {
          this.Id = other.Id;
        }

        // A timestamp present in other is merged into this one field by field, and an empty
        // timestamp is created first if this session had none.
        if (other.createdAt_ != null)
        {
          if (this.createdAt_ == null)
          {
            this.CreatedAt = new Timestamp();
          }

          this.CreatedAt.MergeFrom(other.CreatedAt);
        }

        if (other.expirationAt_ != null)
        {
          if (this.expirationAt_ == null)
          {
            this.ExpirationAt = new Timestamp();
          }

          this.ExpirationAt.MergeFrom(other.ExpirationAt);
        }

        if (other.DeviceId.Length != 0)
        {
          this.DeviceId = other.DeviceId;
        }

        if (other.OriginalName.Length != 0)
        {
          this.OriginalName = other.OriginalName;
        }

        if (other.CustomName.Length != 0)
        {
          this.CustomName = other.CustomName;
        }

        if (other.AppName.Length != 0)
        {
          this.AppName = other.AppName;
        }

        if (other.OperationSystem.Length != 0)
        {
          this.OperationSystem = other.OperationSystem;
        }

        if (other.Location.Length != 0)
        {
          this.Location = other.Location;
        }

        this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
      }

      /// <inheritdoc />
      public void MergeFrom(CodedInputStream input)
      {
        input.ReadRawMessage(this);
      }

      void IBufferMessage.InternalMergeFrom(ref ParseContext input)
      {
        uint tag;
        while ((tag = input.ReadTag()) != 0u)
        {
          if ((tag & 7u) == 4u)
          {
            return;
          }

          // Each case matches a whole tag, field number and wire type together, as InternalWriteTo
          // writes them; a known field number that arrives with another wire type falls to
          // default.
          switch (tag)
          {
            case 8:
              // If field 1 appears more than once, the last value wins.
              this.Id = input.ReadInt64();
              break;
            case 18:
              // A repeated field 2 merges into the same timestamp instead of replacing it, just as
              // MergeFrom does.
              if (this.createdAt_ == null)
              {
                this.CreatedAt = new Timestamp();
              }

              input.ReadMessage(this.CreatedAt);
              break;
            case 26:
              if (this.expirationAt_ == null)
              {
                this.ExpirationAt = new Timestamp();
              }

              input.ReadMessage(this.ExpirationAt);
              break;
            case 34:
              // A later occurrence of any string field replaces the earlier value.
              this.DeviceId = input.ReadString();
              break;
            case 42:
              this.OriginalName = input.ReadString();
              break;
            case 50:
              this.CustomName = input.ReadString();
              break;
            case 58:
              this.AppName = input.ReadString();
              break;
            case 66:
              this.OperationSystem = input.ReadString();
              break;
            case 74:
              this.Location = input.ReadString();
              break;
            default:
              // Any other tag is kept in the unknown-field set rather than dropped.
              this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
              break;
          }
        }
      }
    }
  }
}

/// <summary>
/// Request for a test token of a user.
/// </summary>
[DebuggerDisplay("{ToString(),nq}")]
public sealed class GenerateTestTokenRequest : IMessage<GenerateTestTokenRequest>, IMessage, IEquatable<GenerateTestTokenRequest>, IDeepCloneable<GenerateTestTokenRequest>, IBufferMessage
{
  /// <summary> Field number of <see cref="UserId"/>. </summary>
  public const int UserIdFieldNumber = 1;

  /// <summary>
  /// Shared parser; each parse starts from an empty request whose UserId is 0.
  /// </summary>
  private static readonly MessageParser<GenerateTestTokenRequest> _parser = new MessageParser<GenerateTestTokenRequest>(() => new GenerateTestTokenRequest());

  private UnknownFieldSet _unknownFields;
  /// <summary>
  /// User id carried as field 1; 0 is its default and is neither written nor hashed.
  /// </summary>
  private long userId_;

  /// <summary> Initializes a new instance of the <see cref="GenerateTestTokenRequest"/> class. </summary>
  public GenerateTestTokenRequest()
  {
  }

  /// <summary> Initializes a new instance of the <see cref="GenerateTestTokenRequest"/> class as a copy. </summary>
  public GenerateTestTokenRequest(GenerateTestTokenRequest other)
    : this()
  {
    // Copies the id and clones any unknown fields into the new request.
    this.userId_ = other.userId_;
    this._unknownFields = UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary> Parser. </summary>
  public static MessageParser<GenerateTestTokenRequest> Parser => _parser;

  /// <summary> Descriptor. </summary>
  public static MessageDescriptor Descriptor => IdentityApiReflection.Descriptor.MessageTypes[23];

  MessageDescriptor IMessage.Descriptor => Descriptor;

  /// <summary> User id. </summary>
  public long UserId
  {
    get => this.userId_;
    set => this.userId_ = value;
  }

  /// <inheritdoc />
  public GenerateTestTokenRequest Clone()
  {
    return new GenerateTestTokenRequest(this);
  }

  /// <inheritdoc />
  public override bool Equals(object other)
  {
    return this.Equals(other as GenerateTestTokenRequest);
  }

  /// <inheritdoc />
  public bool Equals(GenerateTestTokenRequest other)
  {
    if (other == null)
    {
      return false;
    }

    if (ReferenceEquals(other, this))
    {
      return true;
    }

    if (this.UserId != other.UserId)
    {
      return false;
    }

    return Equals(this._unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public override int GetHashCode()
  {
    int hash = 1;
    // The hash starts at 1, so a request with UserId 0 and no unknown fields always hashes to 1.
    if (this.UserId != 0L)
    {
      hash ^= this.UserId.GetHashCode();
    }

    if (this._unknownFields != null)
    {
      hash ^= this._unknownFields.GetHashCode();
    }

    return hash;
  }

  /// <inheritdoc />
  public override string ToString()
  {
    return JsonFormatter.ToDiagnosticString(this);
  }

  /// <inheritdoc />
  public void WriteTo(CodedOutputStream output)
  {
    output.WriteRawMessage(this);
  }

  void IBufferMessage.InternalWriteTo(ref WriteContext output)
  {
    // Tag 8 is field 1 as a varint; a request with UserId 0 and no unknown fields serialises to
    // zero bytes.
    if (this.UserId != 0L)
    {
      output.WriteRawTag(8);
      output.WriteInt64(this.UserId);
    }

    if (this._unknownFields != null)
    {
      this._unknownFields.WriteTo(ref output);
    }
  }

  /// <inheritdoc />
  public int CalculateSize()
  {
    int size = 0;
    if (this.UserId != 0L)
    {
      // For example, UserId 5 takes one tag byte and one varint byte, 2 in all.
      size += 1 + CodedOutputStream.ComputeInt64Size(this.UserId);
    }

    if (this._unknownFields != null)
    {
      size += this._unknownFields.CalculateSize();
    }

    return size;
  }

  /// <inheritdoc />
  public void MergeFrom(GenerateTestTokenRequest other)
  {
    if (other == null)
    {
      return;
    }

    // A zero UserId in other leaves this request's id untouched.
    if (other.UserId != 0L)
    {
      this.UserId = other.UserId;
    }

    this._unknownFields = UnknownFieldSet.MergeFrom(this._unknownFields, other._unknownFields);
  }

  /// <inheritdoc />
  public void MergeFrom(CodedInputStream input)
  {
    input.ReadRawMessage(this);
  }

  void IBufferMessage.InternalMergeFrom(ref ParseContext input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0u)
    {
      if ((tag & 7u) == 4u)
      {
        return;
      }

      // Only the exact tag 8 is read as the id; every other tag is kept as an unknown field.
      if (tag == 8u)
      {
        this.UserId = input.ReadInt64();
      }
      else
      {
        this._unknownFields = UnknownFieldSet.MergeFieldFrom(this._unknownFields, ref input);
      }
    }
  }
}
