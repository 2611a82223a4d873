#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf.WellKnownTypes;
namespace DraroRel.Proto.Messages {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  public static partial class MessagesApiReflection {

    #region Descriptor
    /// <summary>
    /// Read-only entry point to the built descriptor, used wherever messages, fields or services of
    /// this API are looked up by reflection. Its first read runs the static constructor, so no
    /// caller can observe the field before it is assigned. If that constructor threw, every later
    /// read of this property throws TypeInitializationException rather than returning null, so a
    /// failure in the bytes surfaces here and not at the point of decoding.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field, so every read shares the same FileDescriptor instance and the
      // bytes are decoded and parsed only once.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only inside the static constructor and never written again. The runtime runs that
    /// constructor once and makes other threads wait until it finishes, so no locking is needed
    /// around this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first access to any static member of this class. The steps must run in this
    /// order: the bytes have to be decoded before FromGeneratedCode can parse them. Reading
    /// SharedReflection.Descriptor and TimestampReflection.Descriptor in the argument list forces
    /// those classes to initialize first. As a result, the shared message types and Timestamp
    /// already exist when fields in this file refer to them.
    /// </summary>
    static MessagesApiReflection() {
      // The text is kept as fixed-width chunks that string.Concat joins back in their listed
      // order. If a chunk gains or loses a character, the total length or alphabet stops being
      // valid Base64 and Convert.FromBase64String throws FormatException. An edit that is still
      // valid Base64 but changes the bytes makes the protobuf parse inside FromGeneratedCode fail
      // instead. Changing any message therefore means replacing the whole block, not patching one
      // chunk.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJtZXNzYWdlc19hcGkucHJvdG8SEmJhcmtmbHVmZi5tZXNzYWdlcxoMc2hh",
            "cmVkLnByb3RvGh9nb29nbGUvcHJvdG9idWYvdGltZXN0YW1wLnByb3RvIigK",
            "EU1hcmtBc1JlYWRSZXF1ZXN0EhMKC21lc3NhZ2VfaWRzGAEgAygDIhQKEk1h",
            "cmtBc1JlYWRSZXNwb25zZSIzCg9LaWNrVXNlclJlcXVlc3QSDwoHY2hhdF9p",
            "ZBgBIAEoCRIPCgd1c2VyX2lkGAIgASgDIhIKEEtpY2tVc2VyUmVzcG9uc2Ui",
            "UgoWQ3JlYXRlR3JvdXBDaGF0UmVxdWVzdBIQCgh1c2VyX2lkcxgBIAMoAxIN",
            "CgV0aXRsZRgCIAEoCRIXCg9waWN0dXJlX2ZpbGVfaWQYAyABKAkiSQoXQ3Jl",
            "YXRlR3JvdXBDaGF0UmVzcG9uc2USLgoMY3JlYXRlZF9jaGF0GAEgASgLMhgu",
            "YmFya2ZsdWZmLm1lc3NhZ2VzLkNoYXQifQoSU2VuZE1lc3NhZ2VSZXF1ZXN0",
            "EhEKB2NoYXRfaWQYASABKAlIABIRCgd1c2VyX2lkGAIgASgDSAASNAoHbWVz",
            "c2FnZRgDIAEoCzIjLmJhcmtmbHVmZi5tZXNzYWdlcy5PdXRnb2luZ01lc3Nh",
            "Z2VCCwoJc291cmNlX2lkIkEKE1NlbmRNZXNzYWdlUmVzcG9uc2USKgoHbWVz",
            "c2FnZRgBIAEoCzIZLmJhcmtmbHVmZi5zaGFyZWQuTWVzc2FnZSJcChZMaXN0",
            "Q2hhdE1lbWJlcnNSZXF1ZXN0EjEKCnBhZ2luYXRpb24YASABKAsyHS5iYXJr",
            "Zmx1ZmYuc2hhcmVkLlBhZ2VSZXF1ZXN0Eg8KB2NoYXRfaWQYAiABKAki/wEK",
            "F0xpc3RDaGF0TWVtYmVyc1Jlc3BvbnNlElgKDGNoYXRfbWVtYmVycxgBIAMo",
            "CzJCLmJhcmtmbHVmZi5tZXNzYWdlcy5MaXN0Q2hhdE1lbWJlcnNSZXNwb25z",
            "ZS5EZXRhaWxlZENoYXRNZW1iZXJJbmZvEhMKC3RvdGFsX2NvdW50GAIgASgF",
            "GnUKFkRldGFpbGVkQ2hhdE1lbWJlckluZm8SNAoMZ2VuZXJhbF9pbmZvGAEg",
            "ASgLMh4uYmFya2ZsdWZmLm1lc3NhZ2VzLkNoYXRNZW1iZXISEgoKZmlyc3Rf",
            "bmFtZRgCIAEoCRIRCglsYXN0X25hbWUYAyABKAkiewoTTGlzdE1lc3NhZ2Vz",
            "UmVxdWVzdBIXCg9mcm9tX21lc3NhZ2VfaWQYASABKAMSDQoFY291bnQYAiAB",
            "KAUSDwoHY2hhdF9pZBgDIAEoCRIVCg1vZmZzZXRfYmVmb3JlGAQgASgFEhQK",
            "DG9mZnNldF9hZnRlchgFIAEoBSJDChRMaXN0TWVzc2FnZXNSZXNwb25zZRIr",
            "CghtZXNzYWdlcxgBIAMoCzIZLmJhcmtmbHVmZi5zaGFyZWQuTWVzc2FnZSJF",
            "ChBMaXN0Q2hhdHNSZXF1ZXN0EjEKCnBhZ2luYXRpb24YASABKAsyHS5iYXJr",
            "Zmx1ZmYuc2hhcmVkLlBhZ2VSZXF1ZXN0IlEKEUxpc3RDaGF0c1Jlc3BvbnNl",
            "EicKBWNoYXRzGAEgAygLMhguYmFya2ZsdWZmLm1lc3NhZ2VzLkNoYXQSEwoL",
            "dG90YWxfY291bnQYAiABKAUi4gEKBENoYXQSCgoCaWQYASABKAkSDQoFdGl0",
            "bGUYAiABKAkSDwoHcGljdHVyZRgDIAEoCRIVCg1pc19ncm91cF9jaGF0GAQg",
            "ASgIEi8KDGxhc3RfbWVzc2FnZRgFIAEoCzIZLmJhcmtmbHVmZi5zaGFyZWQu",
            "TWVzc2FnZRIvCgdtZW1iZXJzGAYgAygLMh4uYmFya2ZsdWZmLm1lc3NhZ2Vz",
            "LkNoYXRNZW1iZXISFAoMY291bnRfdW5yZWFkGAcgASgDEh8KF2ZpcnN0X3Vu",
            "cmVhZF9tZXNzYWdlX2lkGAggASgDIkwKCkNoYXRNZW1iZXISDwoHdXNlcl9p",
            "ZBgBIAEoAxItCglqb2luZWRfYXQYBCABKAsyGi5nb29nbGUucHJvdG9idWYu",
            "VGltZXN0YW1wIjIKD091dGdvaW5nTWVzc2FnZRIMCgR0ZXh0GAEgASgJEhEK",
            "CWZpbGVzX2lkcxgCIAMoCSIpChZHZXRQZXJzb25DaGF0SWRSZXF1ZXN0Eg8K",
            "B3VzZXJfaWQYASABKAMiKgoXR2V0UGVyc29uQ2hhdElkUmVzcG9uc2USDwoH",
            "Y2hhdF9pZBgBIAEoCSK7AQoaTGlzdENoYXRBdHRhY2htZW50c1JlcXVlc3QS",
            "DwoHY2hhdF9pZBgBIAEoCRIxCgpwYWdpbmF0aW9uGAIgASgLMh0uYmFya2Zs",
            "dWZmLnNoYXJlZC5QYWdlUmVxdWVzdBJACg9hdHRhY2htZW50X3R5cGUYAyAB",
            "KA4yJy5iYXJrZmx1ZmYuc2hhcmVkLk1lc3NhZ2VBdHRhY2htZW50VHlwZRIX",
            "Cg9zb3J0X2Rlc2NlbmRpbmcYBCABKAgibwobTGlzdENoYXRBdHRhY2htZW50",
            "c1Jlc3BvbnNlEjsKC2F0dGFjaG1lbnRzGAEgAygLMiYuYmFya2ZsdWZmLm1l",
            "c3NhZ2VzLkNoYXRBdHRhY2htZW50SW5mbxITCgt0b3RhbF9jb3VudBgCIAEo",
            "BSK4AQoSQ2hhdEF0dGFjaG1lbnRJbmZvEhIKCm1lc3NhZ2VfaWQYASABKAMS",
            "FQoNYXR0YWNobWVudF9pZBgCIAEoAxI3CgphdHRhY2htZW50GAMgASgLMiMu",
            "YmFya2ZsdWZmLnNoYXJlZC5NZXNzYWdlQXR0YWNobWVudBIrCgdzZW50X2F0",
            "GAQgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIRCglzZW5kZXJf",
            "aWQYBSABKAMiJQoSR2V0Q2hhdEluZm9SZXF1ZXN0Eg8KB2NoYXRfaWQYASAB",
            "KAkisAEKE0dldENoYXRJbmZvUmVzcG9uc2USFwoPbGFzdF9tZXNzYWdlX2lk",
            "GAEgASgDEh8KF2ZpcnN0X3VucmVhZF9tZXNzYWdlX2lkGAIgASgDEg0KBXRp",
            "dGxlGAMgASgJEg8KB3BpY3R1cmUYBCABKAkSFQoNaXNfZ3JvdXBfY2hhdBgF",
            "IAEoCBIUCgxjb3VudF91bnJlYWQYBiABKAMSEgoKbWVtYmVyc19pZBgHIAMo",
            "AyIsChlHZXRVc2VyQWxsTWVzc2FnZXNSZXF1ZXN0Eg8KB3VzZXJfaWQYASAB",
            "KAMigAEKGkdldFVzZXJBbGxNZXNzYWdlc1Jlc3BvbnNlEjMKCG1lc3NhZ2Vz",
            "GAEgAygLMiEuYmFya2ZsdWZmLm1lc3NhZ2VzLkV4cG9ydE1lc3NhZ2USLQoF",
            "Y2hhdHMYAiADKAsyHi5iYXJrZmx1ZmYubWVzc2FnZXMuRXhwb3J0Q2hhdCLc",
            "AQoNRXhwb3J0TWVzc2FnZRIKCgJpZBgBIAEoAxIPCgdjaGF0X2lkGAIgASgJ",
            "EhEKCXNlbmRlcl9pZBgDIAEoAxIPCgdyZWFkX2J5GAQgAygDEisKB3NlbnRf",
            "YXQYBSABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0YW1wEgwKBHRleHQY",
            "BiABKAkSOQoLYXR0YWNobWVudHMYByADKAsyJC5iYXJrZmx1ZmYubWVzc2Fn",
            "ZXMuRXhwb3J0QXR0YWNobWVudBIUCgxjb250ZW50X3R5cGUYCCABKAUilwEK",
            "EEV4cG9ydEF0dGFjaG1lbnQSCgoCaWQYASABKAMSDAoEdHlwZRgCIAEoBRIP",
            "CgdmaWxlX2lkGAMgASgJEhMKC3ByZXZpZXdfdXJsGAQgASgJEhcKD2F0dGFj",
            "aG1lbnRfc2l6ZRgFIAEoAxIXCg9wcmV2aWV3X2ZpbGVfaWQYBiABKAkSEQoJ",
            "ZmlsZV9uYW1lGAcgASgJIlIKCkV4cG9ydENoYXQSCgoCaWQYASABKAkSDQoF",
            "dGl0bGUYAiABKAkSFQoNaXNfZ3JvdXBfY2hhdBgDIAEoCBISCgptZW1iZXJf",
            "aWRzGAQgAygDMvoHCgtNZXNzYWdlc0FwaRJYCglMaXN0Q2hhdHMSJC5iYXJr",
            "Zmx1ZmYubWVzc2FnZXMuTGlzdENoYXRzUmVxdWVzdBolLmJhcmtmbHVmZi5t",
            "ZXNzYWdlcy5MaXN0Q2hhdHNSZXNwb25zZRJhCgxMaXN0TWVzc2FnZXMSJy5i",
            "YXJrZmx1ZmYubWVzc2FnZXMuTGlzdE1lc3NhZ2VzUmVxdWVzdBooLmJhcmtm",
            "bHVmZi5tZXNzYWdlcy5MaXN0TWVzc2FnZXNSZXNwb25zZRJqCg9MaXN0Q2hh",
            "dE1lbWJlcnMSKi5iYXJrZmx1ZmYubWVzc2FnZXMuTGlzdENoYXRNZW1iZXJz",
            "UmVxdWVzdBorLmJhcmtmbHVmZi5tZXNzYWdlcy5MaXN0Q2hhdE1lbWJlcnNS",
            "ZXNwb25zZRJeCgtTZW5kTWVzc2FnZRImLmJhcmtmbHVmZi5tZXNzYWdlcy5T",
            "ZW5kTWVzc2FnZVJlcXVlc3QaJy5iYXJrZmx1ZmYubWVzc2FnZXMuU2VuZE1l",
            "c3NhZ2VSZXNwb25zZRJqCg9DcmVhdGVHcm91cENoYXQSKi5iYXJrZmx1ZmYu",
            "bWVzc2FnZXMuQ3JlYXRlR3JvdXBDaGF0UmVxdWVzdBorLmJhcmtmbHVmZi5t",
            "ZXNzYWdlcy5DcmVhdGVHcm91cENoYXRSZXNwb25zZRJVCghLaWNrVXNlchIj",
            "LmJhcmtmbHVmZi5tZXNzYWdlcy5LaWNrVXNlclJlcXVlc3QaJC5iYXJrZmx1",
            "ZmYubWVzc2FnZXMuS2lja1VzZXJSZXNwb25zZRJbCgpNYXJrQXNSZWFkEiUu",
            "YmFya2ZsdWZmLm1lc3NhZ2VzLk1hcmtBc1JlYWRSZXF1ZXN0GiYuYmFya2Zs",
            "dWZmLm1lc3NhZ2VzLk1hcmtBc1JlYWRSZXNwb25zZRJ2ChNMaXN0Q2hhdEF0",
            "dGFjaG1lbnRzEi4uYmFya2ZsdWZmLm1lc3NhZ2VzLkxpc3RDaGF0QXR0YWNo",
            "bWVudHNSZXF1ZXN0Gi8uYmFya2ZsdWZmLm1lc3NhZ2VzLkxpc3RDaGF0QXR0",
            "YWNobWVudHNSZXNwb25zZRJqCg9HZXRQZXJzb25DaGF0SWQSKi5iYXJrZmx1",
            "ZmYubWVzc2FnZXMuR2V0UGVyc29uQ2hhdElkUmVxdWVzdBorLmJhcmtmbHVm",
            "Zi5tZXNzYWdlcy5HZXRQZXJzb25DaGF0SWRSZXNwb25zZRJeCgtHZXRDaGF0",
            "SW5mbxImLmJhcmtmbHVmZi5tZXNzYWdlcy5HZXRDaGF0SW5mb1JlcXVlc3Qa",
            "Jy5iYXJrZmx1ZmYubWVzc2FnZXMuR2V0Q2hhdEluZm9SZXNwb25zZTKIAQoR",
            "TWVzc2FnZXNTZXJ2ZXJBcGkScwoSR2V0VXNlckFsbE1lc3NhZ2VzEi0uYmFy",
            "a2ZsdWZmLm1lc3NhZ2VzLkdldFVzZXJBbGxNZXNzYWdlc1JlcXVlc3QaLi5i",
            "YXJrZmx1ZmYubWVzc2FnZXMuR2V0VXNlckFsbE1lc3NhZ2VzUmVzcG9uc2VC",
            "G6oCGEJhcmtGbHVmZi5Qcm90by5NZXNzYWdlc2IGcHJvdG8z"));
      // FromGeneratedCode parses the bytes and checks the dependency array against the imports
      // recorded in them, in count and in order, throwing DescriptorValidationException on a
      // mismatch. The outer GeneratedClrTypeInfo passes null for enums and extensions and lists 29
      // message entries. These are matched to the messages in the bytes by position, so inserting
      // or reordering one shifts every later pairing. Each name array gives C# property names in
      // field order. MarkAsReadResponse and KickUserResponse pass null, having no fields. Only
      // SendMessageRequest names a oneof, SourceId, and only ListChatMembersResponse nests a type,
      // DetailedChatMemberInfo.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DraroRel.Proto.Shared.SharedReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.MarkAsReadRequest), global::DraroRel.Proto.Messages.MarkAsReadRequest.Parser, new[]{ "MessageIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.MarkAsReadResponse), global::DraroRel.Proto.Messages.MarkAsReadResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.KickUserRequest), global::DraroRel.Proto.Messages.KickUserRequest.Parser, new[]{ "ChatId", "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.KickUserResponse), global::DraroRel.Proto.Messages.KickUserResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.CreateGroupChatRequest), global::DraroRel.Proto.Messages.CreateGroupChatRequest.Parser, new[]{ "UserIds", "Title", "PictureFileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.CreateGroupChatResponse), global::DraroRel.Proto.Messages.CreateGroupChatResponse.Parser, new[]{ "CreatedChat" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.SendMessageRequest), global::DraroRel.Proto.Messages.SendMessageRequest.Parser, new[]{ "ChatId", "UserId", "Message" }, new[]{ "SourceId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.SendMessageResponse), global::DraroRel.Proto.Messages.SendMessageResponse.Parser, new[]{ "Message" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatMembersRequest), global::DraroRel.Proto.Messages.ListChatMembersRequest.Parser, new[]{ "Pagination", "ChatId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatMembersResponse), global::DraroRel.Proto.Messages.ListChatMembersResponse.Parser, new[]{ "ChatMembers", "TotalCount" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatMembersResponse.Types.DetailedChatMemberInfo), global::DraroRel.Proto.Messages.ListChatMembersResponse.Types.DetailedChatMemberInfo.Parser, new[]{ "GeneralInfo", "FirstName", "LastName" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListMessagesRequest), global::DraroRel.Proto.Messages.ListMessagesRequest.Parser, new[]{ "FromMessageId", "Count", "ChatId", "OffsetBefore", "OffsetAfter" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListMessagesResponse), global::DraroRel.Proto.Messages.ListMessagesResponse.Parser, new[]{ "Messages" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatsRequest), global::DraroRel.Proto.Messages.ListChatsRequest.Parser, new[]{ "Pagination" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatsResponse), global::DraroRel.Proto.Messages.ListChatsResponse.Parser, new[]{ "Chats", "TotalCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.Chat), global::DraroRel.Proto.Messages.Chat.Parser, new[]{ "Id", "Title", "Picture", "IsGroupChat", "LastMessage", "Members", "CountUnread", "FirstUnreadMessageId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ChatMember), global::DraroRel.Proto.Messages.ChatMember.Parser, new[]{ "UserId", "JoinedAt" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.OutgoingMessage), global::DraroRel.Proto.Messages.OutgoingMessage.Parser, new[]{ "Text", "FilesIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetPersonChatIdRequest), global::DraroRel.Proto.Messages.GetPersonChatIdRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetPersonChatIdResponse), global::DraroRel.Proto.Messages.GetPersonChatIdResponse.Parser, new[]{ "ChatId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatAttachmentsRequest), global::DraroRel.Proto.Messages.ListChatAttachmentsRequest.Parser, new[]{ "ChatId", "Pagination", "AttachmentType", "SortDescending" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ListChatAttachmentsResponse), global::DraroRel.Proto.Messages.ListChatAttachmentsResponse.Parser, new[]{ "Attachments", "TotalCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ChatAttachmentInfo), global::DraroRel.Proto.Messages.ChatAttachmentInfo.Parser, new[]{ "MessageId", "AttachmentId", "Attachment", "SentAt", "SenderId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetChatInfoRequest), global::DraroRel.Proto.Messages.GetChatInfoRequest.Parser, new[]{ "ChatId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetChatInfoResponse), global::DraroRel.Proto.Messages.GetChatInfoResponse.Parser, new[]{ "LastMessageId", "FirstUnreadMessageId", "Title", "Picture", "IsGroupChat", "CountUnread", "MembersId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetUserAllMessagesRequest), global::DraroRel.Proto.Messages.GetUserAllMessagesRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.GetUserAllMessagesResponse), global::DraroRel.Proto.Messages.GetUserAllMessagesResponse.Parser, new[]{ "Messages", "Chats" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ExportMessage), global::DraroRel.Proto.Messages.ExportMessage.Parser, new[]{ "Id", "ChatId", "SenderId", "ReadBy", "SentAt", "Text", "Attachments", "ContentType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ExportAttachment), global::DraroRel.Proto.Messages.ExportAttachment.Parser, new[]{ "Id", "Type", "FileId", "PreviewUrl", "AttachmentSize", "PreviewFileId", "FileName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Messages.ExportChat), global::DraroRel.Proto.Messages.ExportChat.Parser, new[]{ "Id", "Title", "IsGroupChat", "MemberIds" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion
