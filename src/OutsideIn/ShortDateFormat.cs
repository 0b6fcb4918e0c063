using OutsideIn;
using oilinkmessages;

namespace OutsideIn
{
	/// <summary>
	/// Class to set default locale date formatting to be applied for files that are processed without locale information.
	/// </summary>
	public class ShortDateFormat
	{

		/// <summary>
		/// The numeric values of these enums are sent to the engine as they are, so they must not
		/// be renumbered.
		/// </summary>
		public enum DateOrder { MDY = 0, DMY, YMD }; 
		public DateOrder Order { private set; get; }
		
		public enum DayDigits { Digits1 = 1, Digits2 };
		public DayDigits NumberDayDigits { private set; get; }
		
		public enum MonthDigits { Digits1 = 1, Digits2 };
		public MonthDigits NumberMonthDigits { private set; get; }
		
		public enum YearDigits { Digits2 = 2, Digits4 = 4 };
		public YearDigits NumberYearDigits { private set; get; }
		
		/// <summary> date separator used to seperate day, month and year </summary>
		public char DateSeparator { private set; get; }

		public ShortDateFormat(DateOrder order, DayDigits dayDigits, MonthDigits monthDigits, YearDigits yearDigits, char dateSep)
		{
			this.Order = order;
			this.NumberDayDigits = dayDigits;
			this.NumberMonthDigits = monthDigits;
			this.NumberYearDigits = yearDigits;
			this.DateSeparator = dateSep;
		}
       
		internal oilinkmessages.DASetOption.Types.DateOrderOptions GetPBData()
        {
            oilinkmessages.DASetOption.Types.DateOrderOptions dateOrderOptions = new oilinkmessages.DASetOption.Types.DateOrderOptions();

			// Each enum is sent as a short of its value, so Digits4 is sent as 4 and DMY as 1.
			dateOrderOptions.SOrder = (short) Order;
			dateOrderOptions.SDayDigits = (short)NumberDayDigits;
			dateOrderOptions.SMonthDigits = (short)NumberMonthDigits;
			dateOrderOptions.SYearDigits = (short)NumberYearDigits;
			dateOrderOptions.CDateSep = this.DateSeparator;
			
			return dateOrderOptions;
		}
	}
}
