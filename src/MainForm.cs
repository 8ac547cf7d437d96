using System;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using VOBJoin.Net.Properties;

namespace VOBJoin.Net {
	public partial class MainForm : Form {
		string title = Application.ProductName + " " + Application.ProductVersion;
		readonly FileJoin fileJoin = new FileJoin();
		Thread joinThread;

		const int pgDivider = 4;
		const string filter = "VOB (*.vob)|*.vob|MPEG (*.mpg, *.mpeg)|*.mpg;*.mpeg|All Files (*.*)|*.*";

		public MainForm() {
			InitializeComponent();
			sbpFileStatus.Width = this.Width;
			this.Text = title;
			this.MinimumSize = this.Size;
			pgBar.setBackColor(Color.Green);
			pgBarFile.setBackColor(Color.Yellow);
			// Raised on the join thread for every block copied; the controls change on the UI thread.
			fileJoin.JoinEvent += new JoinEventHandler(delegate(JoinEventArgs e) {
				try {
					Invoke((MethodInvoker)delegate {
						// An update queued as Stop was clicked runs after EndThread and is dropped.
						if (!buttCancel.Enabled) {
							return;
						}
						sbpFileStatus.Text = "Current file: " + e.CurrentFile.Name;
						lblProgress.Text = "Total progress: " + Decimal.Round(e.TotalPercent, 2) + " %";
						lblFileProgress.Text = "File progress: " + Decimal.Round(e.FilePercent, 2) + " %";
						pgBar.setPercent(e.TotalPercent);
						pgBarFile.setPercent(e.FilePercent);
					});
				} catch (InvalidOperationException) {
					// Invoke throws once the window is closed; the join goes on without it.
				}
			});
			// Raised on the join thread; EndThread runs on the UI thread and ends the join thread.
			fileJoin.joinCompleteEvent += new JoinCompleteEventHandler(delegate(JoinCompleteEventArgs e) {
				try {
					Invoke((MethodInvoker)delegate {
						EndThread("Done!");
					});
				} catch (InvalidOperationException) {
					// The window is closed and there is nothing left to show.
				}
			});
		}

		void MainFormResize(object sender, EventArgs e) {
			sbpFileStatus.Width = this.Width;
		}

		void ButtAddClick(object sender, EventArgs e) {
			using (OpenFileDialog fileDialog = new OpenFileDialog()) {
				fileDialog.Multiselect = true;
				fileDialog.Filter = filter;
				if (DialogResult.OK == fileDialog.ShowDialog(this)) {
					foreach (string filename in fileDialog.FileNames) {
						AddItem(filename);
					}
					buttJoin.Enabled = lvFiles.Items.Count > 0;
				}
			}
		}

		void ButtRemoveClick(object sender, EventArgs e) {
			RemoveItems();
		}

		void ButtJoinClick(object sender, EventArgs e) {
			// One join at a time, so that Stop always reaches the running one.
			if (joinThread != null && joinThread.IsAlive) {
				return;
			}
			joinThread = new Thread(JoinFiles);
			joinThread.Start();
		}
		
		void ButtCancelClick(object sender, EventArgs e) {
			EndThread("Stopped");
		}

		void LvFilesDragEnter(object sender, DragEventArgs e) {
			if (e.Data.GetDataPresent(DataFormats.FileDrop, false)) {
				e.Effect = DragDropEffects.All;
			}
		}

		void LvFilesDragDrop(object sender, DragEventArgs e) {
			string[] filenames = (string[])e.Data.GetData(DataFormats.FileDrop);
			foreach (string filename in filenames) {
				AddItem(filename);
			}
			buttJoin.Enabled = lvFiles.Items.Count > 0;
		}

		/// <summary>
		/// Files that are missing or not .vob, .mpg or .mpeg are ignored silently; the same file
		/// may be added more than once.
		/// </summary>
		void AddItem(string filename) {
			if (!File.Exists(filename)) {
				return;
			}
			FileInfo info = new FileInfo(filename);
			string ext = info.Extension.ToLower();
			if (!ext.Equals(".vob") && !ext.Equals(".mpg") && !ext.Equals(".mpeg")) {
				return;
			}

			// JoinFiles reads the full path from column index 2, so the column order must stay as
			// is.
			ListViewItem item = new ListViewItem(new string[] { info.Name, info.Length.ToString(), info.FullName });
			lvFiles.Items.Add(item);
		}

		void ButtMoveUpClick(object sender, EventArgs e) {
			ListViewSelectionMover.MoveSelectedUp(lvFiles);
			lvFiles.Focus();
		}

		void ButtMoveDownClick(object sender, EventArgs e) {
			ListViewSelectionMover.MoveSelectedDown(lvFiles);
			lvFiles.Focus();
		}

		void LvFilesKeyDown(object sender, KeyEventArgs e) {
			if (e.KeyValue == (int)Keys.Delete) {
				RemoveItems();
			}
		}

		void RemoveItems() {
			// Removing through Items.Remove leaves the selection view consistent as items go.
			foreach (ListViewItem item in lvFiles.SelectedItems) {
				lvFiles.Items.Remove(item);
			}
			buttJoin.Enabled = lvFiles.Items.Count > 0;
		}

		void JoinFiles() {
			SaveFileDialog fileDialog = new SaveFileDialog();
			fileDialog.Filter = filter;
			string[] files = null;
			// The dialog and the controls belong to the UI thread; only the copying runs here.
			Invoke((MethodInvoker)delegate {
				if (DialogResult.OK == fileDialog.ShowDialog(this)) {
					buttCancel.Enabled = true;
					sbpFileStatus.Text = string.Empty;
					int noOfFiles = lvFiles.Items.Count;
					files = new string[noOfFiles];
					for (int i = 0; i < noOfFiles; i++) {
						// Files are joined in the order the list shows them.
						files[i] = new FileInfo(lvFiles.Items[i].SubItems[2].Text).FullName;
					}
				}
			});
			if (files != null) {
				fileJoin.Join(files, fileDialog.FileName);
			}
		}

		void EndThread(string statusMess) {
			buttCancel.Enabled = false;
			sbpFileStatus.Text = statusMess;
			this.Text = title;
			// Abort also ends the join thread while it waits in its completion event. Stop
			// before Join is clicked finds joinThread null.
			if (joinThread.IsAlive) {
				joinThread.Abort();
			}
		}

		static string GetDifferenceDate(DateTime date1, DateTime date2) {
			// date1 must not be earlier than date2; otherwise the text "Not valid" is returned.
			if (DateTime.Compare(date1, date2) >= 0) {
				TimeSpan duration = date1.Subtract(date2);
				return string.Format("{0} days, {1} hours, {2} minutes, {3} seconds", duration.Days, duration.Hours, duration.Minutes, duration.Seconds);
			} else {
				return "Not valid";
			}
		}

		static void CheckVersion() {
			VersionChecker.CheckForNewVersion(
				Settings.Default.UpdateUrl + "?fw=" + DotNetVersion.FrameworkVersions(), 
				"vobjoin");
		}

		void MainForm_Load(object sender, EventArgs e) {
			// check for new version
			Thread versionCheckThread = new Thread(new ThreadStart(CheckVersion));
			// The check runs on its own thread so a slow network does not delay the form.
			versionCheckThread.Start();
		}
	}
}
