/*
 * Holds nine 32-bit integer values that make up a profile picture record and converts them to and
 * from the protobuf binary wire format. The parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits the same fields and skips zeros.
 * CalculateSize sums exactly what WriteTo would emit, so a caller can size a buffer first. Field
 * numbers do not follow declaration order: GlassesId uses number 8, while Level and ClubChoice use
 * 6 and 7. Code that maps tags to fields must therefore go by number, not by position.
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
  /// 头像信息
  /// </summary>
  public sealed partial class ProfilePicInfo : pb::IMessage<ProfilePicInfo>
  {
    /// <summary>
    /// The factory gives the parser a new instance whose nine fields are all zero before any tag is
    /// read.
    /// </summary>
    private static readonly pb::MessageParser<ProfilePicInfo> _parser = new pb::MessageParser<ProfilePicInfo>(() => new ProfilePicInfo());
    public static pb::MessageParser<ProfilePicInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must equal this message's position in the reflection descriptor's message list, or
      // reflection and diagnostic output describe another type.
      get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[6]; }
    }
  
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    /// <summary>
    /// 头发id
    /// </summary>
    public const int HairIdFieldNumber = 1;
    private int hairId_;
    
    /// <summary>
    /// 头发颜色下标
    /// </summary>
    public const int HairColorIndexFieldNumber = 2;
    private int hairColorIndex_;
    
    /// <summary>
    /// 胡子id
    /// </summary>
    public const int BeardIdFieldNumber = 3;
    private int beardId_;
    
    /// <summary>
    /// 头id
    /// </summary>
    public const int HeadIdFieldNumber = 4;
    private int headId_;
    
    /// <summary>
    /// 脸id
    /// </summary>
    public const int FaceIdFieldNumber = 5;
    private int faceId_;
    
    /// <summary>
    /// 眼镜id
    /// </summary>
    public const int GlassesIdFieldNumber = 8;
    /// <summary>
    /// Declared between FaceId and Level but numbered 8, so on the wire its tag is 8 &lt;&lt; 3 =
    /// 64 and it is written after ClubChoice.
    /// </summary>
    private int glassesId_;
    
    /// <summary>
    /// 等级
    /// </summary>
    public const int LevelFieldNumber = 6;
    private int level_;
    
    /// <summary>
    /// 选择社团Id
    /// </summary>
    public const int ClubChoiceFieldNumber = 7;
    private int clubChoice_;
    
    /// <summary>
    /// 特效皮肤
    /// </summary>
    public const int HairSpecColorIndexFieldNumber = 9;
    /// <summary>
    /// Field 9 is the highest number here, giving tag 9 &lt;&lt; 3 = 72.
    /// </summary>
    private int hairSpecColorIndex_;

    public ProfilePicInfo Clone() {
      return new ProfilePicInfo(this);
    }

    /// <summary>
    /// 头发id
    /// </summary>
    public int HairId {
      get { return hairId_; }
      set {
        hairId_ = value;
      }
    }

    /// <summary>
    /// 头发颜色下标
    /// </summary>
    public int HairColorIndex {
      get { return hairColorIndex_; }
      set {
        hairColorIndex_ = value;
      }
    }

    /// <summary>
    /// 胡子id
    /// </summary>
    public int BeardId {
      get { return beardId_; }
      set {
        beardId_ = value;
      }
    }

    /// <summary>
    /// 头id
    /// </summary>
    public int HeadId {
      get { return headId_; }
      set {
        headId_ = value;
      }
    }

    /// <summary>
    /// 脸id
    /// </summary>
    public int FaceId {
      get { return faceId_; }
      set {
        faceId_ = value;
      }
    }

    /// <summary>
    /// 眼镜id
    /// </summary>
    public int GlassesId {
      get { return glassesId_; }
      set {
        glassesId_ = value;
      }
    }

    /// <summary>
    /// 等级
    /// </summary>
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>
    /// 选择社团Id
    /// </summary>
    public int ClubChoice {
      get { return clubChoice_; }
      set {
        clubChoice_ = value;
      }
    }

    /// <summary>
    /// 特效皮肤
    /// </summary>
    public int HairSpecColorIndex {
      get { return hairSpecColorIndex_; }
      set {
        hairSpecColorIndex_ = value;
      }
    }

    public override bool Equals(object other) {
      // Any object that is not a ProfilePicInfo becomes null through the cast and compares
      // unequal.
      return Equals(other as ProfilePicInfo);
    }

    public bool Equals(ProfilePicInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All nine values must match; the order of checks only affects how soon a mismatch returns.
      if (HairId != other.HairId) return false;
      if (HairColorIndex != other.HairColorIndex) return false;
      if (BeardId != other.BeardId) return false;
      if (HeadId != other.HeadId) return false;
      if (FaceId != other.FaceId) return false;
      if (GlassesId != other.GlassesId) return false;
      if (Level != other.Level) return false;
      if (ClubChoice != other.ClubChoice) return false;
      if (HairSpecColorIndex != other.HairSpecColorIndex) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero value is XORed into a seed of 1, so zeros leave the hash alone and two
      // fields with equal values cancel, e.g. HairId 3 and BeardId 3 with the rest zero hash to 1.
      if (HairId != 0) hash ^= HairId.GetHashCode();
      if (HairColorIndex != 0) hash ^= HairColorIndex.GetHashCode();
      if (BeardId != 0) hash ^= BeardId.GetHashCode();
      if (HeadId != 0) hash ^= HeadId.GetHashCode();
      if (FaceId != 0) hash ^= FaceId.GetHashCode();
      if (GlassesId != 0) hash ^= GlassesId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (ClubChoice != 0) hash ^= ClubChoice.GetHashCode();
      if (HairSpecColorIndex != 0) hash ^= HairSpecColorIndex.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in ascending field number order, so GlassesId (tag 64) follows ClubChoice
    /// (tag 56) even though it is declared earlier.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (HairId != 0) {
        // Tag 8 is field 1 shifted left three bits with varint wire type 0; every tag below
        // follows field number times 8.
        output.WriteRawTag(8);
        output.WriteInt32(HairId);
      }
      if (HairColorIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HairColorIndex);
      }
      if (BeardId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BeardId);
      }
      if (HeadId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HeadId);
      }
      if (FaceId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(FaceId);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (ClubChoice != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ClubChoice);
      }
      if (GlassesId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GlassesId);
      }
      if (HairSpecColorIndex != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(HairSpecColorIndex);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Summation order differs from WriteTo but the total is the same; each field adds one tag
      // byte plus its varint, e.g. Level 200 adds 1 + 2 = 3, and a negative value adds 1 + 10 =
      // 11.
      if (HairId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairId);
      }
      if (HairColorIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairColorIndex);
      }
      if (BeardId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeardId);
      }
      if (HeadId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadId);
      }
      if (FaceId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FaceId);
      }
      if (GlassesId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GlassesId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (ClubChoice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClubChoice);
      }
      if (HairSpecColorIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HairSpecColorIndex);
      }
      return size;
    }

    public void MergeFrom(ProfilePicInfo other) {
      // A null source is ignored and leaves every field as it was.
      if (other == null) {
        return;
      }
      // Only non-zero values are copied, so a zero in the source cannot clear a value already set
      // here.
      if (other.HairId != 0) {
        HairId = other.HairId;
      }
      if (other.HairColorIndex != 0) {
        HairColorIndex = other.HairColorIndex;
      }
      if (other.BeardId != 0) {
        BeardId = other.BeardId;
      }
      if (other.HeadId != 0) {
        HeadId = other.HeadId;
      }
      if (other.FaceId != 0) {
        FaceId = other.FaceId;
      }
      if (other.GlassesId != 0) {
        GlassesId = other.GlassesId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.ClubChoice != 0) {
        ClubChoice = other.ClubChoice;
      }
      if (other.HairSpecColorIndex != 0) {
        HairSpecColorIndex = other.HairSpecColorIndex;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input; a tag seen twice overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed, including a known field number sent with another wire type, are
            // skipped and discarded rather than stored.
            input.SkipLastField();
            break;
          case 8: {
            HairId = input.ReadInt32();
            break;
          }
          case 16: {
            HairColorIndex = input.ReadInt32();
            break;
          }
          case 24: {
            BeardId = input.ReadInt32();
            break;
          }
          case 32: {
            HeadId = input.ReadInt32();
            break;
          }
          case 40: {
            FaceId = input.ReadInt32();
            break;
          }
          // Tag 48 is field 6, so Level is read here even though it is declared after GlassesId.
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            ClubChoice = input.ReadInt32();
            break;
          }
          // Tag 64 carries field 8, which belongs to GlassesId, not ClubChoice.
          case 64: {
            GlassesId = input.ReadInt32();
            break;
          }
          // Tag 72 is field 9 with varint wire type, the last field this message reads.
          case 72: {
            HairSpecColorIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion
}
