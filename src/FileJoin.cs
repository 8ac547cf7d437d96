/*
 * Joins the given files, in array order, into one output file, raising a progress event after each
 * block written and a completion event at the end. The sizes of the input files are summed first,
 * so each progress event can report the share of the total. Input files that do not exist are left
 * out of both the sum and the copy.
 */
using System.IO;

namespace VOBJoin.Net {
	public delegate void JoinEventHandler(JoinEventArgs e);
	public delegate void JoinCompleteEventHandler(JoinCompleteEventArgs e);

	public class FileJoin {
		public event JoinEventHandler JoinEvent;

		public event JoinCompleteEventHandler joinCompleteEvent;

		public void Join(string[] files, string outputFileName) {
			// An existing output file is deleted first, because CreateNew below fails when the
			// file is already there.
			File.Delete(outputFileName);
			long totalSize = GetTotalSize(files);

			byte[] buffer = new byte[100000]; //100kB buffer

			using (FileStream fsOut = new FileStream(outputFileName, FileMode.CreateNew, FileAccess.Write, FileShare.None)) {
				foreach (string filename in files) {
					if (File.Exists(filename)) {
						using (FileStream fsIn = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)) {
							while (true) {
								int nrOfBytesRead = fsIn.Read(buffer, 0, buffer.Length);
								if (nrOfBytesRead <= 0) {
									break;
								}
								fsOut.Write(buffer, 0, nrOfBytesRead);
								// fsOut.Length counts the bytes written to the output so far, and
								// fsIn.Position counts the bytes read from the current file.
								JoinEvent(new JoinEventArgs(new FileInfo(filename), totalSize, fsOut.Length, fsIn.Position));
							}
						}
					}
				}
			}
			joinCompleteEvent(new JoinCompleteEventArgs());
		}

		private static long GetTotalSize(string[] files) {
			long size = 0L;
			foreach (string filename in files) {
				if (File.Exists(filename)) {
					size += new FileInfo(filename).Length;
				}
			}
			return size;
		}
	}
}
