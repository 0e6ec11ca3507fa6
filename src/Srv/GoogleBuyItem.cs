/*
 * Holds three strings, sku, signture and signtureData, as one protocol buffer message that goes
 * out through WriteTo and comes back through MergeFrom(CodedInputStream). Each string field starts
 * empty and its setter rejects null, so serialization, sizing and hashing only test Length. Empty
 * fields are left off the wire and aren't copied by MergeFrom(GoogleBuyItem), so an empty string
 * and an absent field read back the same.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {
public sealed class GoogleBuyItem : pb::IMessage<GoogleBuyItem> {
  /// <summary>
  /// Shared parser; each parse starts from a new default instance.
  /// </summary>
  private static readonly pb::MessageParser<GoogleBuyItem> _parser = new pb::MessageParser<GoogleBuyItem>(() => new GoogleBuyItem());
  /// <summary>Field number for the "sku" field.</summary>
  public const int SkuFieldNumber = 1;
  private string sku_ = "";
  /// <summary>Field number for the "signture" field.</summary>
  public const int SigntureFieldNumber = 2;
  private string signture_ = "";
  /// <summary>Field number for the "signtureData" field.</summary>
  public const int SigntureDataFieldNumber = 3;
  private string signtureData_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GoogleBuyItem> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 in the shared descriptor's message list; the three messages here use 10, 11 and 12,
    // so each index must follow that list's order.
    get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[10]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GoogleBuyItem Clone() {
    GoogleBuyItem clone = new GoogleBuyItem();
    // Strings are immutable, so copying references gives an independent clone.
    clone.sku_ = sku_;
    clone.signture_ = signture_;
    clone.signtureData_ = signtureData_;
    return clone;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Sku {
    get { return this.sku_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so a missing value has to be passed as
      // an empty string.
      this.sku_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Signture {
    get { return this.signture_; }
    set {
      this.signture_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string SigntureData {
    get { return this.signtureData_; }
    set {
      this.signtureData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
	return Equals(other as GoogleBuyItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GoogleBuyItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison.
      if (Sku != other.Sku) return false;
      if (Signture != other.Signture) return false;
      if (SigntureData != other.SigntureData) return false;
      return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings are mixed in, so an all-empty message hashes to 1, consistent with
      // Equals.
      if (Sku.Length != 0) hash ^= Sku.GetHashCode();
      if (Signture.Length != 0) hash ^= Signture.GetHashCode();
      if (SigntureData.Length != 0) hash ^= SigntureData.GetHashCode();
      return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Sku.Length != 0) {
      // Tags 10, 18 and 26 are fields 1, 2 and 3, each with wire type 2 (length-delimited): (n <<
      // 3) | 2.
      output.WriteRawTag(10);
      output.WriteString(Sku);
    }
    if (Signture.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Signture);
    }
    if (SigntureData.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(SigntureData);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
      int size = 0;
      if (Sku.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix, not the
        // char count; the extra 1 is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sku);
      }
      if (Signture.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Signture);
      }
      if (SigntureData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SigntureData);
      }
      return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GoogleBuyItem other) {
    if (other == null) {
      return;
    }
    if (other.Sku.Length != 0) {
      // Copied only when non-empty, so merging a message that lacks Sku keeps the current value.
      Sku = other.Sku;
    }
    if (other.Signture.Length != 0) {
      Signture = other.Signture;
    }
    if (other.SigntureData.Length != 0) {
      SigntureData = other.SigntureData;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop stops when ReadTag returns 0 at end of input; a later copy of a field overwrites
    // the earlier one.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unknown fields are skipped and dropped, so they are lost on re-serialization.
          input.SkipLastField();
          break;
        case 10: {
          // The value goes through the setter, so the null check applies to parsed input too.
          Sku = input.ReadString();
          break;
        }
        case 18: {
          Signture = input.ReadString();
          break;
        }
        case 26: {
          SigntureData = input.ReadString();
          break;
        }
      }
    }
  }

}
}
