namespace OutsideIn.Annotations
{
	/// <summary>
	/// A class to define properties of a text redaction.
	/// </summary> 
	public class RedactAnnotation : Annotation
	{
		private long m_StartCharCount;
		/// <summary> specify character count at which to begin redaction</summary>
		public long StartCharCount { get { return m_StartCharCount; } }
		
		private long m_EndCharCount;
		/// <summary> specify character count at which to end redaction (one character stream character after last character deleted)</summary>
		public long EndCharCount { get { return m_EndCharCount; } }
		
		private string m_Label;
		/// <summary> specify text replaced for area that is removed. Use null or the empty string for just a color rectangle</summary>
		public string Label { get { return m_Label; } }

		
		/// <summary> create a new annotation redacting the specified section of text with replacement Label</summary>
		public RedactAnnotation(long StartCharCount, long EndCharCount, string Label)
		{
			m_StartCharCount = StartCharCount;
			// The end position is exclusive: it points one character past the last character
			// removed.
			m_EndCharCount = EndCharCount;
			m_Label = Label;
		}
	}

}
