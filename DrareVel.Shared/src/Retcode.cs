#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace DrareVel.Shared.Protobuf.Enum {

  #region Enums
  public enum Retcode {
    [pbr::OriginalName("Unspecified")] Unspecified = 0,
    [pbr::OriginalName("Success")] Success = 200,
    [pbr::OriginalName("InvalidRequest")] InvalidRequest = 404,
    [pbr::OriginalName("ServerInternalError")] ServerInternalError = 500,
    [pbr::OriginalName("HandshakeClientRejected")] HandshakeClientRejected = 1001,
    [pbr::OriginalName("Registered")] Registered = 10001,
    [pbr::OriginalName("ClientNotFound")] ClientNotFound = 10002,
  }

  #endregion

}

#endregion Designer generated code
