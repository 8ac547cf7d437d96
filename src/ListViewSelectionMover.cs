/*
 * Moves each selected item of a ListView one place up or down. It does this by moving the
 * unselected neighbour past the selection, so a selected run moves as a block. A selection already
 * at the end it is moving toward stays where it is.
 */
using System;
using System.Windows.Forms;

namespace VOBJoin.Net {
	public static class ListViewSelectionMover {

		public static void MoveSelectedUp(ListView listView) {
			int i = 0;
			bool listModified = false;
			int count = listView.Items.Count;
			for (; i < count; i++) {
				// For example, with items 1 and 2 selected, item 0 moves to index 2 and leaves the
				// selected pair at 0 and 1.
				if (!listView.SelectedIndices.Contains(i) && (i + 1 < count) && listView.SelectedIndices.Contains(i + 1)) {
					// BeginUpdate is called only on the first move, so EndUpdate is called exactly
					// when BeginUpdate was.
					if (!listModified) {
						listModified = true;
						listView.BeginUpdate();
					}
					ListViewItem item = listView.Items[i];
					listView.Items.RemoveAt(i);
					listView.Items.Insert(i + 1, item);
				}
			}
			if (listModified) {
				listView.EndUpdate();
			}
		}


		public static void MoveSelectedDown(ListView listView) {
			int i = listView.Items.Count - 1;
			bool listModified = false;
			for (; i >= 0; i--) {
				if (!listView.SelectedIndices.Contains(i) && (i - 1 >= 0) && listView.SelectedIndices.Contains(i - 1)) {
					if (!listModified) {
						listModified = true;
						listView.BeginUpdate();
					}
					ListViewItem item = listView.Items[i];
					listView.Items.RemoveAt(i);
					listView.Items.Insert(i - 1, item);
				}
			}
			if (listModified) {
				listView.EndUpdate();
			}
		}
	}
}
