/*
 * Builds, once per process, the protobuf file descriptor for the CommandTypes enum: a static
 * constructor decodes embedded Base64 bytes through FileDescriptor.FromGeneratedCode, and
 * Descriptor returns the cached result.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DrareVel.Shared.Protobuf.Enum {

  /// <summary>Holder for reflection information generated from Protobuf/Enum/CommandTypes.proto</summary>
  public static class CommandTypesReflection {

    #region Descriptor
    /// <summary>File descriptor for Protobuf/Enum/CommandTypes.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor finishes before this getter's first use, so the field is set by
      // then.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CommandTypesReflection() {
      // The Base64 pieces are joined, then decoded into the serialized descriptor bytes that
      // FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBQcm90b2J1Zi9FbnVtL0NvbW1hbmRUeXBlcy5wcm90bxIgQ2xhc3NJc2xh",
            "bmQuU2hhcmVkLlByb3RvYnVmLkVudW0qggEKDENvbW1hbmRUeXBlcxISCg5E",
            "ZWZhdWx0Q29tbWFuZBAAEggKBFBpbmcQChIICgRQb25nEAsSDgoKUmVzdGFy",
            "dEFwcBBlEhQKEFNlbmROb3RpZmljYXRpb24QZhIPCgtEYXRhVXBkYXRlZBBn",
            "EhMKD0dldENsaWVudENvbmZpZxBoQiOqAiBDbGFzc0lzbGFuZC5TaGFyZWQu",
            "UHJvdG9idWYuRW51bWIGcHJvdG8z"));
      // The empty array means no imported proto files; the type info maps only the CommandTypes
      // enum, with no message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DrareVel.Shared.Protobuf.Enum.CommandTypes), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
