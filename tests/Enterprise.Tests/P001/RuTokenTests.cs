using Torbetra.Token;
using Xunit;

namespace Enterprise.Tests.P001
{
	// ruToken вызывает rtPKCS11.dll; под Mono dllmap (CyraTia.dll.config) ведёт на заглушку stubs/rtPKCS11 (librtPKCS11.so):
	// один токен в слоте 1, серийный номер 3a5f00c1, PIN 12345678.
	public class RuTokenTests
	{
		[Fact]
		public void GetHardwareID_ReadsSerialOfTokenInFoundSlot()
		{
			ruToken token = new ruToken();
			Assert.Equal("ruToken:3A5F00C1", token.GetHardwareID());
			Assert.Null(token.LastError);
		}

		[Fact]
		public void LogonTest_RightPinAccepted_WrongPinRefused()
		{
			ruToken token = new ruToken();
			Assert.True(token.LogonTest("12345678"), token.LastError);
			Assert.False(token.LogonTest("87654321"));
			Assert.Equal("Logon to ruToken(3A5F00C1) - error (invalid pin)", token.LastError);
		}
	}
}
