/*
 * Holds five 32-bit integer values for one activity progress record and converts them to and from
 * the protobuf binary wire format. The parser builds an empty instance, and
 * MergeFrom(CodedInputStream) fills it from the stream. WriteTo and CalculateSize walk the same
 * fields with the same zero checks, so the size reported matches the bytes written. Fields left at
 * zero are never written, so a reader cannot tell a zero from an absent field. Equality and
 * hashing compare only the five values.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  #region Messages
  /// <summary>
  /// 公共活动的进度记录
  /// </summary>
  public sealed partial class CommonActivityProgress : pb::IMessage<CommonActivityProgress>
  {
    /// <summary>
    /// The factory gives the parser a fresh instance with every field at zero, which parsing then
    /// fills field by field.
    /// </summary>
    private static readonly pb::MessageParser<CommonActivityProgress> _parser = new pb::MessageParser<CommonActivityProgress>(() => new CommonActivityProgress());
    public static pb::MessageParser<CommonActivityProgress> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's position in the reflection descriptor's message list;
      // if it drifts, reflection and JSON output describe the wrong type.
      get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[9]; }
    }
  
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    /// <summary>
    /// 公共活动id
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    
    /// <summary>
    /// 收集数量
    /// </summary>
    public const int CollectionFieldNumber = 2;
    private int collection_;
    
    /// <summary>
    /// 积分数量
    /// </summary>
    public const int ScoreFieldNumber = 3;
    private int score_;
    
    /// <summary>
    /// debug字段
    /// </summary>
    public const int DebugFieldNumber = 4;
    private int debug_;
    
    /// <summary>
    /// 阶段奖励
    /// </summary>
    public const int RewardStepFieldNumber = 5;
    private int rewardStep_;

    public CommonActivityProgress Clone() {
      return new CommonActivityProgress(this);
    }

    /// <summary>
    /// 公共活动id
    /// </summary>
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    /// 收集数量
    /// </summary>
    public int Collection {
      get { return collection_; }
      set {
        collection_ = value;
      }
    }

    /// <summary>
    /// 积分数量
    /// </summary>
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    /// <summary>
    /// debug字段
    /// </summary>
    public int Debug {
      get { return debug_; }
      set {
        debug_ = value;
      }
    }

    /// <summary>
    /// 阶段奖励
    /// </summary>
    public int RewardStep {
      get { return rewardStep_; }
      set {
        rewardStep_ = value;
      }
    }

    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, so the typed overload returns
      // false for it.
      return Equals(other as CommonActivityProgress);
    }

    public bool Equals(CommonActivityProgress other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Collection != other.Collection) return false;
      if (Score != other.Score) return false;
      if (Debug != other.Debug) return false;
      if (RewardStep != other.RewardStep) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Starting at 1 and XORing each non-zero value gives equal objects equal hashes; because an
      // int hashes to itself, equal values cancel, e.g. Id 5 and Score 5 with the rest zero give
      // 1.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Collection != 0) hash ^= Collection.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (Debug != 0) hash ^= Debug.GetHashCode();
      if (RewardStep != 0) hash ^= RewardStep.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is field number 1 shifted left three bits with varint wire type 0; the later tags
        // 16, 24, 32 and 40 follow the same rule for fields 2 to 5.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Collection != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Collection);
      }
      if (Score != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Score);
      }
      if (Debug != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Debug);
      }
      if (RewardStep != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RewardStep);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each tag costs one byte because field numbers up to 15 fit in one; e.g. Id 300 adds 1 +
        // 2 = 3 bytes, while any negative value takes a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Collection != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Collection);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (Debug != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Debug);
      }
      if (RewardStep != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardStep);
      }
      return size;
    }

    public void MergeFrom(CommonActivityProgress other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset a field back to zero.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Collection != 0) {
        Collection = other.Collection;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      if (other.Debug != 0) {
        Debug = other.Debug;
      }
      if (other.RewardStep != 0) {
        RewardStep = other.RewardStep;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which ends the loop; a repeated tag simply
      // overwrites, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so writing the message again drops them; this
            // includes a known field number with an unexpected wire type.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Collection = input.ReadInt32();
            break;
          }
          case 24: {
            Score = input.ReadInt32();
            break;
          }
          case 32: {
            Debug = input.ReadInt32();
            break;
          }
          case 40: {
            RewardStep = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
  #endregion
}
