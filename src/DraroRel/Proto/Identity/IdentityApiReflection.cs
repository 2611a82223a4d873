#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DraroRel.Proto.Identity {

  /// <summary>Holder for reflection information generated from identity_api.proto</summary>
  public static class IdentityApiReflection {

    #region Descriptor
    /// <summary>File descriptor for identity_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached field without any lazy check. C# runs the static constructor before the
      // first access to any static member, so a caller reading this property always gets the
      // descriptor that constructor built. If that constructor threw, the read fails with a
      // TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and never reassigned afterwards. Every reader
    /// therefore shares the same FileDescriptor instance. No locking is needed, because the runtime
    /// runs the type initializer once, under its own synchronization, before other threads can
    /// observe the field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor eagerly when the type is first used, not on demand. All of the work
    /// below happens once per application domain. If any step throws, such as bad Base64, bytes
    /// that do not parse, or a type table that does not match the descriptor, the type stays
    /// unusable. Every later access to this class, and to anything that needs its descriptor, then
    /// fails with TypeInitializationException.
    /// </summary>
    static IdentityApiReflection() {
      // The serialized descriptor is split into many string literals, and string.Concat joins them
      // back in the order listed. Changing, reordering or dropping any chunk changes the decoded
      // bytes. A wrong length or an invalid character makes Convert.FromBase64String throw
      // FormatException. Bytes that are still valid Base64 but no longer form a valid descriptor
      // fail in the call below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJpZGVudGl0eV9hcGkucHJvdG8SEmJhcmtmbHVmZi5pZGVudGl0eRofZ29v",
            "Z2xlL3Byb3RvYnVmL3RpbWVzdGFtcC5wcm90byIzCiBMaXN0T3RwVmVyaWZp",
            "Y2F0aW9uU2VydmVyUmVxdWVzdBIPCgd1c2VyX2lkGAEgASgDImcKI0Rpc2Fi",
            "bGVPdHBWZXJpZmljYXRpb25TZXJ2ZXJSZXF1ZXN0Eg8KB3VzZXJfaWQYASAB",
            "KAMSLwoIb3RwX3R5cGUYAiABKA4yHS5iYXJrZmx1ZmYuaWRlbnRpdHkuT3Rw",
            "VHlwZUlkIjEKHkdldEFjdGl2ZVNlc3Npb25zU2VydmVyUmVxdWVzdBIPCgd1",
            "c2VyX2lkGAEgASgDIkYKIFJlbW92ZUFjdGl2ZVNlc3Npb25TZXJ2ZXJSZXF1",
            "ZXN0Eg8KB3VzZXJfaWQYASABKAMSEQoJZGV2aWNlX2lkGAIgASgJIkEKG0Nv",
            "bmZpcm1SZXNldFBhc3N3b3JkUmVxdWVzdBIQCghyZXNldF9pZBgBIAEoCRIQ",
            "CghvdHBfY29kZRgCIAEoCSKBAQocQ29uZmlybVJlc2V0UGFzc3dvcmRSZXNw",
            "b25zZRIvCgxhY2Nlc3NfdG9rZW4YASABKAsyGS5iYXJrZmx1ZmYuaWRlbnRp",
            "dHkuVG9rZW4SMAoNcmVmcmVzaF90b2tlbhgCIAEoCzIZLmJhcmtmbHVmZi5p",
            "ZGVudGl0eS5Ub2tlbiJ1ChRSZXNldFBhc3N3b3JkUmVxdWVzdBISCgh1c2Vy",
            "bmFtZRgBIAEoCUgAEg8KBWVtYWlsGAIgASgJSAASLwoIb3RwX3R5cGUYAyAB",
            "KA4yHS5iYXJrZmx1ZmYuaWRlbnRpdHkuT3RwVHlwZUlkQgcKBWxvZ2luIikK",
            "FVJlc2V0UGFzc3dvcmRSZXNwb25zZRIQCghyZXNldF9pZBgBIAEoCSInCg9G",
            "YXN0QXV0aFJlcXVlc3QSFAoMZmFzdF9hdXRoX2lkGAEgASgJIhkKF1NlbmRF",
            "bWFpbE90cENvZGVSZXF1ZXN0IhoKGFNlbmRFbWFpbE90cENvZGVSZXNwb25z",
            "ZSIcChpMaXN0T3RwVmVyaWZpY2F0aW9uUmVxdWVzdCJTChtMaXN0T3RwVmVy",
            "aWZpY2F0aW9uUmVzcG9uc2USHQoVYXV0aGVudGljYXRvcl9lbmFibGVkGAEg",
            "ASgIEhUKDWVtYWlsX2VuYWJsZWQYAiABKAgiYgodRGlzYWJsZU90cFZlcmlm",
            "aWNhdGlvblJlcXVlc3QSLwoIb3RwX3R5cGUYASABKA4yHS5iYXJrZmx1ZmYu",
            "aWRlbnRpdHkuT3RwVHlwZUlkEhAKCG90cF9jb2RlGAIgASgJIiAKHkRpc2Fi",
            "bGVPdHBWZXJpZmljYXRpb25SZXNwb25zZSIxCh1Db25maXJtT3RwVmVyaWZp",
            "Y2F0aW9uUmVxdWVzdBIQCghvdHBfY29kZRgBIAEoCSIgCh5Db25maXJtT3Rw",
            "VmVyaWZpY2F0aW9uUmVzcG9uc2UiTwocRW5hYmxlT3RwVmVyaWZpY2F0aW9u",
            "UmVxdWVzdBIvCghvdHBfdHlwZRgBIAEoDjIdLmJhcmtmbHVmZi5pZGVudGl0",
            "eS5PdHBUeXBlSWQiQQodRW5hYmxlT3RwVmVyaWZpY2F0aW9uUmVzcG9uc2US",
            "DgoGb3RwX3FyGAEgASgJEhAKCG90cF9jb2RlGAIgASgJIi8KGlJlbW92ZUFj",
            "dGl2ZVNlc3Npb25SZXF1ZXN0EhEKCWRldmljZV9pZBgBIAEoCSIdChtSZW1v",
            "dmVBY3RpdmVTZXNzaW9uUmVzcG9uc2UiGgoYR2V0QWN0aXZlU2Vzc2lvbnNS",
            "ZXF1ZXN0ItwCChlHZXRBY3RpdmVTZXNzaW9uc1Jlc3BvbnNlEkcKCHNlc3Np",
            "b25zGAEgAygLMjUuYmFya2ZsdWZmLmlkZW50aXR5LkdldEFjdGl2ZVNlc3Np",
            "b25zUmVzcG9uc2UuU2Vzc2lvbhr1AQoHU2Vzc2lvbhIKCgJpZBgBIAEoAxIu",
            "CgpjcmVhdGVkX2F0GAIgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFt",
            "cBIxCg1leHBpcmF0aW9uX2F0GAMgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRp",
            "bWVzdGFtcBIRCglkZXZpY2VfaWQYBCABKAkSFQoNb3JpZ2luYWxfbmFtZRgF",
            "IAEoCRITCgtjdXN0b21fbmFtZRgGIAEoCRIQCghhcHBfbmFtZRgHIAEoCRIY",
            "ChBvcGVyYXRpb25fc3lzdGVtGAggASgJEhAKCGxvY2F0aW9uGAkgASgJIisK",
            "GEdlbmVyYXRlVGVzdFRva2VuUmVxdWVzdBIPCgd1c2VyX2lkGAEgASgDIioK",
            "GUdlbmVyYXRlVGVzdFRva2VuUmVzcG9uc2USDQoFdG9rZW4YASABKAkiXgoU",
            "Q3JlYXRlQWNjb3VudFJlcXVlc3QSEgoKZmlyc3RfbmFtZRgBIAEoCRIRCgls",
            "YXN0X25hbWUYAiABKAkSEAoIdXNlcm5hbWUYAyABKAkSDQoFZW1haWwYBCAB",
            "KAkiKAoVQ3JlYXRlQWNjb3VudFJlc3BvbnNlEg8KB2NvZGVfaWQYASABKAki",
            "PAoVQ29uZmlybUFjY291bnRSZXF1ZXN0Eg8KB2NvZGVfaWQYASABKAkSEgoK",
            "Y29kZV92YWx1ZRgCIAEoCSJKChZDb25maXJtQWNjb3VudFJlc3BvbnNlEjAK",
            "DXJlZnJlc2hfdG9rZW4YASABKAsyGS5iYXJrZmx1ZmYuaWRlbnRpdHkuVG9r",
            "ZW4iKwoSQ3JlYXRlVG9rZW5SZXF1ZXN0EhUKDXJlZnJlc2hfdG9rZW4YASAB",
            "KAkiRgoTQ3JlYXRlVG9rZW5SZXNwb25zZRIvCgxhY2Nlc3NfdG9rZW4YAiAB",
            "KAsyGS5iYXJrZmx1ZmYuaWRlbnRpdHkuVG9rZW4iXwoLQXV0aFJlcXVlc3QS",
            "EgoIdXNlcm5hbWUYASABKAlIABIPCgVlbWFpbBgCIAEoCUgAEhAKCHBhc3N3",
            "b3JkGAMgASgJEhAKCG90cF9jb2RlGAQgASgJQgcKBWxvZ2luInEKDEF1dGhS",
            "ZXNwb25zZRIvCgxhY2Nlc3NfdG9rZW4YASABKAsyGS5iYXJrZmx1ZmYuaWRl",
            "bnRpdHkuVG9rZW4SMAoNcmVmcmVzaF90b2tlbhgCIAEoCzIZLmJhcmtmbHVm",
            "Zi5pZGVudGl0eS5Ub2tlbiJLCgVUb2tlbhINCgV2YWx1ZRgBIAEoCRIzCg9l",
            "eHBpcmF0aW9uX2RhdGUYAiABKAsyGi5nb29nbGUucHJvdG9idWYuVGltZXN0",
            "YW1wIjwKElNldFBhc3N3b3JkUmVxdWVzdBIQCghwYXNzd29yZBgBIAEoCRIU",
            "CgxvbGRfcGFzc3dvcmQYAiABKAkiFQoTU2V0UGFzc3dvcmRSZXNwb25zZSo2",
            "CglPdHBUeXBlSWQSCwoHVW5rbm93bhAAEhEKDUF1dGhlbnRpY2F0b3IQARIJ",
            "CgVFbWFpbBACMu8MCgtJZGVudGl0eUFwaRJJCgRBdXRoEh8uYmFya2ZsdWZm",
            "LmlkZW50aXR5LkF1dGhSZXF1ZXN0GiAuYmFya2ZsdWZmLmlkZW50aXR5LkF1",
            "dGhSZXNwb25zZRJRCghGYXN0QXV0aBIjLmJhcmtmbHVmZi5pZGVudGl0eS5G",
            "YXN0QXV0aFJlcXVlc3QaIC5iYXJrZmx1ZmYuaWRlbnRpdHkuQXV0aFJlc3Bv",
            "bnNlEl4KC0NyZWF0ZVRva2VuEiYuYmFya2ZsdWZmLmlkZW50aXR5LkNyZWF0",
            "ZVRva2VuUmVxdWVzdBonLmJhcmtmbHVmZi5pZGVudGl0eS5DcmVhdGVUb2tl",
            "blJlc3BvbnNlEmQKDUNyZWF0ZUFjY291bnQSKC5iYXJrZmx1ZmYuaWRlbnRp",
            "dHkuQ3JlYXRlQWNjb3VudFJlcXVlc3QaKS5iYXJrZmx1ZmYuaWRlbnRpdHku",
            "Q3JlYXRlQWNjb3VudFJlc3BvbnNlEmcKDkNvbmZpcm1BY2NvdW50EikuYmFy",
            "a2ZsdWZmLmlkZW50aXR5LkNvbmZpcm1BY2NvdW50UmVxdWVzdBoqLmJhcmtm",
            "bHVmZi5pZGVudGl0eS5Db25maXJtQWNjb3VudFJlc3BvbnNlEnAKEUdlbmVy",
            "YXRlVGVzdFRva2VuEiwuYmFya2ZsdWZmLmlkZW50aXR5LkdlbmVyYXRlVGVz",
            "dFRva2VuUmVxdWVzdBotLmJhcmtmbHVmZi5pZGVudGl0eS5HZW5lcmF0ZVRl",
            "c3RUb2tlblJlc3BvbnNlEnAKEUdldEFjdGl2ZVNlc3Npb25zEiwuYmFya2Zs",
            "dWZmLmlkZW50aXR5LkdldEFjdGl2ZVNlc3Npb25zUmVxdWVzdBotLmJhcmtm",
            "bHVmZi5pZGVudGl0eS5HZXRBY3RpdmVTZXNzaW9uc1Jlc3BvbnNlEnYKE1Jl",
            "bW92ZUFjdGl2ZVNlc3Npb24SLi5iYXJrZmx1ZmYuaWRlbnRpdHkuUmVtb3Zl",
            "QWN0aXZlU2Vzc2lvblJlcXVlc3QaLy5iYXJrZmx1ZmYuaWRlbnRpdHkuUmVt",
            "b3ZlQWN0aXZlU2Vzc2lvblJlc3BvbnNlEnwKFUVuYWJsZU90cFZlcmlmaWNh",
            "dGlvbhIwLmJhcmtmbHVmZi5pZGVudGl0eS5FbmFibGVPdHBWZXJpZmljYXRp",
            "b25SZXF1ZXN0GjEuYmFya2ZsdWZmLmlkZW50aXR5LkVuYWJsZU90cFZlcmlm",
            "aWNhdGlvblJlc3BvbnNlEn8KFkNvbmZpcm1PdHBWZXJpZmljYXRpb24SMS5i",
            "YXJrZmx1ZmYuaWRlbnRpdHkuQ29uZmlybU90cFZlcmlmaWNhdGlvblJlcXVl",
            "c3QaMi5iYXJrZmx1ZmYuaWRlbnRpdHkuQ29uZmlybU90cFZlcmlmaWNhdGlv",
            "blJlc3BvbnNlEn8KFkRpc2FibGVPdHBWZXJpZmljYXRpb24SMS5iYXJrZmx1",
            "ZmYuaWRlbnRpdHkuRGlzYWJsZU90cFZlcmlmaWNhdGlvblJlcXVlc3QaMi5i",
            "YXJrZmx1ZmYuaWRlbnRpdHkuRGlzYWJsZU90cFZlcmlmaWNhdGlvblJlc3Bv",
            "bnNlEnYKE0xpc3RPdHBWZXJpZmljYXRpb24SLi5iYXJrZmx1ZmYuaWRlbnRp",
            "dHkuTGlzdE90cFZlcmlmaWNhdGlvblJlcXVlc3QaLy5iYXJrZmx1ZmYuaWRl",
            "bnRpdHkuTGlzdE90cFZlcmlmaWNhdGlvblJlc3BvbnNlEmQKDVJlc2V0UGFz",
            "c3dvcmQSKC5iYXJrZmx1ZmYuaWRlbnRpdHkuUmVzZXRQYXNzd29yZFJlcXVl",
            "c3QaKS5iYXJrZmx1ZmYuaWRlbnRpdHkuUmVzZXRQYXNzd29yZFJlc3BvbnNl",
            "EnkKFENvbmZpcm1SZXNldFBhc3N3b3JkEi8uYmFya2ZsdWZmLmlkZW50aXR5",
            "LkNvbmZpcm1SZXNldFBhc3N3b3JkUmVxdWVzdBowLmJhcmtmbHVmZi5pZGVu",
            "dGl0eS5Db25maXJtUmVzZXRQYXNzd29yZFJlc3BvbnNlEl4KC1NldFBhc3N3",
            "b3JkEiYuYmFya2ZsdWZmLmlkZW50aXR5LlNldFBhc3N3b3JkUmVxdWVzdBon",
            "LmJhcmtmbHVmZi5pZGVudGl0eS5TZXRQYXNzd29yZFJlc3BvbnNlMqkEChFJ",
            "ZGVudGl0eVNlcnZlckFwaRKCAQoZTGlzdE90cFZlcmlmaWNhdGlvblNlcnZl",
            "chI0LmJhcmtmbHVmZi5pZGVudGl0eS5MaXN0T3RwVmVyaWZpY2F0aW9uU2Vy",
            "dmVyUmVxdWVzdBovLmJhcmtmbHVmZi5pZGVudGl0eS5MaXN0T3RwVmVyaWZp",
            "Y2F0aW9uUmVzcG9uc2USiwEKHERpc2FibGVPdHBWZXJpZmljYXRpb25TZXJ2",
            "ZXISNy5iYXJrZmx1ZmYuaWRlbnRpdHkuRGlzYWJsZU90cFZlcmlmaWNhdGlv",
            "blNlcnZlclJlcXVlc3QaMi5iYXJrZmx1ZmYuaWRlbnRpdHkuRGlzYWJsZU90",
            "cFZlcmlmaWNhdGlvblJlc3BvbnNlEnwKF0dldEFjdGl2ZVNlc3Npb25zU2Vy",
            "dmVyEjIuYmFya2ZsdWZmLmlkZW50aXR5LkdldEFjdGl2ZVNlc3Npb25zU2Vy",
            "dmVyUmVxdWVzdBotLmJhcmtmbHVmZi5pZGVudGl0eS5HZXRBY3RpdmVTZXNz",
            "aW9uc1Jlc3BvbnNlEoIBChlSZW1vdmVBY3RpdmVTZXNzaW9uU2VydmVyEjQu",
            "YmFya2ZsdWZmLmlkZW50aXR5LlJlbW92ZUFjdGl2ZVNlc3Npb25TZXJ2ZXJS",
            "ZXF1ZXN0Gi8uYmFya2ZsdWZmLmlkZW50aXR5LlJlbW92ZUFjdGl2ZVNlc3Np",
            "b25SZXNwb25zZUIbqgIYQmFya0ZsdWZmLlByb3RvLklkZW50aXR5YgZwcm90",
            "bzM="));
      // Parses the bytes and resolves type references against the dependency array. Reading
      // TimestampReflection.Descriptor initializes that type first, so fields such as CreatedAt or
      // ExpirationDate can link to Timestamp. The table lists one enum, OtpTypeId, then 36
      // top-level message infos matched to the descriptor's messages by position. Each info gives
      // its property names in field order, with null for messages without fields. Login is a oneof
      // on ResetPasswordRequest and AuthRequest. GetActiveSessionsResponse nests Session as its
      // own type. Adding, removing or reordering an entry without changing the bytes breaks
      // initialization.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DraroRel.Proto.Identity.OtpTypeId), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ListOtpVerificationServerRequest), global::DraroRel.Proto.Identity.ListOtpVerificationServerRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.DisableOtpVerificationServerRequest), global::DraroRel.Proto.Identity.DisableOtpVerificationServerRequest.Parser, new[]{ "UserId", "OtpType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GetActiveSessionsServerRequest), global::DraroRel.Proto.Identity.GetActiveSessionsServerRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.RemoveActiveSessionServerRequest), global::DraroRel.Proto.Identity.RemoveActiveSessionServerRequest.Parser, new[]{ "UserId", "DeviceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmResetPasswordRequest), global::DraroRel.Proto.Identity.ConfirmResetPasswordRequest.Parser, new[]{ "ResetId", "OtpCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmResetPasswordResponse), global::DraroRel.Proto.Identity.ConfirmResetPasswordResponse.Parser, new[]{ "AccessToken", "RefreshToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ResetPasswordRequest), global::DraroRel.Proto.Identity.ResetPasswordRequest.Parser, new[]{ "Username", "Email", "OtpType" }, new[]{ "Login" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ResetPasswordResponse), global::DraroRel.Proto.Identity.ResetPasswordResponse.Parser, new[]{ "ResetId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.FastAuthRequest), global::DraroRel.Proto.Identity.FastAuthRequest.Parser, new[]{ "FastAuthId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.SendEmailOtpCodeRequest), global::DraroRel.Proto.Identity.SendEmailOtpCodeRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.SendEmailOtpCodeResponse), global::DraroRel.Proto.Identity.SendEmailOtpCodeResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ListOtpVerificationRequest), global::DraroRel.Proto.Identity.ListOtpVerificationRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ListOtpVerificationResponse), global::DraroRel.Proto.Identity.ListOtpVerificationResponse.Parser, new[]{ "AuthenticatorEnabled", "EmailEnabled" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.DisableOtpVerificationRequest), global::DraroRel.Proto.Identity.DisableOtpVerificationRequest.Parser, new[]{ "OtpType", "OtpCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.DisableOtpVerificationResponse), global::DraroRel.Proto.Identity.DisableOtpVerificationResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmOtpVerificationRequest), global::DraroRel.Proto.Identity.ConfirmOtpVerificationRequest.Parser, new[]{ "OtpCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmOtpVerificationResponse), global::DraroRel.Proto.Identity.ConfirmOtpVerificationResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.EnableOtpVerificationRequest), global::DraroRel.Proto.Identity.EnableOtpVerificationRequest.Parser, new[]{ "OtpType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.EnableOtpVerificationResponse), global::DraroRel.Proto.Identity.EnableOtpVerificationResponse.Parser, new[]{ "OtpQr", "OtpCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.RemoveActiveSessionRequest), global::DraroRel.Proto.Identity.RemoveActiveSessionRequest.Parser, new[]{ "DeviceId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.RemoveActiveSessionResponse), global::DraroRel.Proto.Identity.RemoveActiveSessionResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GetActiveSessionsRequest), global::DraroRel.Proto.Identity.GetActiveSessionsRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GetActiveSessionsResponse), global::DraroRel.Proto.Identity.GetActiveSessionsResponse.Parser, new[]{ "Sessions" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GetActiveSessionsResponse.Types.Session), global::DraroRel.Proto.Identity.GetActiveSessionsResponse.Types.Session.Parser, new[]{ "Id", "CreatedAt", "ExpirationAt", "DeviceId", "OriginalName", "CustomName", "AppName", "OperationSystem", "Location" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GenerateTestTokenRequest), global::DraroRel.Proto.Identity.GenerateTestTokenRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.GenerateTestTokenResponse), global::DraroRel.Proto.Identity.GenerateTestTokenResponse.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.CreateAccountRequest), global::DraroRel.Proto.Identity.CreateAccountRequest.Parser, new[]{ "FirstName", "LastName", "Username", "Email" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.CreateAccountResponse), global::DraroRel.Proto.Identity.CreateAccountResponse.Parser, new[]{ "CodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmAccountRequest), global::DraroRel.Proto.Identity.ConfirmAccountRequest.Parser, new[]{ "CodeId", "CodeValue" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.ConfirmAccountResponse), global::DraroRel.Proto.Identity.ConfirmAccountResponse.Parser, new[]{ "RefreshToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.CreateTokenRequest), global::DraroRel.Proto.Identity.CreateTokenRequest.Parser, new[]{ "RefreshToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.CreateTokenResponse), global::DraroRel.Proto.Identity.CreateTokenResponse.Parser, new[]{ "AccessToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.AuthRequest), global::DraroRel.Proto.Identity.AuthRequest.Parser, new[]{ "Username", "Email", "Password", "OtpCode" }, new[]{ "Login" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.AuthResponse), global::DraroRel.Proto.Identity.AuthResponse.Parser, new[]{ "AccessToken", "RefreshToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.Token), global::DraroRel.Proto.Identity.Token.Parser, new[]{ "Value", "ExpirationDate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.SetPasswordRequest), global::DraroRel.Proto.Identity.SetPasswordRequest.Parser, new[]{ "Password", "OldPassword" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Identity.SetPasswordResponse), global::DraroRel.Proto.Identity.SetPasswordResponse.Parser, null, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
