/*
 * Builds the protobuf file descriptor for the Retcode enum once, in a static constructor, and
 * exposes it through a read-only property.
 */
#pragma warning disable 1591, 0419, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DrareVel.Shared.Protobuf.Enum {

  public static partial class RetcodeReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static RetcodeReflection() {
      // The Base64 pieces are joined and decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtQcm90b2J1Zi9FbnVtL1JldGNvZGUucHJvdG8SIENsYXNzSXNsYW5kLlNo",
            "YXJlZC5Qcm90b2J1Zi5FbnVtKpsBCgdSZXRjb2RlEg8KC1Vuc3BlY2lmaWVk",
            "EAASDAoHU3VjY2VzcxDIARIYChNTZXJ2ZXJJbnRlcm5hbEVycm9yEPQDEhMK",
            "DkludmFsaWRSZXF1ZXN0EJQDEhwKF0hhbmRzaGFrZUNsaWVudFJlamVjdGVk",
            "EOkHEg8KClJlZ2lzdGVyZWQQkU4SEwoOQ2xpZW50Tm90Rm91bmQQkk5CI6oC",
            "IENsYXNzSXNsYW5kLlNoYXJlZC5Qcm90b2J1Zi5FbnVtYgZwcm90bzM="));
      // The empty array means no dependency files; Retcode is registered as the file's only enum,
      // with null for messages and extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DrareVel.Shared.Protobuf.Enum.Retcode), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
