/*
 * Holds a request made of an OutgoingMessage and a source id, which is either a string chat id or
 * an int64 user id, and converts it to and from the protobuf wire format. The two ids share one
 * object slot, sourceId_, and sourceIdCase_ records which id it holds. Every getter, Has check,
 * clear, equality, hash, size and write step reads that case first. Writing goes through WriteTo
 * into InternalWriteTo, and parsing goes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom. CalculateSize must count exactly the bytes InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

#pragma warning disable CS0612

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DraroRel.Proto.Messages {
#region Messages
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class SendMessageRequest : pb::IMessage<SendMessageRequest>
    , pb::IBufferMessage
{
    /// <summary>
    /// Shared parser whose factory makes an empty instance, which parsing then fills through
    /// InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SendMessageRequest> _parser = new pb::MessageParser<SendMessageRequest>(() => new SendMessageRequest());
    /// <summary>
    /// Keeps fields with unrecognised tags from parsing, so they are written back out and counted
    /// in size, equality and hashing; it stays null until such a field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SendMessageRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 selects this message's descriptor from the message types listed in
      // MessagesApiReflection, so it must match their order there.
      get { return global::DraroRel.Proto.Messages.MessagesApiReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendMessageRequest() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendMessageRequest(SendMessageRequest other) : this() {
      // Clones the nested message so that edits to the copy do not reach the source; the oneof is
      // copied through the setters, which also set the case.
      message_ = other.message_ != null ? other.message_.Clone() : null;
      switch (other.SourceIdCase) {
        case SourceIdOneofCase.ChatId:
          ChatId = other.ChatId;
          break;
        case SourceIdOneofCase.UserId:
          UserId = other.UserId;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SendMessageRequest Clone() {
      return new SendMessageRequest(this);
    }

    /// <summary>Field number for the "chat_id" field.</summary>
    public const int ChatIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ChatId {
      // The cast is only valid because the case is checked first; when the oneof is unset or holds
      // a user id, this returns an empty string, not null.
      get { return HasChatId ? (string) sourceId_ : ""; }
      set {
        // A null value throws here instead of being stored, so a set chat id is never null;
        // assigning replaces any user id held before.
        sourceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        sourceIdCase_ = SourceIdOneofCase.ChatId;
      }
    }
    /// <summary>Gets whether the "chat_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasChatId {
      get { return sourceIdCase_ == SourceIdOneofCase.ChatId; }
    }
    /// <summary>Clears the value of the oneof if it's currently set to "chat_id"</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearChatId() {
      // Clears only when chat_id is the active case, so calling this while a user id is set leaves
      // that user id in place.
      if (HasChatId) {
        ClearSourceId();
      }
    }

    /// <summary>Field number for the "user_id" field.</summary>
    public const int UserIdFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long UserId {
      // In this case the slot holds a boxed long; when the slot is unset or holds a chat id, this
      // returns 0.
      get { return HasUserId ? (long) sourceId_ : 0L; }
      set {
        sourceId_ = value;
        sourceIdCase_ = SourceIdOneofCase.UserId;
      }
    }
    /// <summary>Gets whether the "user_id" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasUserId {
      get { return sourceIdCase_ == SourceIdOneofCase.UserId; }
    }
    /// <summary>Clears the value of the oneof if it's currently set to "user_id"</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearUserId() {
      if (HasUserId) {
        ClearSourceId();
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent, and it is then skipped in writing, sizing and hashing.
    /// </summary>
    private global::DraroRel.Proto.Messages.OutgoingMessage message_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::DraroRel.Proto.Messages.OutgoingMessage Message {
      get { return message_; }
      set {
        message_ = value;
      }
    }

    /// <summary>
    /// Storage for whichever oneof member is active: a string for chat_id, a boxed long for
    /// user_id, or null for none.
    /// </summary>
    private object sourceId_;
    /// <summary>Enum of possible cases for the "source_id" oneof.</summary>
    public enum SourceIdOneofCase {
      None = 0,
      ChatId = 1,
      UserId = 2,
    }
    /// <summary>
    /// Defaults to None, so a new instance has neither id set.
    /// </summary>
    private SourceIdOneofCase sourceIdCase_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SourceIdOneofCase SourceIdCase {
      get { return sourceIdCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSourceId() {
      sourceIdCase_ = SourceIdOneofCase.None;
      sourceId_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Anything that is not a SendMessageRequest becomes null through the cast and so compares
      // unequal.
      return Equals(other as SendMessageRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SendMessageRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The getters alone cannot tell an unset oneof from an empty chat id or a zero user id, so
      // the case check below is needed: ChatId "" set against nothing set passes here with "" and
      // 0 on both sides, then fails on ChatId versus None.
      if (ChatId != other.ChatId) return false;
      if (UserId != other.UserId) return false;
      if (!object.Equals(Message, other.Message)) return false;
      if (SourceIdCase != other.SourceIdCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (HasChatId) hash ^= ChatId.GetHashCode();
      if (HasUserId) hash ^= UserId.GetHashCode();
      if (message_ != null) hash ^= Message.GetHashCode();
      // Mixes in the case so that equal default values under different cases tend to hash apart.
      hash ^= (int) sourceIdCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage routes back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (HasChatId) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), as (1 << 3) | 2; the 16 below is
        // (2 << 3) | 0 for a varint, and 26 is (3 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(ChatId);
      }
      if (HasUserId) {
        output.WriteRawTag(16);
        output.WriteInt64(UserId);
      }
      if (message_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (HasChatId) {
        // Each tag takes one byte because all field numbers are below 16, and ComputeStringSize
        // includes the length prefix, so ChatId "abc" counts 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChatId);
      }
      if (HasUserId) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UserId);
      }
      if (message_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SendMessageRequest other) {
      if (other == null) {
        return;
      }
      // Merges the nested message field by field instead of replacing it, creating an empty one
      // first when this side has none.
      if (other.message_ != null) {
        if (message_ == null) {
          Message = new global::DraroRel.Proto.Messages.OutgoingMessage();
        }
        Message.MergeFrom(other.Message);
      }
      // The other side's oneof member, when set, replaces whatever this side held, even a
      // different member; when the other side has None, this side is unchanged.
      switch (other.SourceIdCase) {
        case SourceIdOneofCase.ChatId:
          ChatId = other.ChatId;
          break;
        case SourceIdOneofCase.UserId:
          UserId = other.UserId;
          break;
      }

      // Combines both sides' unknown fields, so neither set is lost in the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage routes into InternalMergeFrom, so fields are merged into the current values
      // rather than reset first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so reading stops and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so they survive a later write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If both ids appear in the input, the last one read wins, because each setter
            // replaces both the slot and the case.
            ChatId = input.ReadString();
            break;
          }
          case 16: {
            UserId = input.ReadInt64();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 are merged into one message instead of the last one
            // replacing the earlier ones.
            if (message_ == null) {
              Message = new global::DraroRel.Proto.Messages.OutgoingMessage();
            }
            input.ReadMessage(Message);
            break;
          }
        }
      }
    }
  }
#endregion
}


#endregion Designer generated code
