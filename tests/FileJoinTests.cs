/*
 * Joins two real files around a missing one into an output file that already exists, then checks
 * the exact bytes written and the progress events raised. The event names and percentages pin down
 * that progress is reported per 100000-byte chunk, so the 150000-byte file yields two events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace VOBJoin.Net.Tests {
	public class FileJoinTests {
		[Fact]
		public void JoinWritesFilesInOrderSkipsMissingAndReportsProgress() {
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string first = Path.Combine(dir, "1.vob"), second = Path.Combine(dir, "2.vob"), output = Path.Combine(dir, "out.vob");
			// 150000 zero bytes: one full 100000-byte chunk plus a 50000-byte remainder, which
			// gives this file two progress events.
			File.WriteAllBytes(first, new byte[150000]);
			byte[] secondBytes = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
			File.WriteAllBytes(second, secondBytes);
			// Output must equal exactly the joined bytes, so this prior content has to be
			// overwritten, not appended to.
			File.WriteAllText(output, "an older and longer output file that must be replaced");
			List<JoinEventArgs> events = new List<JoinEventArgs>();
			bool completed = false;
			FileJoin fileJoin = new FileJoin();
			fileJoin.JoinEvent += delegate(JoinEventArgs e) { events.Add(e); };
			// Completion only counts if it arrives after all three progress events.
			fileJoin.joinCompleteEvent += delegate(JoinCompleteEventArgs e) { completed = events.Count == 3; };

			// The middle path is never created and must be skipped without an event.
			fileJoin.Join(new string[] { second, Path.Combine(dir, "gone.vob"), first }, output);

			byte[] expected = new byte[150010];
			Array.Copy(secondBytes, expected, secondBytes.Length);
			Assert.Equal(expected, File.ReadAllBytes(output));
			Assert.True(completed);
			Assert.Equal(new[] { "2.vob", "1.vob", "1.vob" }, events.ConvertAll(e => e.CurrentFile.Name).ToArray());
			Assert.Equal(150010L, events[0].TotalOutputSize);
			Assert.Equal(100m, events[0].FilePercent);
			// Second file's 10 bytes plus the first 100000 of the first file, out of 150010.
			Assert.Equal(100010m / 150010m * 100, events[1].TotalPercent);
			Assert.Equal(100000m / 150000m * 100, events[1].FilePercent);
			Assert.Equal(100m, events[2].TotalPercent);
			Directory.Delete(dir, true);
		}
	}
}
