using System;
using System.Text;

namespace sdr_msg.dll
{
    /// <summary>
    /// Helpers for the text-message pages: the shop's time zone as an hour offset and phone
    /// numbers in the +1XXXXXXXXXX form the texting service expects.
    /// </summary>
    public class cTwilio
    {
        /// <summary>
        /// Hours from UTC of each entry of the time zone list, in the fixed order rw.dll's
        /// cRW.PopTimeZones fills it (UTC-12:00 first, UTC+14:00 last); the id is the index.
        /// </summary>
        private static readonly double[] UTC_OFFSETS = {
            -12, -11, -10, -9.5, -9, -8, -7, -6, -5, -4, -3.5, -3, -2, -1, 0,
            1, 2, 3, 3.5, 4, 4.5, 5, 5.5, 5.75, 6, 6.5, 7, 8, 8.5, 8.75, 9, 9.5, 10, 10.5, 11, 12, 12.75, 13, 14 };

        /// <summary>
        /// Returns the hours from UTC of the time zone at UTCOffsetID in the time zone list; an id
        /// outside the list gives 0 (UTC).
        /// </summary>
        public double GetUTCOffset(int UTCOffsetID)
        {
            if (UTCOffsetID < 0 || UTCOffsetID >= UTC_OFFSETS.Length)
            {
                return 0;
            }
            return UTC_OFFSETS[UTCOffsetID];
        }

        /// <summary>
        /// Adds the daylight saving hour to UTCOffset when the shop keeps daylight saving time
        /// (dst) and this machine's clock is in daylight saving time now.
        /// </summary>
        public double GetServerOffset(double UTCOffset, bool dst)
        {
            if (dst && TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now))
            {
                return UTCOffset + 1;
            }
            return UTCOffset;
        }

        /// <summary>
        /// Keeps only the digits of PhoneNo and writes them as +1 and the ten digits of a North
        /// American number; a number that already starts with its country code keeps it. A null
        /// or empty number gives "".
        /// </summary>
        public string ConvertPhoneNotoTwilioPhoneNo(string PhoneNo)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in PhoneNo ?? "")
            {
                if (char.IsDigit(c))
                {
                    digits.Append(c);
                }
            }
            if (digits.Length == 0)
            {
                return "";
            }
            if (digits.Length == 10)
            {
                return "+1" + digits.ToString();
            }
            return "+" + digits.ToString();
        }
    }
}
