using System;
using System.Globalization;
using System.Text.RegularExpressions;
using sdr_msg.dll.Properties;

namespace sdr_msg.dll
{
    /// <summary>
    /// Time zones and phone numbers as the texting pages take them.
    /// </summary>
    public class cTwilio
    {
        // The time zones in the order of the company's time zone list (cRW.PopTimeZoneCombo), so
        // a company's TimeZone is an index into it.
        private static readonly string[] TIME_ZONES = {
            "timeZoneUTCM12", "timeZoneUTCM11", "timeZoneUTCM10", "timeZoneUTCM93", "timeZoneUTCM9", "timeZoneUTCM8",
            "timeZoneUTCM7", "timeZoneUTCM6", "timeZoneUTCM5", "timeZoneUTCM4", "timeZoneUTCM33", "timeZoneUTCM3",
            "timeZoneUTCM2", "timeZoneUTCM1", "timeZoneUTCM0", "timeZoneUTCP1", "timeZoneUTCP2", "timeZoneUTCP3",
            "timeZoneUTCP33", "timeZoneUTCP4", "timeZoneUTCP43", "timeZoneUTCP5", "timeZoneUTCP53", "timeZoneUTCP545",
            "timeZoneUTCP6", "timeZoneUTCP63", "timeZoneUTCP7", "timeZoneUTCP8", "timeZoneUTCP83", "timeZoneUTCP845",
            "timeZoneUTCP9", "timeZoneUTCP93", "timeZoneUTCP10", "timeZoneUTCP103", "timeZoneUTCP11", "timeZoneUTCP12",
            "timeZoneUTCP1245", "timeZoneUTCP13", "timeZoneUTCP14" };

        /// <summary>
        /// The offset from UTC in hours of a time zone of the list, read from its name, e.g.
        /// "(UTC-3:30) Newfoundland" gives -3.5. An id outside the list gives 0.
        /// </summary>
        public double GetUTCOffset(int UTCOffsetID)
        {
            if (UTCOffsetID < 0 || UTCOffsetID >= TIME_ZONES.Length) return 0;
            string name = Resources.ResourceManager.GetString(TIME_ZONES[UTCOffsetID], Resources.Culture) ?? "";
            Match m = Regex.Match(name, @"UTC\s*([+-])\s*(\d{1,2}):(\d{2})");
            if (!m.Success) return 0;
            double hours = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) + int.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture) / 60.0;
            return m.Groups[1].Value == "-" ? -hours : hours;
        }

        /// <summary>
        /// The offset to send: one hour more while daylight saving time is in effect, when the
        /// company keeps it.
        /// </summary>
        public double GetServerOffset(double UTCOffset, bool DaylightSavings)
        {
            if (DaylightSavings && TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now))
            {
                return UTCOffset + 1;
            }
            return UTCOffset;
        }

        /// <summary>
        /// A phone number in international form: "(916) 555-0100" gives "+19165550100"; a number
        /// that already has its country code keeps it. No digits give "".
        /// </summary>
        public string ConvertPhoneNotoTwilioPhoneNo(string PhoneNo)
        {
            string digits = Regex.Replace(PhoneNo ?? "", @"\D", "");
            if (digits == "") return "";
            if (digits.Length == 10) digits = "1" + digits;
            return "+" + digits;
        }
    }
}
