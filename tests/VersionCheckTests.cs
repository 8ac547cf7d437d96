using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace VOBJoin.Net.Tests {
	public class VersionCheckTests {
		[Fact]
		public void CheckVersionAsksTheConfiguredServerWithTheFrameworkVersions() {
			TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
			portFinder.Start();
			int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
			portFinder.Stop();
			string requested = null;
			using (HttpListener server = new HttpListener()) {
				server.Prefixes.Add("http://127.0.0.1:" + port + "/");
				server.Start();
				Thread serving = new Thread(delegate() {
					HttpListenerContext context = server.GetContext();
					requested = context.Request.RawUrl;
					// A version below the assembly's, so no dialog is shown.
					byte[] body = Encoding.UTF8.GetBytes("<vobjoin><version>0.0.0.1</version></vobjoin>");
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				});
				serving.Start();
				Assembly program = typeof(MainForm).Assembly;
				ApplicationSettingsBase settings = (ApplicationSettingsBase)program.GetType("VOBJoin.Net.Properties.Settings").GetProperty("Default").GetValue(null);
				settings["UpdateUrl"] = "http://127.0.0.1:" + port + "/versions/vobjoin_version.aspx";

				typeof(MainForm).GetMethod("CheckVersion", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

				Assert.True(serving.Join(5000));
			}
			Assert.Equal("/versions/vobjoin_version.aspx?fw=" + DotNetVersion.FrameworkVersions(), requested);
		}
	}
}
