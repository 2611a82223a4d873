#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DraroRel.Proto.Files {

  /// <summary>Holder for reflection information generated from files_api.proto</summary>
  public static class FilesApiReflection {
    #region Descriptor
    /// <summary>File descriptor for files_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter makes the runtime finish the static constructor first. The runtime
      // runs that constructor at most once and blocks other threads until it completes, so
      // concurrent first callers all receive the same fully built descriptor. If the constructor
      // threw, this getter does not return null. It throws TypeInitializationException on that
      // access and on every later one, because a failed type initializer is not retried.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor writes this field once, as its last step, after decoding, dependency
    /// lookup and type binding have all succeeded, and nothing writes it afterward. Callers
    /// therefore share a single instance for the life of the process. No code path hands out a
    /// partly built descriptor, because any failure before the assignment aborts type
    /// initialization entirely.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first use of Descriptor, so the schema is not built until something asks for
    /// it. The work has a fixed order: decode the bytes, read the two dependency descriptors, then
    /// build the type table. C# evaluates the arguments to FromGeneratedCode left to right, so a
    /// failure in any dependency's own initialization surfaces here before binding starts.
    /// UploadFileType is the only enum registered. The null after it means the file declares no
    /// extensions.
    /// </summary>
    static FilesApiReflection() {
      // string.Concat joins the fragments with no separator, and only the joined text is decoded.
      // Where one fragment ends carries no meaning, but their order does. Convert.FromBase64String
      // throws FormatException if the joined text is not valid Base64, for instance when an edit
      // leaves its length not a multiple of four. Because this runs in a static constructor, that
      // exception reaches callers wrapped in TypeInitializationException on their first access to
      // Descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg9maWxlc19hcGkucHJvdG8SD2JhcmtmbHVmZi5maWxlcxofZ29vZ2xlL3By",
            "b3RvYnVmL3RpbWVzdGFtcC5wcm90bxoMc2hhcmVkLnByb3RvIi0KGUdldFRl",
            "bXBEb3dubG9hZFVybFJlcXVlc3QSEAoIZmlsZV9pZHMYASADKAkitAEKGkdl",
            "dFRlbXBEb3dubG9hZFVybFJlc3BvbnNlEk8KCWZpbGVfdXJscxgBIAMoCzI8",
            "LmJhcmtmbHVmZi5maWxlcy5HZXRUZW1wRG93bmxvYWRVcmxSZXNwb25zZS5E",
            "b3dubG9hZEZpbGVEYXRhGkUKEERvd25sb2FkRmlsZURhdGESDwoHZmlsZV9p",
            "ZBgBIAEoCRILCgN1cmwYAiABKAkSEwoLcHJldmlld191cmwYAyABKAkiJwoT",
            "R2V0RmlsZXNEYXRhUmVxdWVzdBIQCghmaWxlX2lkcxgBIAMoCSJMChRHZXRG",
            "aWxlc0RhdGFSZXNwb25zZRI0CgtmaWxlc19pbmZvcxgBIAMoCzIfLmJhcmtm",
            "bHVmZi5maWxlcy5VcGxvYWRGaWxlSW5mbyIlChJHZXRGaWxlRGF0YVJlcXVl",
            "c3QSDwoHZmlsZV9pZBgBIAEoCSJJChNHZXRGaWxlRGF0YVJlc3BvbnNlEjIK",
            "CWZpbGVfaW5mbxgBIAEoCzIfLmJhcmtmbHVmZi5maWxlcy5VcGxvYWRGaWxl",
            "SW5mbyKzAgoOVXBsb2FkRmlsZUluZm8SCgoCaWQYASABKAkSEQoJdXBsb2Fk",
            "ZXJzGAIgAygDEi4KCmNyZWF0ZWRfYXQYAyABKAsyGi5nb29nbGUucHJvdG9i",
            "dWYuVGltZXN0YW1wEi8KC3VwbG9hZGVkX2F0GAQgASgLMhouZ29vZ2xlLnBy",
            "b3RvYnVmLlRpbWVzdGFtcBIMCgRldGFnGAUgASgJEi0KBHR5cGUYBiABKA4y",
            "Hy5iYXJrZmx1ZmYuZmlsZXMuVXBsb2FkRmlsZVR5cGUSEQoJZmlsZV9uYW1l",
            "GAcgASgJEhAKCGZpbGVfdXJsGAggASgJEhMKC3ByZXZpZXdfdXJsGAkgASgJ",
            "EhEKCWZpbGVfc2l6ZRgKIAEoAxIXCg9wcmV2aWV3X2ZpbGVfaWQYCyABKAki",
            "SQoTR2V0VXBsb2FkVXJsUmVxdWVzdBIyCglmaWxlX3R5cGUYASABKA4yHy5i",
            "YXJrZmx1ZmYuZmlsZXMuVXBsb2FkRmlsZVR5cGUiNAoUR2V0VXBsb2FkVXJs",
            "UmVzcG9uc2USCwoDdXJsGAEgASgJEg8KB2ZpbGVfaWQYAiABKAkiPwoXVXBs",
            "b2FkQmFkZ2VJbWFnZVJlcXVlc3QSEgoKaW1hZ2VfZGF0YRgBIAEoDBIQCghm",
            "aWxlbmFtZRgCIAEoCSJJChhVcGxvYWRCYWRnZUltYWdlUmVzcG9uc2USFgoO",
            "YmFkZ2VfaW1hZ2VfaWQYASABKAkSFQoNcGVybWFuZW50X3VybBgCIAEoCSIy",
            "Ch9HZXRVc2VyU3RvcmFnZUluZm9TZXJ2ZXJSZXF1ZXN0Eg8KB3VzZXJfaWQY",
            "ASABKAMiUgoZVXBsb2FkQXZhdGFyU2VydmVyUmVxdWVzdBISCgppbWFnZV9k",
            "YXRhGAEgASgMEhAKCGZpbGVuYW1lGAIgASgJEg8KB3VzZXJfaWQYAyABKAMi",
            "VAoaVXBsb2FkQXZhdGFyU2VydmVyUmVzcG9uc2USEAoIZmlsZV91cmwYASAB",
            "KAkSEwoLcHJldmlld191cmwYAiABKAkSDwoHZmlsZV9pZBgDIAEoCSIpChRD",
            "aGVja0ZpbGVIYXNoUmVxdWVzdBIRCglmaWxlX2hhc2gYASABKAkiKAoVQ2hl",
            "Y2tGaWxlSGFzaFJlc3BvbnNlEg8KB2ZpbGVfaWQYASABKAkiGwoZR2V0VXNl",
            "clN0b3JhZ2VJbmZvUmVxdWVzdCL/AQoaR2V0VXNlclN0b3JhZ2VJbmZvUmVz",
            "cG9uc2USGgoSdG90YWxfdXNlZF9zdG9yYWdlGAEgASgDEhUKDXN0b3JhZ2Vf",
            "bGltaXQYAiABKAMSUwoQc3RvcmFnZV9ieV90eXBlcxgDIAMoCzI5LmJhcmtm",
            "bHVmZi5maWxlcy5HZXRVc2VyU3RvcmFnZUluZm9SZXNwb25zZS5TdG9yYWdl",
            "QnlUeXBlGlkKDVN0b3JhZ2VCeVR5cGUSMgoJZmlsZV90eXBlGAEgASgOMh8u",
            "YmFya2ZsdWZmLmZpbGVzLlVwbG9hZEZpbGVUeXBlEhQKDHVzZWRfc3RvcmFn",
            "ZRgCIAEoAyK6AQoPU3RpY2tlclBhY2tJbmZvEgoKAmlkGAEgASgJEhcKD2Ny",
            "ZWF0b3JfdXNlcl9pZBgCIAEoAxIYChBjb3Zlcl9zdGlja2VyX2lkGAMgASgJ",
            "EgwKBG5hbWUYBCABKAkSEwoLZGVzY3JpcHRpb24YBSABKAkSLgoKY3JlYXRl",
            "ZF9hdBgGIAEoCzIaLmdvb2dsZS5wcm90b2J1Zi5UaW1lc3RhbXASFQoNc3Rp",
            "Y2tlcl9jb3VudBgHIAEoBSLAAQoLU3RpY2tlckluZm8SCgoCaWQYASABKAkS",
            "FwoPc3RpY2tlcl9wYWNrX2lkGAIgASgJEg8KB2ZpbGVfaWQYAyABKAkSFwoP",
            "cHJldmlld19maWxlX2lkGAQgASgJEg0KBWVtb2ppGAUgASgJEiwKCGFkZGVk",
            "X2F0GAYgASgLMhouZ29vZ2xlLnByb3RvYnVmLlRpbWVzdGFtcBIQCghmaWxl",
            "X3VybBgHIAEoCRITCgtwcmV2aWV3X3VybBgIIAEoCSJWChhDcmVhdGVTdGlj",
            "a2VyUGFja1JlcXVlc3QSFwoPY3JlYXRvcl91c2VyX2lkGAEgASgDEgwKBG5h",
            "bWUYAiABKAkSEwoLZGVzY3JpcHRpb24YAyABKAkiSwoZQ3JlYXRlU3RpY2tl",
            "clBhY2tSZXNwb25zZRIuCgRwYWNrGAEgASgLMiAuYmFya2ZsdWZmLmZpbGVz",
            "LlN0aWNrZXJQYWNrSW5mbyJoChhVcGRhdGVTdGlja2VyUGFja1JlcXVlc3QS",
            "DwoHcGFja19pZBgBIAEoCRIMCgRuYW1lGAIgASgJEhMKC2Rlc2NyaXB0aW9u",
            "GAMgASgJEhgKEGNvdmVyX3N0aWNrZXJfaWQYBCABKAkiSwoZVXBkYXRlU3Rp",
            "Y2tlclBhY2tSZXNwb25zZRIuCgRwYWNrGAEgASgLMiAuYmFya2ZsdWZmLmZp",
            "bGVzLlN0aWNrZXJQYWNrSW5mbyIrChhEZWxldGVTdGlja2VyUGFja1JlcXVl",
            "c3QSDwoHcGFja19pZBgBIAEoCSIbChlEZWxldGVTdGlja2VyUGFja1Jlc3Bv",
            "bnNlIkwKF0xpc3RTdGlja2VyUGFja3NSZXF1ZXN0EjEKCnBhZ2luYXRpb24Y",
            "ASABKAsyHS5iYXJrZmx1ZmYuc2hhcmVkLlBhZ2VSZXF1ZXN0ImAKGExpc3RT",
            "dGlja2VyUGFja3NSZXNwb25zZRIvCgVwYWNrcxgBIAMoCzIgLmJhcmtmbHVm",
            "Zi5maWxlcy5TdGlja2VyUGFja0luZm8SEwoLdG90YWxfY291bnQYAiABKAUi",
            "KAoVR2V0U3RpY2tlclBhY2tSZXF1ZXN0Eg8KB3BhY2tfaWQYASABKAkieAoW",
            "R2V0U3RpY2tlclBhY2tSZXNwb25zZRIuCgRwYWNrGAEgASgLMiAuYmFya2Zs",
            "dWZmLmZpbGVzLlN0aWNrZXJQYWNrSW5mbxIuCghzdGlja2VycxgCIAMoCzIc",
            "LmJhcmtmbHVmZi5maWxlcy5TdGlja2VySW5mbyJEChFBZGRTdGlja2VyUmVx",
            "dWVzdBIPCgdwYWNrX2lkGAEgASgJEg8KB2ZpbGVfaWQYAiABKAkSDQoFZW1v",
            "amkYAyABKAkiQwoSQWRkU3RpY2tlclJlc3BvbnNlEi0KB3N0aWNrZXIYASAB",
            "KAsyHC5iYXJrZmx1ZmYuZmlsZXMuU3RpY2tlckluZm8iKgoUUmVtb3ZlU3Rp",
            "Y2tlclJlcXVlc3QSEgoKc3RpY2tlcl9pZBgBIAEoCSIXChVSZW1vdmVTdGlj",
            "a2VyUmVzcG9uc2UiOQoUVXBkYXRlU3RpY2tlclJlcXVlc3QSEgoKc3RpY2tl",
            "cl9pZBgBIAEoCRINCgVlbW9qaRgCIAEoCSJGChVVcGRhdGVTdGlja2VyUmVz",
            "cG9uc2USLQoHc3RpY2tlchgBIAEoCzIcLmJhcmtmbHVmZi5maWxlcy5TdGlj",
            "a2VySW5mbyIpChJHZXRTdGlja2Vyc1JlcXVlc3QSEwoLc3RpY2tlcl9pZHMY",
            "ASADKAkiRQoTR2V0U3RpY2tlcnNSZXNwb25zZRIuCghzdGlja2VycxgBIAMo",
            "CzIcLmJhcmtmbHVmZi5maWxlcy5TdGlja2VySW5mbyJBChlVcGxvYWRTdGlj",
            "a2VySW1hZ2VSZXF1ZXN0EhIKCmltYWdlX2RhdGEYASABKAwSEAoIZmlsZW5h",
            "bWUYAiABKAkiPwoaVXBsb2FkU3RpY2tlckltYWdlUmVzcG9uc2USDwoHZmls",
            "ZV9pZBgBIAEoCRIQCghmaWxlX3VybBgCIAEoCSqmAgoOVXBsb2FkRmlsZVR5",
            "cGUSHAoYVVBMT0FEX0ZJTEVfVFlQRV9VTktOT1dOEAASDwoLVVNFUl9BVkFU",
            "QVIQARIcChhNRVNTQUdFX0FUVEFDSE1FTlRfSU1BR0UQAhIcChhNRVNTQUdF",
            "X0FUVEFDSE1FTlRfVklERU8QAxIaChZNRVNTQUdFX0FUVEFDSE1FTlRfR0lG",
            "EAQSHwobTUVTU0FHRV9BVFRBQ0hNRU5UX0RPQ1VNRU5UEAUSEAoMQ0hBVF9Q",
            "SUNUVVJFEAYSHAoYTUVTU0FHRV9BVFRBQ0hNRU5UX0FVRElPEAcSHAoYTUVT",
            "U0FHRV9BVFRBQ0hNRU5UX1ZPSUNFEAgSHgoaTUVTU0FHRV9BVFRBQ0hNRU5U",
            "X1NUSUNLRVIQCTLxBAoIRmlsZXNBcGkSWwoMR2V0VXBsb2FkVXJsEiQuYmFy",
            "a2ZsdWZmLmZpbGVzLkdldFVwbG9hZFVybFJlcXVlc3QaJS5iYXJrZmx1ZmYu",
            "ZmlsZXMuR2V0VXBsb2FkVXJsUmVzcG9uc2USbQoSR2V0VGVtcERvd25sb2Fk",
            "VXJsEiouYmFya2ZsdWZmLmZpbGVzLkdldFRlbXBEb3dubG9hZFVybFJlcXVl",
            "c3QaKy5iYXJrZmx1ZmYuZmlsZXMuR2V0VGVtcERvd25sb2FkVXJsUmVzcG9u",
            "c2USXgoNQ2hlY2tGaWxlSGFzaBIlLmJhcmtmbHVmZi5maWxlcy5DaGVja0Zp",
            "bGVIYXNoUmVxdWVzdBomLmJhcmtmbHVmZi5maWxlcy5DaGVja0ZpbGVIYXNo",
            "UmVzcG9uc2USbQoSR2V0VXNlclN0b3JhZ2VJbmZvEiouYmFya2ZsdWZmLmZp",
            "bGVzLkdldFVzZXJTdG9yYWdlSW5mb1JlcXVlc3QaKy5iYXJrZmx1ZmYuZmls",
            "ZXMuR2V0VXNlclN0b3JhZ2VJbmZvUmVzcG9uc2USZwoQTGlzdFN0aWNrZXJQ",
            "YWNrcxIoLmJhcmtmbHVmZi5maWxlcy5MaXN0U3RpY2tlclBhY2tzUmVxdWVz",
            "dBopLmJhcmtmbHVmZi5maWxlcy5MaXN0U3RpY2tlclBhY2tzUmVzcG9uc2US",
            "YQoOR2V0U3RpY2tlclBhY2sSJi5iYXJrZmx1ZmYuZmlsZXMuR2V0U3RpY2tl",
            "clBhY2tSZXF1ZXN0GicuYmFya2ZsdWZmLmZpbGVzLkdldFN0aWNrZXJQYWNr",
            "UmVzcG9uc2UyigwKDkZpbGVzU2VydmVyQXBpElgKC0dldEZpbGVEYXRhEiMu",
            "YmFya2ZsdWZmLmZpbGVzLkdldEZpbGVEYXRhUmVxdWVzdBokLmJhcmtmbHVm",
            "Zi5maWxlcy5HZXRGaWxlRGF0YVJlc3BvbnNlElsKDEdldEZpbGVzRGF0YRIk",
            "LmJhcmtmbHVmZi5maWxlcy5HZXRGaWxlc0RhdGFSZXF1ZXN0GiUuYmFya2Zs",
            "dWZmLmZpbGVzLkdldEZpbGVzRGF0YVJlc3BvbnNlEmcKEFVwbG9hZEJhZGdl",
            "SW1hZ2USKC5iYXJrZmx1ZmYuZmlsZXMuVXBsb2FkQmFkZ2VJbWFnZVJlcXVl",
            "c3QaKS5iYXJrZmx1ZmYuZmlsZXMuVXBsb2FkQmFkZ2VJbWFnZVJlc3BvbnNl",
            "EnkKGEdldFVzZXJTdG9yYWdlSW5mb1NlcnZlchIwLmJhcmtmbHVmZi5maWxl",
            "cy5HZXRVc2VyU3RvcmFnZUluZm9TZXJ2ZXJSZXF1ZXN0GisuYmFya2ZsdWZm",
            "LmZpbGVzLkdldFVzZXJTdG9yYWdlSW5mb1Jlc3BvbnNlEm0KElVwbG9hZEF2",
            "YXRhclNlcnZlchIqLmJhcmtmbHVmZi5maWxlcy5VcGxvYWRBdmF0YXJTZXJ2",
            "ZXJSZXF1ZXN0GisuYmFya2ZsdWZmLmZpbGVzLlVwbG9hZEF2YXRhclNlcnZl",
            "clJlc3BvbnNlEmoKEUNyZWF0ZVN0aWNrZXJQYWNrEikuYmFya2ZsdWZmLmZp",
            "bGVzLkNyZWF0ZVN0aWNrZXJQYWNrUmVxdWVzdBoqLmJhcmtmbHVmZi5maWxl",
            "cy5DcmVhdGVTdGlja2VyUGFja1Jlc3BvbnNlEmoKEVVwZGF0ZVN0aWNrZXJQ",
            "YWNrEikuYmFya2ZsdWZmLmZpbGVzLlVwZGF0ZVN0aWNrZXJQYWNrUmVxdWVz",
            "dBoqLmJhcmtmbHVmZi5maWxlcy5VcGRhdGVTdGlja2VyUGFja1Jlc3BvbnNl",
            "EmoKEURlbGV0ZVN0aWNrZXJQYWNrEikuYmFya2ZsdWZmLmZpbGVzLkRlbGV0",
            "ZVN0aWNrZXJQYWNrUmVxdWVzdBoqLmJhcmtmbHVmZi5maWxlcy5EZWxldGVT",
            "dGlja2VyUGFja1Jlc3BvbnNlEmcKEExpc3RTdGlja2VyUGFja3MSKC5iYXJr",
            "Zmx1ZmYuZmlsZXMuTGlzdFN0aWNrZXJQYWNrc1JlcXVlc3QaKS5iYXJrZmx1",
            "ZmYuZmlsZXMuTGlzdFN0aWNrZXJQYWNrc1Jlc3BvbnNlEmEKDkdldFN0aWNr",
            "ZXJQYWNrEiYuYmFya2ZsdWZmLmZpbGVzLkdldFN0aWNrZXJQYWNrUmVxdWVz",
            "dBonLmJhcmtmbHVmZi5maWxlcy5HZXRTdGlja2VyUGFja1Jlc3BvbnNlElUK",
            "CkFkZFN0aWNrZXISIi5iYXJrZmx1ZmYuZmlsZXMuQWRkU3RpY2tlclJlcXVl",
            "c3QaIy5iYXJrZmx1ZmYuZmlsZXMuQWRkU3RpY2tlclJlc3BvbnNlEl4KDVJl",
            "bW92ZVN0aWNrZXISJS5iYXJrZmx1ZmYuZmlsZXMuUmVtb3ZlU3RpY2tlclJl",
            "cXVlc3QaJi5iYXJrZmx1ZmYuZmlsZXMuUmVtb3ZlU3RpY2tlclJlc3BvbnNl",
            "El4KDVVwZGF0ZVN0aWNrZXISJS5iYXJrZmx1ZmYuZmlsZXMuVXBkYXRlU3Rp",
            "Y2tlclJlcXVlc3QaJi5iYXJrZmx1ZmYuZmlsZXMuVXBkYXRlU3RpY2tlclJl",
            "c3BvbnNlElgKC0dldFN0aWNrZXJzEiMuYmFya2ZsdWZmLmZpbGVzLkdldFN0",
            "aWNrZXJzUmVxdWVzdBokLmJhcmtmbHVmZi5maWxlcy5HZXRTdGlja2Vyc1Jl",
            "c3BvbnNlEm0KElVwbG9hZFN0aWNrZXJJbWFnZRIqLmJhcmtmbHVmZi5maWxl",
            "cy5VcGxvYWRTdGlja2VySW1hZ2VSZXF1ZXN0GisuYmFya2ZsdWZmLmZpbGVz",
            "LlVwbG9hZFN0aWNrZXJJbWFnZVJlc3BvbnNlQhiqAhVCYXJrRmx1ZmYuUHJv",
            "dG8uRmlsZXNiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes as a serialized file descriptor and resolves its
      // imports against the dependency array, the Timestamp well-known type and SharedReflection.
      // Entries in the type table are matched to the described messages by position, and property
      // names to fields by position, so order must mirror the bytes. Example: UploadFileInfo lists
      // eleven names, so Id binds to its first field and PreviewFileId to its eleventh. A null
      // name array marks a message with no fields. Examples are GetUserStorageInfoRequest,
      // DeleteStickerPackResponse and RemoveStickerResponse. GetTempDownloadUrlResponse and
      // GetUserStorageInfoResponse carry nested entries for DownloadFileData and StorageByType.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::DraroRel.Proto.Shared.SharedReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DraroRel.Proto.Files.UploadFileType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetTempDownloadUrlRequest), global::DraroRel.Proto.Files.GetTempDownloadUrlRequest.Parser, new[]{ "FileIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetTempDownloadUrlResponse), global::DraroRel.Proto.Files.GetTempDownloadUrlResponse.Parser, new[]{ "FileUrls" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetTempDownloadUrlResponse.Types.DownloadFileData), global::DraroRel.Proto.Files.GetTempDownloadUrlResponse.Types.DownloadFileData.Parser, new[]{ "FileId", "Url", "PreviewUrl" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetFilesDataRequest), global::DraroRel.Proto.Files.GetFilesDataRequest.Parser, new[]{ "FileIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetFilesDataResponse), global::DraroRel.Proto.Files.GetFilesDataResponse.Parser, new[]{ "FilesInfos" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetFileDataRequest), global::DraroRel.Proto.Files.GetFileDataRequest.Parser, new[]{ "FileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetFileDataResponse), global::DraroRel.Proto.Files.GetFileDataResponse.Parser, new[]{ "FileInfo" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadFileInfo), global::DraroRel.Proto.Files.UploadFileInfo.Parser, new[]{ "Id", "Uploaders", "CreatedAt", "UploadedAt", "Etag", "Type", "FileName", "FileUrl", "PreviewUrl", "FileSize", "PreviewFileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUploadUrlRequest), global::DraroRel.Proto.Files.GetUploadUrlRequest.Parser, new[]{ "FileType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUploadUrlResponse), global::DraroRel.Proto.Files.GetUploadUrlResponse.Parser, new[]{ "Url", "FileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadBadgeImageRequest), global::DraroRel.Proto.Files.UploadBadgeImageRequest.Parser, new[]{ "ImageData", "Filename" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadBadgeImageResponse), global::DraroRel.Proto.Files.UploadBadgeImageResponse.Parser, new[]{ "BadgeImageId", "PermanentUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUserStorageInfoServerRequest), global::DraroRel.Proto.Files.GetUserStorageInfoServerRequest.Parser, new[]{ "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadAvatarServerRequest), global::DraroRel.Proto.Files.UploadAvatarServerRequest.Parser, new[]{ "ImageData", "Filename", "UserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadAvatarServerResponse), global::DraroRel.Proto.Files.UploadAvatarServerResponse.Parser, new[]{ "FileUrl", "PreviewUrl", "FileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.CheckFileHashRequest), global::DraroRel.Proto.Files.CheckFileHashRequest.Parser, new[]{ "FileHash" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.CheckFileHashResponse), global::DraroRel.Proto.Files.CheckFileHashResponse.Parser, new[]{ "FileId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUserStorageInfoRequest), global::DraroRel.Proto.Files.GetUserStorageInfoRequest.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUserStorageInfoResponse), global::DraroRel.Proto.Files.GetUserStorageInfoResponse.Parser, new[]{ "TotalUsedStorage", "StorageLimit", "StorageByTypes" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetUserStorageInfoResponse.Types.StorageByType), global::DraroRel.Proto.Files.GetUserStorageInfoResponse.Types.StorageByType.Parser, new[]{ "FileType", "UsedStorage" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.StickerPackInfo), global::DraroRel.Proto.Files.StickerPackInfo.Parser, new[]{ "Id", "CreatorUserId", "CoverStickerId", "Name", "Description", "CreatedAt", "StickerCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.StickerInfo), global::DraroRel.Proto.Files.StickerInfo.Parser, new[]{ "Id", "StickerPackId", "FileId", "PreviewFileId", "Emoji", "AddedAt", "FileUrl", "PreviewUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.CreateStickerPackRequest), global::DraroRel.Proto.Files.CreateStickerPackRequest.Parser, new[]{ "CreatorUserId", "Name", "Description" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.CreateStickerPackResponse), global::DraroRel.Proto.Files.CreateStickerPackResponse.Parser, new[]{ "Pack" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UpdateStickerPackRequest), global::DraroRel.Proto.Files.UpdateStickerPackRequest.Parser, new[]{ "PackId", "Name", "Description", "CoverStickerId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UpdateStickerPackResponse), global::DraroRel.Proto.Files.UpdateStickerPackResponse.Parser, new[]{ "Pack" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.DeleteStickerPackRequest), global::DraroRel.Proto.Files.DeleteStickerPackRequest.Parser, new[]{ "PackId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.DeleteStickerPackResponse), global::DraroRel.Proto.Files.DeleteStickerPackResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.ListStickerPacksRequest), global::DraroRel.Proto.Files.ListStickerPacksRequest.Parser, new[]{ "Pagination" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.ListStickerPacksResponse), global::DraroRel.Proto.Files.ListStickerPacksResponse.Parser, new[]{ "Packs", "TotalCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetStickerPackRequest), global::DraroRel.Proto.Files.GetStickerPackRequest.Parser, new[]{ "PackId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetStickerPackResponse), global::DraroRel.Proto.Files.GetStickerPackResponse.Parser, new[]{ "Pack", "Stickers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.AddStickerRequest), global::DraroRel.Proto.Files.AddStickerRequest.Parser, new[]{ "PackId", "FileId", "Emoji" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.AddStickerResponse), global::DraroRel.Proto.Files.AddStickerResponse.Parser, new[]{ "Sticker" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.RemoveStickerRequest), global::DraroRel.Proto.Files.RemoveStickerRequest.Parser, new[]{ "StickerId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.RemoveStickerResponse), global::DraroRel.Proto.Files.RemoveStickerResponse.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UpdateStickerRequest), global::DraroRel.Proto.Files.UpdateStickerRequest.Parser, new[]{ "StickerId", "Emoji" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UpdateStickerResponse), global::DraroRel.Proto.Files.UpdateStickerResponse.Parser, new[]{ "Sticker" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetStickersRequest), global::DraroRel.Proto.Files.GetStickersRequest.Parser, new[]{ "StickerIds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.GetStickersResponse), global::DraroRel.Proto.Files.GetStickersResponse.Parser, new[]{ "Stickers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadStickerImageRequest), global::DraroRel.Proto.Files.UploadStickerImageRequest.Parser, new[]{ "ImageData", "Filename" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DraroRel.Proto.Files.UploadStickerImageResponse), global::DraroRel.Proto.Files.UploadStickerImageResponse.Parser, new[]{ "FileId", "FileUrl" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
#endregion Designer generated code
