/*
 * Groups four optional activity settings, each a CommonActivityConfig, under field numbers 11 to
 * 14, and converts them to and from the protocol buffer wire format. Serialization writes the
 * fields in number order and omits any that are null. Parsing reads them by tag in whatever order
 * they arrive and skips every tag it does not list, which includes field numbers 1 to 10. Equality
 * and hashing treat null as unset. Merging combines sub-messages instead of replacing them, so one
 * instance can be layered onto another.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Srv {

  public sealed partial class ServerConfig : pb::IMessage<ServerConfig> {
    /// <summary>
    /// Each parse starts from a new, empty ServerConfig built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ServerConfig> _parser = new pb::MessageParser<ServerConfig>(() => new ServerConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns the first message type listed in the file descriptor held by
      // ServerConfigReflection.
      get { return global::Srv.ServerConfigReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerConfig Clone() {
      return new ServerConfig(this);
    }

    /// <summary>Field number for the "carnival" field.</summary>
    public const int CarnivalFieldNumber = 11;
    private global::Srv.CommonActivityConfig carnival_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.CommonActivityConfig Carnival {
      get { return carnival_; }
      // The setter does no check, so assigning null removes the carnival field from output, size,
      // equality and hashing. The other three setters behave the same way.
      set {
        carnival_ = value;
      }
    }

    /// <summary>Field number for the "championLeague" field.</summary>
    public const int ChampionLeagueFieldNumber = 12;
    private global::Srv.CommonActivityConfig championLeague_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.CommonActivityConfig ChampionLeague {
      get { return championLeague_; }
      set {
        championLeague_ = value;
      }
    }

    /// <summary>Field number for the "starTournament" field.</summary>
    public const int StarTournamentFieldNumber = 13;
    private global::Srv.CommonActivityConfig starTournament_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.CommonActivityConfig StarTournament {
      get { return starTournament_; }
      set {
        starTournament_ = value;
      }
    }

    /// <summary>Field number for the "teamTournament" field.</summary>
    public const int TeamTournamentFieldNumber = 14;
    private global::Srv.CommonActivityConfig teamTournament_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Srv.CommonActivityConfig TeamTournament {
      get { return teamTournament_; }
      set {
        teamTournament_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ServerConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order, and the first difference returns false. A null
      // field equals only another null, so an unset activity never equals an empty one.
      if (!object.Equals(Carnival, other.Carnival)) return false;
      if (!object.Equals(ChampionLeague, other.ChampionLeague)) return false;
      if (!object.Equals(StarTournament, other.StarTournament)) return false;
      if (!object.Equals(TeamTournament, other.TeamTournament)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeded with 1 and XORed with the hash of each set field, so unset fields leave the result
      // unchanged.
      int hash = 1;
      if (carnival_ != null) hash ^= Carnival.GetHashCode();
      if (championLeague_ != null) hash ^= ChampionLeague.GetHashCode();
      if (starTournament_ != null) hash ^= StarTournament.GetHashCode();
      if (teamTournament_ != null) hash ^= TeamTournament.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (carnival_ != null) {
        // Tag 90 is (11 << 3) | 2, meaning field 11, length-delimited. Tags 98, 106 and 114 below
        // are fields 12, 13 and 14, built the same way, and all are under 128, so each fits in one
        // byte.
        output.WriteRawTag(90);
        output.WriteMessage(Carnival);
      }
      if (championLeague_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(ChampionLeague);
      }
      if (starTournament_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(StarTournament);
      }
      if (teamTournament_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(TeamTournament);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The 1 counts the one-byte tag. A field number of 16 or more would need a two-byte tag, so
      // this constant must stay in step with the tags in WriteTo.
      if (carnival_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Carnival);
      }
      if (championLeague_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChampionLeague);
      }
      if (starTournament_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StarTournament);
      }
      if (teamTournament_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TeamTournament);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerConfig other) {
      if (other == null) {
        return;
      }
      // Each activity present in other is merged into this instance's copy, and an empty target is
      // created first if needed. Activities absent from other are left as they are, so this merge
      // clears nothing.
      if (other.carnival_ != null) {
        if (carnival_ == null) {
          carnival_ = new global::Srv.CommonActivityConfig();
        }
        Carnival.MergeFrom(other.Carnival);
      }
      if (other.championLeague_ != null) {
        if (championLeague_ == null) {
          championLeague_ = new global::Srv.CommonActivityConfig();
        }
        ChampionLeague.MergeFrom(other.ChampionLeague);
      }
      if (other.starTournament_ != null) {
        if (starTournament_ == null) {
          starTournament_ = new global::Srv.CommonActivityConfig();
        }
        StarTournament.MergeFrom(other.StarTournament);
      }
      if (other.teamTournament_ != null) {
        if (teamTournament_ == null) {
          teamTournament_ = new global::Srv.CommonActivityConfig();
        }
        TeamTournament.MergeFrom(other.TeamTournament);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. A tag for field numbers 1 to 10,
      // or a known field with the wrong wire type (for example 88, field 11 as a varint), falls to
      // default and is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 90: {
            // Repeated occurrences of field 11 merge into one CommonActivityConfig, so the last
            // occurrence does not replace the earlier ones. Tags 98, 106 and 114 below work the
            // same way.
            if (carnival_ == null) {
              carnival_ = new global::Srv.CommonActivityConfig();
            }
            input.ReadMessage(carnival_);
            break;
          }
          case 98: {
            if (championLeague_ == null) {
              championLeague_ = new global::Srv.CommonActivityConfig();
            }
            input.ReadMessage(championLeague_);
            break;
          }
          case 106: {
            if (starTournament_ == null) {
              starTournament_ = new global::Srv.CommonActivityConfig();
            }
            input.ReadMessage(starTournament_);
            break;
          }
          case 114: {
            if (teamTournament_ == null) {
              teamTournament_ = new global::Srv.CommonActivityConfig();
            }
            input.ReadMessage(teamTournament_);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
