/*
 * Turns byte counts into percentages for one progress report. For example, 250 of 1000 total bytes
 * gives TotalPercent 25, and 50 bytes of a 200-byte file gives FilePercent 25.
 */
using System;
using System.IO;

namespace VOBJoin.Net {
	public class JoinEventArgs : EventArgs {
		public JoinEventArgs(FileInfo currentFile, long totalOutputSize, long totalWritten, long fileWritten) {
			CurrentFile = currentFile;
			TotalOutputSize = totalOutputSize;
			TotalPercent = ((decimal)totalWritten / totalOutputSize) * 100;
			FilePercent = ((decimal)fileWritten / currentFile.Length) * 100;
		}

		public FileInfo CurrentFile { get; set; }
		public long TotalOutputSize { get; set; }
		public decimal TotalPercent { get; set; }
		public decimal FilePercent { get; set; }
	}
}
