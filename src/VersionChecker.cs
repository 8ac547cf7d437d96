using System;
using System.Xml;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;

namespace VOBJoin.Net {
	class VersionChecker {
		/// <summary>
		///   Checks for new version
		/// </summary>
		/// <param name="targetUrl">URL to XML containing version info</param>
		/// <param name="nodeName">Node name containing version nodes</param>
		public static void CheckForNewVersion(string targetUrl, string nodeName) {
			string url = string.Empty;
			Version newVer = null;
			XmlTextReader textReader = null;
			try {
				// create reader
				textReader = new XmlTextReader(targetUrl);
				// Documents with a DTD are rejected rather than processed.
				textReader.DtdProcessing = DtdProcessing.Prohibit;
				// Moves the reader to the root element.
				textReader.MoveToContent();
				// reading file
				string elementName = "";
				// Only a document whose root element is named nodeName is read; anything else
				// leaves newVer null.
				if ((textReader.NodeType == XmlNodeType.Element) && (textReader.Name == nodeName)) {
					while (textReader.Read()) {
						if (textReader.NodeType == XmlNodeType.Element) {
							elementName = textReader.Name;
						} else {
							if ((textReader.NodeType == XmlNodeType.Text) && (textReader.HasValue)) {
								// Text is matched to the most recent start element, so a later
								// "version" or "url" overrides an earlier one.
								switch (elementName) {
									case "version":
										newVer = new Version(textReader.Value);
										break;
									case "url":
										url = textReader.Value;
										break;
								}
							}
						}
					}
				}
			} catch (Exception) {
			} finally {
				// The reader is closed also after a failed download or bad version text.
				if (textReader != null) {
					textReader.Close();
				}
			}
			// check version
			if (newVer != null) {
				Version curVer = Assembly.GetExecutingAssembly().GetName().Version;
				// The prompt appears only when the online version is strictly higher than this
				// assembly's version.
				if (curVer.CompareTo(newVer) < 0) {
					string title = "New version detected.";
					string body = string.Format("v.{0} found...\r\n\r\nDownload the new version?", newVer);
					if (DialogResult.Yes == MessageBox.Show(body, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
						Uri downloadUri;
						// Only absolute http or https URLs are opened, so the downloaded url
						// cannot start another kind of program.
						if (Uri.TryCreate(url, UriKind.Absolute, out downloadUri)
							&& (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps)) {
							Process.Start(url);
						}
					}
				}
			}
		}
	}
}
