namespace AxGM8040XLib.Tests
{
	using System.Windows.Forms;
	using Xunit;

	public class AxGM8040xTests
	{
		[Fact]
		public void CallBeforeTheControlExistsIsRefused()
		{
			AxGM8040x wrapper = new AxGM8040x();
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.CmdGetData());
		}
	}
}
