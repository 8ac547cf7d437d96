/*
 * A progress bar control. The inner panel pgB grows from the left inside a bordered panel, and
 * setPercent sets its width as a share of that panel's width. setBackColor picks the bar's color,
 * and each repaint lays a half-transparent gradient over that color.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace VOBJoin.Net {
	public class lazPGBar : UserControl {
		private System.Windows.Forms.Panel pgPanel;
		private System.Windows.Forms.Panel pgB;
		private System.Windows.Forms.Label lblPercent;
		private System.ComponentModel.Container components;
		Color bc;

		public lazPGBar() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.pgPanel = new System.Windows.Forms.Panel();
			this.pgB = new System.Windows.Forms.Panel();
			this.lblPercent = new System.Windows.Forms.Label();
			this.pgPanel.SuspendLayout();
			this.SuspendLayout();
			this.pgPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pgPanel.Controls.Add(this.pgB);
			this.pgPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgPanel.Location = new System.Drawing.Point(0, 0);
			this.pgPanel.Name = "pgPanel";
			this.pgPanel.Size = new System.Drawing.Size(168, 16);
			this.pgPanel.TabIndex = 12;
			this.pgB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pgB.BackColor = System.Drawing.Color.LightBlue;
			this.pgB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pgB.Location = new System.Drawing.Point(0, 0);
			this.pgB.Name = "pgB";
			this.pgB.Size = new System.Drawing.Size(1, 12);
			this.pgB.TabIndex = 0;
			this.pgB.Paint += new System.Windows.Forms.PaintEventHandler(this.pgB_Paint);
			this.lblPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPercent.BackColor = System.Drawing.Color.Transparent;
			this.lblPercent.Location = new System.Drawing.Point(40, 0);
			this.lblPercent.Name = "lblPercent";
			this.lblPercent.Size = new System.Drawing.Size(100, 16);
			this.lblPercent.TabIndex = 13;
			this.lblPercent.Text = "label1";
			this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPercent.Visible = false;
			this.Controls.Add(this.lblPercent);
			this.Controls.Add(this.pgPanel);
			this.Name = "lazPGBar";
			this.Size = new System.Drawing.Size(168, 16);
			this.pgPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		public void setBackColor(Color c) {
			pgB.BackColor = c;
		}
		public void setPercent(decimal p) {
			// For example, 33.3 % of a 120-pixel panel is 39.96, which the cast truncates to 39
			// pixels.
			pgB.Width = (int)(pgPanel.Width * (p / 100));
		}

		private void pgB_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
			// The gradient spans the whole panel, so the shading stays fixed while the bar width
			// changes; it is half transparent, so the color set by setBackColor shows through.
			LinearGradientBrush brush = new LinearGradientBrush(pgPanel.Location, new Point(pgPanel.Width, pgPanel.Height), Color.FromArgb(128, Color.White), Color.FromArgb(128, Color.Black));
			// ClientRectangle here is the whole control rather than pgB, but drawing is clipped to
			// pgB's area.
			e.Graphics.FillRectangle(brush, this.ClientRectangle);
			brush.Dispose();
		}

	}
}
