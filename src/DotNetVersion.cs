/*
 * Returns the names of the subkeys under the machine-wide NDP registry key as one comma-separated
 * string, or an empty string when the key is missing or reading fails.
 */
using System;
using Microsoft.Win32;

namespace VOBJoin.Net {
	public static class DotNetVersion {
		public static string FrameworkVersions() {
			string installedVersions = string.Empty;
			try {
				RegistryKey baseKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Net Framework Setup\\NDP\\");
				if (baseKey != null) {
					string[] versionNames = baseKey.GetSubKeyNames();
					foreach (string version in versionNames) {
						installedVersions += version + ",";
					}
					// Drops the trailing comma, so "a,b," becomes "a,b".
					if (installedVersions.LastIndexOf(",") > 0) {
						installedVersions = installedVersions.Substring(0, installedVersions.LastIndexOf(","));
					}
					baseKey.Close();
				}
			} catch { }
			return installedVersions;
		}
	}
}
