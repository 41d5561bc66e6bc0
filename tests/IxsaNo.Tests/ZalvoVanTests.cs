/*
 * Checks ZalvoVan's Crypto round trip and hash, and HttpUtil.DownloadAllText against a local
 * HttpListener that answers one request. A port with nothing listening shows that a failed
 * download returns null.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using ZalvoVan;

namespace IxsaNo.Tests
{
	public class ZalvoVanTests
	{
		[Fact]
		public void CryptoRoundTrip()
		{
			string code = Crypto.Encrypt("K1ABC,20m àè");
			Assert.NotEqual("K1ABC,20m àè", code);
			Assert.Equal("K1ABC,20m àè", Crypto.Decrypt(code));
			// The hex digest of a fixed input.
			Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Crypto.ShaHash.getShaHash("abc"));
		}

		static int FreePort()
		{
			// Binding to port 0 lets the system pick a free port. The listener is then stopped so
			// the port can be reused.
			var l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		[Fact]
		public void DownloadAllText()
		{
			int port = FreePort();
			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			var t = new Thread(() =>
			{
				var ctx = listener.GetContext();
				// The non-ASCII characters check that the reply is decoded as UTF-8.
				byte[] body = Encoding.UTF8.GetBytes("reply to " + ctx.Request.Url.Query + " ÀÈ");
				ctx.Response.OutputStream.Write(body, 0, body.Length);
				ctx.Response.Close();
			});
			t.Start();
			Assert.Equal("reply to ?user=K1ABC ÀÈ", HttpUtil.DownloadAllText("http://127.0.0.1:" + port + "/x?user=K1ABC"));
			// Waits until the single request has been served before stopping the listener.
			t.Join();
			listener.Stop();

			Assert.Null(HttpUtil.DownloadAllText("http://127.0.0.1:" + FreePort() + "/"));
		}
	}
}
