/*
 * Carries a handle (int64), an IsRandom flag and four int32 values as a proto3 message with field
 * numbers 1 to 6, and moves it to and from the protobuf wire format. CalculateSize predicts the
 * byte count and WriteTo emits the bytes; the two test the same conditions in the same field order
 * and must stay in step. Decoding enters through Parser, whose factory builds an empty record that
 * MergeFrom(CodedInputStream) fills tag by tag. Each field treats its default (0 or false) as
 * unset: it is not written, not merged from another record and not mixed into the hash.
 */
using pb = global::Google.Protobuf;

namespace oilinkmessages {
	public sealed class DAOpenTreeRecord : pb::IMessage<DAOpenTreeRecord>, System.IEquatable<DAOpenTreeRecord>, pb::IDeepCloneable<DAOpenTreeRecord> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<DAOpenTreeRecord> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Index 42 must match this type's position in the OILinkMessagesReflection descriptor.
			get { return oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[42]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DAOpenTreeRecord() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DAOpenTreeRecord(DAOpenTreeRecord other) : this() {
			// All six fields are value types, so this copy, and Clone through it, yields a record
			// fully independent of the source.
			handle_ = other.handle_;
			isRandom_ = other.isRandom_;
			record_ = other.record_;
			flags_ = other.flags_;
			data1_ = other.data1_;
			data2_ = other.data2_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public DAOpenTreeRecord Clone() {
			return new DAOpenTreeRecord(this);
		}

		/// <summary>Field number for the "handle" field.</summary>
		public const int HandleFieldNumber = 1;
		/// <summary>
		/// Encoded as a plain varint, so any negative handle costs 10 bytes on the wire.
		/// </summary>
		private long handle_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long Handle {
			get { return handle_; }
			set {
				handle_ = value;
			}
		}

		/// <summary>Field number for the "isRandom" field.</summary>
		public const int IsRandomFieldNumber = 2;
		/// <summary>
		/// False is the default and is never written; after parsing, false and an absent field look
		/// the same.
		/// </summary>
		private bool isRandom_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsRandom {
			get { return isRandom_; }
			set {
				isRandom_ = value;
			}
		}

		/// <summary>Field number for the "record" field.</summary>
		public const int RecordFieldNumber = 3;
		private int record_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Record {
			get { return record_; }
			set {
				record_ = value;
			}
		}

		/// <summary>Field number for the "flags" field.</summary>
		public const int FlagsFieldNumber = 4;
		private int flags_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Flags {
			get { return flags_; }
			set {
				flags_ = value;
			}
		}

		/// <summary>Field number for the "data1" field.</summary>
		public const int Data1FieldNumber = 5;
		private int data1_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Data1 {
			get { return data1_; }
			set {
				data1_ = value;
			}
		}

		/// <summary>Field number for the "data2" field.</summary>
		public const int Data2FieldNumber = 6;
		private int data2_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Data2 {
			get { return data2_; }
			set {
				data2_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as DAOpenTreeRecord);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(DAOpenTreeRecord other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Checks every field in field-number order and returns at the first mismatch.
			if (Handle != other.Handle) return false;
			if (IsRandom != other.IsRandom) return false;
			if (Record != other.Record) return false;
			if (Flags != other.Flags) return false;
			if (Data1 != other.Data1) return false;
			if (Data2 != other.Data2) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// XORs the hash of each non-default field into 1. A long hashes to its low and high 32
			// bits XORed together, and true hashes to 1, so collisions are easy: IsRandom = true
			// alone gives 1 ^ 1 = 0.
			int hash = 1;
			if (Handle != 0L) hash ^= Handle.GetHashCode();
			if (IsRandom != false) hash ^= IsRandom.GetHashCode();
			if (Record != 0) hash ^= Record.GetHashCode();
			if (Flags != 0) hash ^= Flags.GetHashCode();
			if (Data1 != 0) hash ^= Data1.GetHashCode();
			if (Data2 != 0) hash ^= Data2.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Tags are (field number << 3) | 0 for varints: 8, 16, 24, 32, 40 and 48 for fields 1
			// through 6, written in ascending order.
			if (Handle != 0L) {
				output.WriteRawTag(8);
				output.WriteInt64(Handle);
			}
			if (IsRandom != false) {
				output.WriteRawTag(16);
				output.WriteBool(IsRandom);
			}
			if (Record != 0) {
				output.WriteRawTag(24);
				output.WriteInt32(Record);
			}
			if (Flags != 0) {
				output.WriteRawTag(32);
				output.WriteInt32(Flags);
			}
			if (Data1 != 0) {
				output.WriteRawTag(40);
				output.WriteInt32(Data1);
			}
			if (Data2 != 0) {
				output.WriteRawTag(48);
				output.WriteInt32(Data2);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (Handle != 0L) {
				// Tag byte plus the varint size of the handle: 1 + 1 for a handle of 100, 1 + 10
				// for any negative handle.
				size += 1 + pb::CodedOutputStream.ComputeInt64Size(Handle);
			}
			if (IsRandom != false) {
				// A bool always takes one tag byte and one value byte, so no size helper is
				// needed.
				size += 1 + 1;
			}
			if (Record != 0) {
				// Int32 values are sign-extended to 64 bits on the wire, so Record = -1 costs 1 +
				// 10 bytes.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Record);
			}
			if (Flags != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Flags);
			}
			if (Data1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data1);
			}
			if (Data2 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Data2);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(DAOpenTreeRecord other) {
			if (other == null) {
				return;
			}
			// Copies only non-default fields, so merging cannot reset a field to 0 or false; once
			// IsRandom is true, no MergeFrom(DAOpenTreeRecord) turns it back to false.
			if (other.Handle != 0L) {
				Handle = other.Handle;
			}
			if (other.IsRandom != false) {
				IsRandom = other.IsRandom;
			}
			if (other.Record != 0) {
				Record = other.Record;
			}
			if (other.Flags != 0) {
				Flags = other.Flags;
			}
			if (other.Data1 != 0) {
				Data1 = other.Data1;
			}
			if (other.Data2 != 0) {
				Data2 = other.Data2;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// Loops until ReadTag returns 0 at end of input; a field seen again overwrites the
			// earlier value, even with 0 or false.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Any other tag, including a known field number with an unexpected wire
						// type, is skipped and discarded.
						input.SkipLastField();
						break;
					case 8: {
						Handle = input.ReadInt64();
						break;
					}
					case 16: {
						// ReadBool treats any nonzero varint as true.
						IsRandom = input.ReadBool();
						break;
					}
					case 24: {
						Record = input.ReadInt32();
						break;
					}
					case 32: {
						Flags = input.ReadInt32();
						break;
					}
					case 40: {
						Data1 = input.ReadInt32();
						break;
					}
					case 48: {
						Data2 = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Factory for empty records; Parser creates one per parse before merging the input into
		/// it.
		/// </summary>
		private static readonly pb::MessageParser<DAOpenTreeRecord> _parser = new pb::MessageParser<DAOpenTreeRecord>(() => new DAOpenTreeRecord());
	}
}
