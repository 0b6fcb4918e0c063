/*
 * Holds three int32 channels, numbered 1 to 3, as a proto3 protobuf message and converts it to and
 * from the wire format. WriteTo and CalculateSize test the same conditions and must agree byte for
 * byte, because the library sizes its output buffer from CalculateSize before WriteTo fills it.
 * Parsing goes through Parser, which builds an empty Color and fills it with
 * MergeFrom(CodedInputStream). Equality, hashing, writing and merging all treat a zero channel as
 * unset.
 */
using pb = global::Google.Protobuf;

namespace oilinkmessages {
	public sealed class Color : pb::IMessage<Color>, System.IEquatable<Color>, pb::IDeepCloneable<Color> {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static pb::MessageParser<Color> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Index 43 selects this type's entry in the file-level descriptor; it has to match the
			// message order in OILinkMessagesReflection, or reflection and JSON output would
			// describe the wrong type.
			get { return oilinkmessages.OILinkMessagesReflection.Descriptor.MessageTypes[43]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public Color() {
		}

		/// <summary>
		/// All three channels are value types, so the copy shares nothing with the source and later
		/// setters on either leave the other unchanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public Color(Color other) : this() {
			red_ = other.red_;
			blue_ = other.blue_;
			green_ = other.green_;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public Color Clone() {
			return new Color(this);
		}

		/// <summary>Field number for the "red" field.</summary>
		public const int RedFieldNumber = 1;
		/// <summary>
		/// Zero is the proto3 default, so a zero channel is never written and cannot be told apart
		/// from an absent one after parsing.
		/// </summary>
		private int red_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Red {
			get { return red_; }
			set {
				red_ = value;
			}
		}

		/// <summary>Field number for the "blue" field.</summary>
		public const int BlueFieldNumber = 2;
		private int blue_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Blue {
			get { return blue_; }
			set {
				blue_ = value;
			}
		}

		/// <summary>Field number for the "green" field.</summary>
		public const int GreenFieldNumber = 3;
		private int green_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Green {
			get { return green_; }
			set {
				green_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override bool Equals(object other) {
			return Equals(other as Color);
		}

		/// <summary>
		/// After the null and same-reference shortcuts, compares channel by channel; distinct
		/// objects with equal channels are equal.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Equals(Color other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (Red != other.Red) return false;
			if (Blue != other.Blue) return false;
			if (Green != other.Green) return false;
			return true;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override int GetHashCode() {
			// Starts at 1 and XORs in each nonzero channel, and an int's hash is its own value, so
			// equal Colors hash alike; Red = 5 with Blue = 5 cancels back to 1, the same hash as
			// an empty Color.
			int hash = 1;
			if (Red != 0) hash ^= Red.GetHashCode();
			if (Blue != 0) hash ^= Blue.GetHashCode();
			if (Green != 0) hash ^= Green.GetHashCode();
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public override string ToString() {
			return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void WriteTo(pb::CodedOutputStream output) {
			// Raw tag 8 is (1 << 3) | 0, field 1 with varint wire type; 16 and 24 are fields 2 and
			// 3 built the same way.
			if (Red != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(Red);
			}
			if (Blue != 0) {
				output.WriteRawTag(16);
				output.WriteInt32(Blue);
			}
			if (Green != 0) {
				output.WriteRawTag(24);
				output.WriteInt32(Green);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int CalculateSize() {
			int size = 0;
			if (Red != 0) {
				// One tag byte plus the varint length: Red = 300 takes 1 + 2 = 3 bytes, while a
				// negative value is sign-extended and takes 1 + 10.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Red);
			}
			if (Blue != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Blue);
			}
			if (Green != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Green);
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(Color other) {
			if (other == null) {
				return;
			}
			// Only nonzero channels overwrite this instance, so merging in a Color whose Red is 0
			// keeps the current Red.
			if (other.Red != 0) {
				Red = other.Red;
			}
			if (other.Blue != 0) {
				Blue = other.Blue;
			}
			if (other.Green != 0) {
				Green = other.Green;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at end of input; a channel seen twice keeps its last value, and
			// unlike MergeFrom(Color) a zero on the wire does overwrite.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unknown tags are skipped and dropped, so writing the message back out
						// loses them.
						input.SkipLastField();
						break;
					case 8: {
						Red = input.ReadInt32();
						break;
					}
					case 16: {
						Blue = input.ReadInt32();
						break;
					}
					case 24: {
						Green = input.ReadInt32();
						break;
					}
				}
			}
		}

		/// <summary>
		/// Factory for empty instances; Parser creates one per parse and then merges the input into
		/// it.
		/// </summary>
		private static readonly pb::MessageParser<Color> _parser = new pb::MessageParser<Color>(() => new Color());
	}
}
