/*
 * Holds a succeeded flag and a token string as one protocol buffer message. Instances are read by
 * MergeFrom(CodedInputStream) and written by WriteTo, and CalculateSize mirrors WriteTo's choice
 * of fields: false and an empty token are left out. Equality and hashing go by these two values
 * alone.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {
public sealed class GoogleConsumePurchase : pb::IMessage<GoogleConsumePurchase> {
  /// <summary>
  /// Shared parser; each parse starts from a fresh default instance.
  /// </summary>
  private static readonly pb::MessageParser<GoogleConsumePurchase> _parser = new pb::MessageParser<GoogleConsumePurchase>(() => new GoogleConsumePurchase());
  /// <summary>Field number for the "succeeded" field.</summary>
  public const int SucceededFieldNumber = 1;
  private bool succeeded_;
  /// <summary>Field number for the "token" field.</summary>
  public const int TokenFieldNumber = 2;
  private string token_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GoogleConsumePurchase> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 11 in the shared descriptor's message list; it must match that list's order.
    get { return global::Srv.SvQueryRankReflection.Descriptor.MessageTypes[11]; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GoogleConsumePurchase Clone() {
    GoogleConsumePurchase clone = new GoogleConsumePurchase();
    clone.succeeded_ = succeeded_;
    // Strings are immutable, so copying the reference is enough.
    clone.token_ = token_;
    return clone;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Succeeded {
    get { return succeeded_; }
    set {
      succeeded_ = value;
    }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Token {
    get { return token_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, so the token is never null.
      token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GoogleConsumePurchase);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GoogleConsumePurchase other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Succeeded != other.Succeeded) return false;
      if (Token != other.Token) return false;
      return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
      int hash = 1;
      // False adds nothing, so a message with false and an empty token hashes to 1, matching
      // Equals.
      if (Succeeded != false) hash ^= Succeeded.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Succeeded != false) {
      // Tag 8 is field 1 as a varint; tag 18 below is field 2, length-delimited: (2 << 3) | 2.
      output.WriteRawTag(8);
      output.WriteBool(Succeeded);
    }
    if (Token.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Token);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
      int size = 0;
      if (Succeeded != false) {
        // One byte for the tag and one for the bool, which is written as the varint 0 or 1 and so
        // always fits in a single byte.
        size += 1 + 1;
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GoogleConsumePurchase other) {
    if (other == null) {
      return;
    }
    // Only true is copied: merging false can't reset a flag already set to true.
    if (other.Succeeded != false) {
      Succeeded = other.Succeeded;
    }
    if (other.Token.Length != 0) {
      Token = other.Token;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at end of input; repeated fields keep the last value.
    while ((tag = input.ReadTag()) != 0) {
      switch (tag) {
        default:
          // Unknown tags are skipped and not kept.
          input.SkipLastField();
          break;
        case 8: {
          // ReadBool treats any nonzero varint as true.
          Succeeded = input.ReadBool();
          break;
        }
        case 18: {
          Token = input.ReadString();
          break;
        }
      }
    }
  }

}
}
