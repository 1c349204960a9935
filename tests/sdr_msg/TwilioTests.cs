using sdr_msg.dll;
using Xunit;

namespace Tests
{
	public class TwilioTests
	{
		// The texting page gets the company's time zone (an index into the list of zones) as hours from UTC, and
		// the phone numbers in international form.
		[Fact]
		public void OffsetsFromTheZoneListAndInternationalNumbers()
		{
			cTwilio twilio = new cTwilio();
			Assert.Equal(-12, twilio.GetUTCOffset(0));
			Assert.Equal(-8, twilio.GetUTCOffset(5));
			Assert.Equal(-3.5, twilio.GetUTCOffset(10));
			Assert.Equal(5.75, twilio.GetUTCOffset(23));
			Assert.Equal(0, twilio.GetUTCOffset(99));
			bool summer = System.TimeZone.CurrentTimeZone.IsDaylightSavingTime(System.DateTime.Now);
			Assert.Equal(summer ? -7 : -8, twilio.GetServerOffset(-8, true));
			Assert.Equal(-8, twilio.GetServerOffset(-8, false));
			Assert.Equal("+19165550100", twilio.ConvertPhoneNotoTwilioPhoneNo("(916) 555-0100"));
			Assert.Equal("+442079460000", twilio.ConvertPhoneNotoTwilioPhoneNo("44 20 7946 0000"));
			Assert.Equal("", twilio.ConvertPhoneNotoTwilioPhoneNo(null));
		}
	}
}
