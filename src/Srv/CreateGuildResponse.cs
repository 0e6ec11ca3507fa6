/*
 * Holds the answer to a guild-creation request: a success flag, a CreateGuildError code and an
 * Int32 coin amount. All three are proto3 scalars that stay off the wire while they hold their
 * defaults (false, None, 0). WriteTo, CalculateSize, GetHashCode and MergeFrom therefore test the
 * same defaults and must change together. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Srv {
  public sealed class CreateGuildResponse : pb::IMessage<CreateGuildResponse>, pb::IDeepCloneable<CreateGuildResponse> {
    private static readonly pb::MessageParser<CreateGuildResponse> _parser = new pb::MessageParser<CreateGuildResponse>(() => new CreateGuildResponse());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CreateGuildResponse> Parser => _parser;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor => global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[2];
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuildResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuildResponse(CreateGuildResponse other) : this() {
      // Every field is a value type, so plain assignment is already a full copy.
      sucess_ = other.sucess_;
      error_ = other.error_;
      consumeCoin_ = other.consumeCoin_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CreateGuildResponse Clone() => new CreateGuildResponse(this);

    /// <summary>Field number for the "sucess" field.</summary>
    public const int SucessFieldNumber = 1;
    private bool sucess_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Sucess {
      get => sucess_;
      set {
        sucess_ = value;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    private global::CreateGuildError error_ = global::CreateGuildError.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::CreateGuildError Error {
      get => error_;
      set {
        error_ = value;
      }
    }

    /// <summary>Field number for the "consumeCoin" field.</summary>
    public const int ConsumeCoinFieldNumber = 3;
    private int consumeCoin_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConsumeCoin {
      get => consumeCoin_;
      set {
        consumeCoin_ = value;
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and Equals(null) returns false.
      return Equals(other as CreateGuildResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CreateGuildResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sucess != other.Sucess) return false;
      if (Error != other.Error) return false;
      if (ConsumeCoin != other.ConsumeCoin) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are mixed into a hash that starts at 1, so messages that Equals
      // treats as equal always hash alike.
      if (Sucess != false) hash ^= Sucess.GetHashCode();
      if (Error != global::CreateGuildError.None) hash ^= Error.GetHashCode();
      if (ConsumeCoin != 0) hash ^= ConsumeCoin.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() => pb::JsonFormatter.ToDiagnosticString(this);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Sucess != false) {
        // Tags are (field << 3) | 0 for the varint wire type: 8, 16 and 24 for fields 1, 2 and 3.
        output.WriteRawTag(8);
        output.WriteBool(Sucess);
      }
      if (Error != global::CreateGuildError.None) {
        output.WriteRawTag(16);
        // The enum is written as its int value, so an unnamed value read from the stream goes back
        // out unchanged.
        output.WriteEnum((int) Error);
      }
      if (ConsumeCoin != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ConsumeCoin);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sucess != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (Error != global::CreateGuildError.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (ConsumeCoin != 0) {
        // Varint size of the value: 50 takes 1 byte (total 2) and 300 takes 2 (total 3). Any
        // negative value takes 10, because int32 is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConsumeCoin);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CreateGuildResponse other) {
      if (other == null) {
        return;
      }
      // Defaults in other are not copied, so a merge cannot clear a field: with Error =
      // NotEnoughCoin here and None in other, Error stays NotEnoughCoin.
      if (other.Sucess != false) {
        Sucess = other.Sucess;
      }
      if (other.Error != global::CreateGuildError.None) {
        Error = other.Error;
      }
      if (other.ConsumeCoin != 0) {
        ConsumeCoin = other.ConsumeCoin;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Sucess = input.ReadBool();
            break;
          }
          case 16: {
            // The int is cast without a range check, so a number outside the declared values is
            // kept as an unnamed CreateGuildError.
            Error = (global::CreateGuildError) input.ReadEnum();
            break;
          }
          case 24: {
            ConsumeCoin = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
