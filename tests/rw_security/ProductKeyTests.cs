/*
 * Checks cRWSecurity's product key checks: the demo key constant passes and turns on the demo and
 * tire modules with zero users, and a made-up 26-character key fails its structure check.
 */
using rw_security.dll;
using Xunit;

namespace Tests
{
	public class ProductKeyTests
	{
		[Fact]
		public void DemoKeyOpensTheDemoModules()
		{
			var sec = new cRWSecurity();
			var modules = new cRWSecurity.Modules();
			Assert.True(sec.ValidateProductKey(cRWSecurity.DEMO_TIRE, ref modules));
			Assert.True(modules.Demo);
			Assert.True(modules.TireProgram);
			Assert.Equal(0, modules.users);
		}

		[Fact]
		public void MadeUpKeyFailsItsCheckDigits()
		{
			var sec = new cRWSecurity();
			Assert.False(sec.ValidateKeyStructure("ABCDEFGHJKLMNPQRSTUVWXYZ23", 0));
		}
	}
}
