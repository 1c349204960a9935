using rw_security.dll;
using Xunit;

namespace Tests
{
	public class ProductKeyTests
	{
		[Fact]
		public void DemoKeyIsAcceptedAsDemo()
		{
			var sec = new cRWSecurity();
			var modules = new cRWSecurity.Modules();
			string key = cRWSecurity.DEMO_AUTO.Replace("-", "");
			Assert.True(sec.ValidateProductKey(cRWSecurity.DEMO_AUTO, ref modules));
			Assert.True(modules.Demo);
			Assert.True(modules.Auto);
		}

		[Fact]
		public void KeyWithWrongCheckDigitsFailsStructure()
		{
			var sec = new cRWSecurity();
			string key = "AB1CDEFGHJKLMNPQRSTUVWXYZ234";
			string good = key.Substring(0, key.Length - 3) + "ZZZ";
			Assert.False(sec.ValidateKeyStructure(good, 0));
		}
	}
}
