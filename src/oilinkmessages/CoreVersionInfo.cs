/*
 * Holds three text values, a version string, a build date and a build time, as a protocol buffers
 * message that can be copied, compared, hashed, sized, written to the wire format and read back
 * from it. The setters reject null, so every field is always a string and is empty by default.
 * Serialization, hashing and both MergeFrom overloads treat an empty string as unset: it is never
 * written, never hashed and never overwrites a value during a merge. CalculateSize must agree byte
 * for byte with WriteTo, because a buffer is sized from it before writing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace oilinkmessages {
  public sealed partial class CoreVersionInfo : pb::IMessage<CoreVersionInfo> {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<CoreVersionInfo> _parser = new pb::MessageParser<CoreVersionInfo>(() => new CoreVersionInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CoreVersionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's schema at position 59 in the file descriptor's message list. The
      // position must match this message's entry, or reflection-based members such as ToString
      // would work from the wrong set of fields.
      get { return global::oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoreVersionInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoreVersionInfo(CoreVersionInfo other) : this() {
      // Strings are immutable, so sharing the references still gives an independent copy.
      strVersion_ = other.strVersion_;
      buildDate_ = other.buildDate_;
      buildTime_ = other.buildTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CoreVersionInfo Clone() {
      return new CoreVersionInfo(this);
    }

    /// <summary>Field number for the "strVersion" field.</summary>
    public const int StrVersionFieldNumber = 1;
    private string strVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StrVersion {
      get { return strVersion_; }
      set {
        // Null throws ArgumentNullException; assign an empty string to clear the field and leave
        // it out of the output.
        strVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuildDate" field.</summary>
    public const int BuildDateFieldNumber = 2;
    private string buildDate_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuildDate {
      get { return buildDate_; }
      set {
        buildDate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "BuildTime" field.</summary>
    public const int BuildTimeFieldNumber = 3;
    private string buildTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuildTime {
      get { return buildTime_; }
      set {
        buildTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CoreVersionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CoreVersionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String == is ordinal and case-sensitive, so "1.0" and "1.0 " compare unequal.
      if (StrVersion != other.StrVersion) return false;
      if (BuildDate != other.BuildDate) return false;
      if (BuildTime != other.BuildTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-empty fields, so an all-empty message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (StrVersion.Length != 0) hash ^= StrVersion.GetHashCode();
      if (BuildDate.Length != 0) hash ^= BuildDate.GetHashCode();
      if (BuildTime.Length != 0) hash ^= BuildTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form, for example {"strVersion": "1.2"}, with empty fields
      // omitted.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StrVersion.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. Tags 18 and 26 below
        // are fields 2 and 3 built the same way.
        output.WriteRawTag(10);
        output.WriteString(StrVersion);
      }
      if (BuildDate.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BuildDate);
      }
      if (BuildTime.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BuildTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StrVersion.Length != 0) {
        // One tag byte plus the length prefix and the UTF-8 bytes, so StrVersion "1.2" costs 1 + 1
        // + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StrVersion);
      }
      if (BuildDate.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildDate);
      }
      if (BuildTime.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BuildTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CoreVersionInfo other) {
      if (other == null) {
        return;
      }
      // A merge can only set fields, never clear them: an empty source value leaves the current
      // value in place.
      if (other.StrVersion.Length != 0) {
        StrVersion = other.StrVersion;
      }
      if (other.BuildDate.Length != 0) {
        BuildDate = other.BuildDate;
      }
      if (other.BuildTime.Length != 0) {
        BuildTime = other.BuildTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a field appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for any other field number or wire type are skipped and their data dropped.
            input.SkipLastField();
            break;
          case 10: {
            StrVersion = input.ReadString();
            break;
          }
          case 18: {
            BuildDate = input.ReadString();
            break;
          }
          case 26: {
            BuildTime = input.ReadString();
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
