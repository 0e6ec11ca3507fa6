/*
 * Protobuf message carrying a bool Backup (field 1) and an int Index (field 2), with cloning,
 * equality, hashing, binary writing, size calculation and merging. Default values (false, 0) are
 * treated as absent, so they are skipped on write, sizing, hashing and merge. WriteTo and
 * CalculateSize must stay in step. Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream).
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace EngineMessages {

  #region Messages
  public sealed partial class MatchBackup : pb::IMessage<MatchBackup>
  {
    private static readonly pb::MessageParser<MatchBackup> _parser = new pb::MessageParser<MatchBackup>(() => new MatchBackup());
    public static pb::MessageParser<MatchBackup> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 assumes MatchBackup is the first message type declared in the reflection
      // descriptor.
      get { return global::EngineMessages.MatchBackupReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MatchBackup Clone() {
      return new MatchBackup(this);
    }

    /// <summary>Field number for the "backup" field.</summary>
    public const int BackupFieldNumber = 1;
    private bool backup_;
    public bool Backup {
      get { return backup_; }
      set {
        backup_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MatchBackup);
    }

    public bool Equals(MatchBackup other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Backup != other.Backup) return false;
      if (Index != other.Index) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default fields add nothing, so an all-default instance hashes to 1, consistent with
      // Equals.
      if (Backup != false) hash ^= Backup.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Backup != false) {
        // Tag 8 is field 1 shifted left three bits with varint wire type 0.
        output.WriteRawTag(8);
        output.WriteBool(Backup);
      }
      if (Index != 0) {
        // Tag 16 is field 2 with varint wire type 0.
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Backup != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (Index != 0) {
        // For example, Index 300 needs a 2-byte varint, giving 3. A negative Index sign-extends to
        // a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    public void MergeFrom(MatchBackup other) {
      if (other == null) {
        return;
      }
      // Merging can never reset Backup to false or Index to 0, since defaults count as unset.
      if (other.Backup != false) {
        Backup = other.Backup;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so reading stops and control returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown fields are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            Backup = input.ReadBool();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  #endregion

}
