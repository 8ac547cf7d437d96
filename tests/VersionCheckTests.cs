/*
 * Calls the private static MainForm.CheckVersion and checks the request it makes for the version
 * document. One test intercepts the HTTPS request through a registered WebRequest creator, so no
 * network traffic takes place. The other points the UpdateUrl setting at a one-request
 * HttpListener on loopback and checks the path and the fw query value.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

namespace VOBJoin.Net.Tests {
	public class VersionCheckTests {
		/// <summary>
		/// Records the requested URI and then throws, so no real request is sent; since Invoke
		/// would rethrow, CheckVersion must handle the WebException itself.
		/// </summary>
		class RequestRecorder : IWebRequestCreate {
			public Uri Requested;

			public WebRequest Create(Uri uri) {
				Requested = uri;
				throw new WebException("Recorded only");
			}
		}

		[Fact]
		public void CheckVersionAsksTheUpdateServerOverHttps() {
			RequestRecorder recorder = new RequestRecorder();
			WebRequest.RegisterPrefix("https://www.updates.example/", recorder);

			typeof(MainForm).GetMethod("CheckVersion", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

			Assert.NotNull(recorder.Requested);
			Assert.Equal("/versions/vobjoin_version.aspx", recorder.Requested.AbsolutePath);
		}

		[Fact]
		public void CheckVersionAsksTheConfiguredServerWithTheFrameworkVersions() {
			// Binding to port 0 lets the system pick a free port, which is released before
			// HttpListener claims it.
			TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
			portFinder.Start();
			int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
			portFinder.Stop();
			string requested = null;
			using (HttpListener server = new HttpListener()) {
				server.Prefixes.Add("http://127.0.0.1:" + port + "/");
				server.Start();
				Thread serving = new Thread(delegate() {
					// Blocks until exactly one request arrives, then answers it and ends the
					// thread.
					HttpListenerContext context = server.GetContext();
					requested = context.Request.RawUrl;
					// A version below the assembly's, so no dialog is shown.
					byte[] body = Encoding.UTF8.GetBytes("<vobjoin><version>0.0.0.1</version></vobjoin>");
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				});
				serving.Start();
				Assembly program = typeof(MainForm).Assembly;
				// Reaches the generated Settings.Default through reflection to swap the update
				// address.
				ApplicationSettingsBase settings = (ApplicationSettingsBase)program.GetType("VOBJoin.Net.Properties.Settings").GetProperty("Default").GetValue(null);
				object defaultUrl = settings["UpdateUrl"];
				settings["UpdateUrl"] = "http://127.0.0.1:" + port + "/versions/vobjoin_version.aspx";

				typeof(MainForm).GetMethod("CheckVersion", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
				// Restores the original address so later tests see the default.
				settings["UpdateUrl"] = defaultUrl;

				// True only if the server thread served the request within five seconds.
				Assert.True(serving.Join(5000));
			}
			Assert.Equal("/versions/vobjoin_version.aspx?fw=" + DotNetVersion.FrameworkVersions(), requested);
		}
	}
}
