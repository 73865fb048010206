#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
namespace DrareVel.Shared.Protobuf.Enum {

  #region Enums
  public enum CommandTypes {
    [pbr::OriginalName("DefaultCommand")] DefaultCommand = 0,
    [pbr::OriginalName("Ping")] Ping = 10,
    [pbr::OriginalName("Pong")] Pong = 11,
    [pbr::OriginalName("RestartApp")] RestartApp = 101,
    [pbr::OriginalName("SendNotification")] SendNotification = 102,
    [pbr::OriginalName("DataUpdated")] DataUpdated = 103,
    [pbr::OriginalName("GetClientConfig")] GetClientConfig = 104,
  }

  #endregion

}

#endregion Designer generated code
