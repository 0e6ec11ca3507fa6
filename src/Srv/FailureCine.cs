/*
 * Holds a level id, a byte payload and a version as one protocol buffer message. Parser makes an
 * empty instance, and MergeFrom(CodedInputStream) fills it tag by tag. WriteTo and CalculateSize
 * both skip fields at their default (0 or empty), so they must keep the same conditions or a
 * buffer sized from one won't match the bytes the other writes. Equals and GetHashCode compare
 * field values.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {
public sealed class FailureCine : pb::IMessage<FailureCine> {
  /// <summary>
  /// One shared parser; its factory gives each parse a fresh default instance, so parsed messages
  /// don't share state.
  /// </summary>
  private static readonly pb::MessageParser<FailureCine> _parser = new pb::MessageParser<FailureCine>(() => new FailureCine());
  /// <summary>Field number for the "levelId" field.</summary>
  public const int LevelIdFieldNumber = 1;
  private int levelId_;
  /// <summary>Field number for the "cineBytes" field.</summary>
  public const int CineBytesFieldNumber = 2;
  /// <summary>
  /// Starts as ByteString.Empty rather than null, and the setter rejects null, so the Length checks
  /// below never need a null test.
  /// </summary>
  private pb::ByteString cineBytes_ = pb::ByteString.Empty;
  /// <summary>Field number for the "version" field.</summary>
  public const int VersionFieldNumber = 3;
  private int version_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<FailureCine> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 is this message's position in the shared descriptor's message list and must match
    // that order.
    get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[12]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public FailureCine Clone() {
    FailureCine clone = new FailureCine();
    clone.levelId_ = levelId_;
    // ByteString is immutable, so sharing the reference keeps the clone independent.
    clone.cineBytes_ = cineBytes_;
    clone.version_ = version_;
    return clone;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int LevelId {
    get { return levelId_; }
    set {
      levelId_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pb::ByteString CineBytes {
    get { return cineBytes_; }
    set {
      cineBytes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int Version {
    get { return version_; }
    set {
      version_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as FailureCine);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(FailureCine other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelId != other.LevelId) return false;
      if (CineBytes != other.CineBytes) return false;
      if (Version != other.Version) return false;
      return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs only non-default fields, so an all-default message hashes to 1, in
      // step with Equals.
      if (LevelId != 0) hash ^= LevelId.GetHashCode();
      if (CineBytes.Length != 0) hash ^= CineBytes.GetHashCode();
      if (Version != 0) hash ^= Version.GetHashCode();
      return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (LevelId != 0) {
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
      output.WriteRawTag(8);
      output.WriteInt32(LevelId);
    }
    if (CineBytes.Length != 0) {
      // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18, followed by the
      // length and the bytes.
      output.WriteRawTag(18);
      output.WriteBytes(CineBytes);
    }
    if (Version != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Version);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
      int size = 0;
      if (LevelId != 0) {
        // The tag takes one byte because field numbers under 16 fit in one; a negative int32 is
        // written as a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelId);
      }
      if (CineBytes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(CineBytes);
      }
      if (Version != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Version);
      }
      return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(FailureCine other) {
    if (other == null) {
      return;
    }
    // A zero or empty field in other looks the same as an unset one, so it never overwrites a
    // value already held here.
    if (other.LevelId != 0) {
      LevelId = other.LevelId;
    }
    if (other.CineBytes.Length != 0) {
      CineBytes = other.CineBytes;
    }
    if (other.Version != 0) {
      Version = other.Version;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop; a field seen twice keeps the last
    // value read.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unknown tags are skipped and not stored, so WriteTo won't write them back out.
          input.SkipLastField();
          break;
        case 8: {
          LevelId = input.ReadInt32();
          break;
        }
        case 18: {
          CineBytes = input.ReadBytes();
          break;
        }
        case 24: {
          Version = input.ReadInt32();
          break;
        }
      }
    }
  }

}
}
