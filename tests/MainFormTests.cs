/*
 * Drives MainForm through its private fields and event handlers via reflection, without showing
 * the window. FormWithFiles builds a temporary folder of small files plus one path that is never
 * created, then feeds them all to the drop handler. The tests check which dropped files are kept,
 * how the Delete key and the move buttons change the list, and that the background join thread
 * reaches dialogs and controls only through the UI thread, pumping messages with
 * Application.DoEvents while that thread runs.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VOBJoin.Net.Tests {
	public class MainFormTests {
		/// <summary>
		/// Flags for reaching the form's non-public instance members.
		/// </summary>
		const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		static T Field<T>(MainForm form, string name) {
			return (T)typeof(MainForm).GetField(name, Private).GetValue(form);
		}

		static void Call(MainForm form, string name, params object[] args) {
			typeof(MainForm).GetMethod(name, Private).Invoke(form, args);
		}

		/// <summary>
		/// Each file's content is its own name, so its size equals the name's length; "a.vob" is 5
		/// bytes.
		/// </summary>
		static MainForm FormWithFiles(params string[] names) {
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string[] paths = new string[names.Length + 1];
			// The final path names a file that is never written, so the drop must leave it out.
			paths[names.Length] = Path.Combine(dir, "missing.vob");
			for (int i = 0; i < names.Length; i++) {
				paths[i] = Path.Combine(dir, names[i]);
				File.WriteAllText(paths[i], names[i]);
			}
			MainForm form = new MainForm();
			// Under Mono a ListView keeps its selection only once its handle exists.
			Assert.NotEqual(IntPtr.Zero, Field<ListView>(form, "lvFiles").Handle);
			// The drop handler is called directly with a file-drop data object and a null sender.
			Call(form, "LvFilesDragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
			return form;
		}

		static string[] Names(ListView listView) {
			string[] names = new string[listView.Items.Count];
			for (int i = 0; i < names.Length; i++) {
				names[i] = listView.Items[i].Text;
			}
			return names;
		}

		static void Select(ListView listView, params int[] indices) {
			foreach (int i in indices) {
				listView.Items[i].Selected = true;
			}
		}

		[Fact]
		public void FormStartsWithItsResources() {
			using (MainForm form = new MainForm()) {
				Assert.NotNull(form.Icon);
				Assert.NotNull(Field<Button>(form, "buttAdd").Image);
				Assert.False(Field<Button>(form, "buttJoin").Enabled);
			}
		}

		[Fact]
		public void DropKeepsOnlyExistingVideoFiles() {
			using (MainForm form = FormWithFiles("a.vob", "b.MPG", "notes.txt", "c.Mpeg")) {
				ListView lvFiles = Field<ListView>(form, "lvFiles");
				// notes.txt is dropped, while the upper- and mixed-case extensions are kept, so
				// the extension check ignores case.
				Assert.Equal(new[] { "a.vob", "b.MPG", "c.Mpeg" }, Names(lvFiles));
				// The size column shows 5, the byte count of the text "a.vob".
				Assert.Equal("5", lvFiles.Items[0].SubItems[1].Text);
				Assert.Equal("a.vob", Path.GetFileName(lvFiles.Items[0].SubItems[2].Text));
				Assert.True(Path.IsPathRooted(lvFiles.Items[0].SubItems[2].Text));
				Assert.True(Field<Button>(form, "buttJoin").Enabled);
			}
		}

		[Fact]
		public void DeleteKeyRemovesSelectedFiles() {
			using (MainForm form = FormWithFiles("a.vob", "b.vob", "c.vob")) {
				ListView lvFiles = Field<ListView>(form, "lvFiles");
				// Selects two non-adjacent items, so both must be removed by one key press.
				Select(lvFiles, 0, 2);
				Call(form, "LvFilesKeyDown", null, new KeyEventArgs(Keys.Delete));
				Assert.Equal(new[] { "b.vob" }, Names(lvFiles));
			}
		}

		[Fact]
		public void SelectedBlockMovesTogether() {
			using (MainForm form = FormWithFiles("a.vob", "b.vob", "c.vob", "d.vob")) {
				ListView lvFiles = Field<ListView>(form, "lvFiles");
				Select(lvFiles, 1, 2);
				// b and c move up as a block: a,b,c,d becomes b,c,a,d; the second press changes
				// nothing because the block is already at the top.
				Call(form, "ButtMoveUpClick", null, null);
				Assert.Equal(new[] { "b.vob", "c.vob", "a.vob", "d.vob" }, Names(lvFiles));
				Call(form, "ButtMoveUpClick", null, null);
				Assert.Equal(new[] { "b.vob", "c.vob", "a.vob", "d.vob" }, Names(lvFiles));
				// Two presses down give a,b,c,d and then a,d,b,c; the third press changes nothing
				// at the bottom.
				Call(form, "ButtMoveDownClick", null, null);
				Call(form, "ButtMoveDownClick", null, null);
				Assert.Equal(new[] { "a.vob", "d.vob", "b.vob", "c.vob" }, Names(lvFiles));
				Call(form, "ButtMoveDownClick", null, null);
				Assert.Equal(new[] { "a.vob", "d.vob", "b.vob", "c.vob" }, Names(lvFiles));
			}
		}

		[Fact]
		public void JoinAsksForTheOutputFileOnTheUIThread() {
			using (MainForm form = FormWithFiles("a.vob")) {
				Assert.NotEqual(IntPtr.Zero, form.Handle);
				Form dialog = null;
				// A WinForms timer ticks on the UI thread while DoEvents runs; it finds whichever
				// form other than the main one is open, takes it to be the save dialog, and closes
				// it so the join can go on.
				System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
				closer.Interval = 100;
				closer.Tick += delegate {
					foreach (Form open in Application.OpenForms) {
						if (open != form) {
							dialog = open;
						}
					}
					if (dialog != null) {
						closer.Stop();
						dialog.Close();
					}
				};
				closer.Start();
				Call(form, "ButtJoinClick", null, null);
				Thread joinThread = Field<Thread>(form, "joinThread");
				DateTime end = DateTime.Now.AddSeconds(10);
				// Messages must keep being pumped, so the timer can fire and the join thread's
				// calls to the UI can run; the loop gives up after 10 seconds.
				while (joinThread.IsAlive && DateTime.Now < end) {
					Application.DoEvents();
				}
				Assert.False(joinThread.IsAlive);
				// The dialog was created on the thread running this test, which is the UI thread.
				Assert.False(dialog.InvokeRequired);
			}
		}

		[Fact]
		public void JoinThreadChangesControlsOnlyThroughTheUIThread() {
			using (MainForm form = FormWithFiles("a.vob", "b.vob")) {
				// Invoke needs the form's handle.
				Assert.NotEqual(IntPtr.Zero, form.Handle);
				Button buttCancel = Field<Button>(form, "buttCancel");
				StatusBarPanel sbpFileStatus = Field<StatusBarPanel>(form, "sbpFileStatus");
				Label lblProgress = Field<Label>(form, "lblProgress");
				FileJoin fileJoin = Field<FileJoin>(form, "fileJoin");
				string path = Field<ListView>(form, "lvFiles").Items[0].SubItems[2].Text;
				// An update that arrives after Stop leaves the status as it is.
				sbpFileStatus.Text = "Stopped";
				// Reads the delegate stored behind JoinEvent so the form's handler can be raised
				// directly, as the join would raise it.
				JoinEventHandler joinEvent = (JoinEventHandler)typeof(FileJoin).GetField("JoinEvent", Private).GetValue(fileJoin);
				joinEvent(new JoinEventArgs(new FileInfo(path), 10, 5, 5));
				Assert.Equal("Stopped", sbpFileStatus.Text);

				Thread uiThread = Thread.CurrentThread;
				bool changedElsewhere = false;
				// Records whether the label text ever changes on a thread other than this one.
				lblProgress.TextChanged += delegate { changedElsewhere |= Thread.CurrentThread != uiThread; };
				// A one-file join on its own thread, stored as the form's joinThread so the form
				// treats it as its running join.
				Thread joinThread = new Thread(delegate() { fileJoin.Join(new string[] { path }, path + ".out"); });
				typeof(MainForm).GetField("joinThread", Private).SetValue(form, joinThread);
				// Enabled here so the test can see the join's completion disable it again.
				buttCancel.Enabled = true;
				joinThread.Start();
				// Without pumping, the worker's calls marshaled to the UI thread would never be
				// processed.
				while (joinThread.IsAlive) {
					Application.DoEvents();
				}
				Assert.False(changedElsewhere);
				Assert.Equal("Done!", sbpFileStatus.Text);
				Assert.Equal("Total progress: 100 %", lblProgress.Text);
				Assert.False(buttCancel.Enabled);

				// Once the window is closed, the join goes on without it.
				form.Dispose();
				// After Dispose, raising the progress event again must not throw.
				joinEvent(new JoinEventArgs(new FileInfo(path), 10, 5, 5));
			}
		}
	}
}
