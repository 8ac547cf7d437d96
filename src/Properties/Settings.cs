/*
 * Exposes the application-scoped UpdateUrl setting through one shared Settings instance. The value
 * is read from configuration, or falls back to the attribute's default value.
 */
using System.Configuration;

namespace VOBJoin.Net.Properties {
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
		
		/// <summary>
		/// Synchronized wraps the instance so that access to it is locked. CheckVersion reads
		/// UpdateUrl on a background thread.
		/// </summary>
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
		
		public static Settings Default {
			get {
				return defaultInstance;
			}
		}
		
		/// <summary>
		/// The address of the update server's version document; CheckVersion adds the fw parameter.
		/// </summary>
		[global::System.Configuration.ApplicationScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("https://www.updates.example/versions/vobjoin_version.aspx")]
		public string UpdateUrl {
			get {
				return ((string)(this["UpdateUrl"]));
			}
		}
	}
}
