using pbr = global::Google.Protobuf.Reflection;

namespace EngineMessages_Proto {
  /// <summary>
  /// The older generator's name for the descriptors of EngineMessages.proto; they are those of
  /// EngineMessages.EngineMessagesReflection.
  /// </summary>
  public static partial class EngineMessages {
    internal static pbr::MessageDescriptor internal__static_EngineMessages_RestartBallTaker__Descriptor {
      get { return global::EngineMessages.EngineMessagesReflection.Descriptor.FindTypeByName<pbr::MessageDescriptor>("RestartBallTaker"); }
    }
  }
}
