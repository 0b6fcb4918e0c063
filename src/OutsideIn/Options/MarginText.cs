using System.Collections.Generic;
using OutsideIn;
using oilinkmessages;

namespace OutsideIn.Options
{
	/// <summary>
	/// A class to define the margin text to be inserted during a grid based export.
	/// </summary>
	public class MarginText
	{
		public enum Location { 
			TopLeftLine1 = 0x101, TopLeftLine2  = 0x102, TopLeftLine3  = 0x103, 
			TopCenterLine1 = 0x201, TopCenterLine2  = 0x202, TopCenterLine3  = 0x203, 
			TopRightLine1 = 0x301, TopRightLine2  = 0x302, TopRightLine3  = 0x303, 
			BottomLeftLine1 = 0x401, BottomLeftLine2  = 0x402, BottomLeftLine3  = 0x403, 
			BottomCenterLine1 = 0x501, BottomCenterLine2  = 0x502, BottomCenterLine3  = 0x503, 
			BottomRightLine1 = 0x601, BottomRightLine2  = 0x602, BottomRightLine3  = 0x603
		};
		Dictionary<Location, string> m_TextList = new Dictionary<Location, string>();
		
		public MarginText( Location TextLocation, string Text )
		{ this.AddMarginText( TextLocation, Text );  }
		public MarginText( Dictionary<Location, string> TextList )
		{ foreach( Location loc in TextList.Keys ) { this.AddMarginText(loc, TextList[loc] ); } }
		/// <summary>
		/// specify text to insert in a specific margin location. Multiple Locations of each type may be specified.
		/// </summary>
		public void AddMarginText( Location TextLocation, string Text)
		{
			if(m_TextList.ContainsKey(TextLocation))
			{
				// Removing the key before adding lets the later text replace the earlier one
				// instead of Add throwing on a duplicate key.
				m_TextList.Remove(TextLocation); // we'll overwrite
			}
			m_TextList.Add(TextLocation, Text);
		}
		/// <summary>
		/// specify margin text locations as per Location values
		/// </summary>
		public void AddMarginText( Dictionary<Location, string> TextList)
		{ foreach( Location loc in TextList.Keys ) { this.AddMarginText(loc, TextList[loc] ); }  }
		
		
		internal oilinkmessages.MarginText GetPBData()
		{
			oilinkmessages.MarginText marginTexts = new oilinkmessages.MarginText();
			List<MarginTextItem> marginTextItems = new List<MarginTextItem>();
			// Items are emitted in the dictionary's key order, one item per location.
			foreach( Location key in m_TextList.Keys )
			{
				int legacyKeyValue = (int)key;
				MarginTextItem mti = new MarginTextItem();
				// The low nibble holds the line number and bits 8 and up hold the position; for
				// example 0x302 gives line 2 at position 3.
				mti.Linenum = legacyKeyValue & 0x000F;
				mti.Location = legacyKeyValue >> 8;
				mti.Text = m_TextList[ key ];
				marginTextItems.Add( mti );
			}
			marginTexts.Margintexts.Add( marginTextItems );
			return marginTexts;
		}
		

	}
}
