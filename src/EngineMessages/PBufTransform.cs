/*
 * Holds a point as three int32 coordinates, stored as protobuf fields 1 to 3 with varint tags 8,
 * 16 and 24. A zero coordinate is left out when writing and sizing, and it reads back as 0.
 * Equality compares the three values, and merging copies only the non-zero ones.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 0612, 1591, 3021
#region Designer generated code
namespace EngineMessages {

  /// <summary>
  /// A position on the pitch in the engine's fixed point: millimetres (Config.MapUnit to a metre).
  /// </summary>
  public sealed partial class PBufTransform : pb::IMessage<PBufTransform>, pb::IDeepCloneable<PBufTransform>, SL.Share.IServerTransform
  {
    private static readonly pb::MessageParser<PBufTransform> _parser = new pb::MessageParser<PBufTransform>(() => new PBufTransform());
    public static pb::MessageParser<PBufTransform> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return MatchConfigReflection.Descriptor.MessageTypes[1]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public PBufTransform() {
    }

    public PBufTransform(PBufTransform other) : this() {
      MergeFrom(other);
    }

    public PBufTransform Clone() {
      return new PBufTransform(this);
    }

    public const int XFieldNumber = 1;
    public int X { get; set; }

    public const int YFieldNumber = 2;
    public int Y { get; set; }

    public const int ZFieldNumber = 3;
    public int Z { get; set; }

    public override bool Equals(object other) {
      return Equals(other as PBufTransform);
    }

    public bool Equals(PBufTransform other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      return X == other.X && Y == other.Y && Z == other.Z;
    }

    public override int GetHashCode() {
      // XOR of the three values: (1, 2, 3) hashes to 1 ^ 2 ^ 3 = 0, the same as (0, 0, 0), and
      // swapped coordinates collide; only equal points are bound to share a hash.
      return X.GetHashCode() ^ Y.GetHashCode() ^ Z.GetHashCode();
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
      if (Z != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Z);
      }
    }

    public int CalculateSize() {
      int size = 0;
      // Worked example: X = 1000 needs a two-byte varint, so this adds 1 + 2 = 3; X = -500 is
      // sign-extended to a ten-byte varint, adding 1 + 10 = 11.
      if (X != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      if (Y != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      if (Z != 0) size += 1 + pb::CodedOutputStream.ComputeInt32Size(Z);
      return size;
    }

    public void MergeFrom(PBufTransform other) {
      if (other == null) {
        return;
      }
      // Zeros never overwrite: (5, 7, 9) merged with (0, 0, 3) becomes (5, 7, 3), so merging
      // cannot reset a coordinate to 0.
      if (other.X != 0) X = other.X;
      if (other.Y != 0) Y = other.Y;
      if (other.Z != 0) Z = other.Z;
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8:
            // When a tag is repeated, the last value read is kept.
            X = input.ReadInt32();
            break;
          case 16:
            Y = input.ReadInt32();
            break;
          case 24:
            Z = input.ReadInt32();
            break;
        }
      }
    }
  }
}
#endregion Designer generated code
