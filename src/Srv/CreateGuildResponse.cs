using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Srv {
  /// <summary>
  /// Reply to CreateGuild. When Sucess is false, Error names which part of the request was refused,
  /// such as too few coins or an invalid name; ConsumeCoin reports the coins spent.
  /// </summary>
  public sealed class CreateGuildResponse : pb::IMessage<CreateGuildResponse>, pb::IDeepCloneable<CreateGuildResponse> {
    private static readonly pb::MessageParser<CreateGuildResponse> _parser = null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateGuildResponse> Parser => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => null;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuildResponse Clone() => null;

    /// <summary>Field number for the "sucess" field.</summary>
    public const int SucessFieldNumber = 1;
    /// <summary>
    /// Wire field 1. The property keeps the schema's spelling, and renaming the schema field would
    /// change the generated member names for every caller.
    /// </summary>
    private bool sucess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Sucess {
      get => false;
      set {}
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    /// <summary>
    /// Proto3 enum field. An unset value reads as CreateGuildError.None, which is the value to
    /// expect alongside a successful reply.
    /// </summary>
    private CreateGuildError error_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuildError Error {
      get => default(CreateGuildError);
      set {}
    }

    /// <summary>Field number for the "consumeCoin" field.</summary>
    public const int ConsumeCoinFieldNumber = 3;
    /// <summary>
    /// Signed 32-bit value on field 3. Under proto3 a zero is not written to the wire, so zero and
    /// absent read back the same.
    /// </summary>
    private int consumeCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumeCoin {
      get => 0;
      set {}
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateGuildResponse other) {
      return false;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      return 0;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() => null;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() => 0;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateGuildResponse other) {}

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {}

  }

}
