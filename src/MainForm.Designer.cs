namespace VOBJoin.Net {
	partial class MainForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.lblFileProgress = new System.Windows.Forms.Label();
			this.lblProgress = new System.Windows.Forms.Label();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.sbpFileStatus = new System.Windows.Forms.StatusBarPanel();
			this.lvFiles = new System.Windows.Forms.ListView();
			this.chFileName = new System.Windows.Forms.ColumnHeader();
			this.chSize = new System.Windows.Forms.ColumnHeader();
			this.chFilePath = new System.Windows.Forms.ColumnHeader();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.buttMoveDown = new System.Windows.Forms.Button();
			this.buttMoveUp = new System.Windows.Forms.Button();
			this.buttCancel = new System.Windows.Forms.Button();
			this.buttJoin = new System.Windows.Forms.Button();
			this.buttRemove = new System.Windows.Forms.Button();
			this.buttAdd = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pgBarFile = new VOBJoin.Net.lazPGBar();
			this.pgBar = new VOBJoin.Net.lazPGBar();
			((System.ComponentModel.ISupportInitialize)(this.sbpFileStatus)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblFileProgress
			// 
			this.lblFileProgress.Location = new System.Drawing.Point(131, 3);
			this.lblFileProgress.Name = "lblFileProgress";
			this.lblFileProgress.Size = new System.Drawing.Size(120, 16);
			this.lblFileProgress.TabIndex = 18;
			this.lblFileProgress.Text = "File progress:";
			// 
			// lblProgress
			// 
			this.lblProgress.Location = new System.Drawing.Point(3, 3);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(120, 16);
			this.lblProgress.TabIndex = 16;
			this.lblProgress.Text = "Total progress:";
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 308);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			this.sbpFileStatus});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(376, 22);
			this.statusBar.TabIndex = 12;
			this.statusBar.Text = "statusBar1";
			// 
			// sbpFileStatus
			// 
			this.sbpFileStatus.Name = "sbpFileStatus";
			// 
			// lvFiles
			// 
			this.lvFiles.AllowDrop = true;
			this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.chFileName,
			this.chSize,
			this.chFilePath});
			this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFiles.HideSelection = false;
			this.lvFiles.Location = new System.Drawing.Point(0, 63);
			this.lvFiles.Name = "lvFiles";
			this.lvFiles.Size = new System.Drawing.Size(376, 198);
			this.lvFiles.TabIndex = 11;
			this.lvFiles.UseCompatibleStateImageBehavior = false;
			this.lvFiles.View = System.Windows.Forms.View.Details;
			this.lvFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.LvFilesDragDrop);
			this.lvFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.LvFilesDragEnter);
			this.lvFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LvFilesKeyDown);
			// 
			// chFileName
			// 
			this.chFileName.Text = "Name";
			this.chFileName.Width = 125;
			// 
			// chSize
			// 
			this.chSize.Text = "size";
			this.chSize.Width = 91;
			// 
			// chFilePath
			// 
			this.chFilePath.Text = "Path";
			this.chFilePath.Width = 150;
			// 
			// buttMoveDown
			// 
			this.buttMoveDown.Image = global::VOBJoin.Net.Properties.Resources.Button_Down;
			this.buttMoveDown.Location = new System.Drawing.Point(150, 12);
			this.buttMoveDown.Name = "buttMoveDown";
			this.buttMoveDown.Size = new System.Drawing.Size(40, 40);
			this.buttMoveDown.TabIndex = 22;
			this.toolTip1.SetToolTip(this.buttMoveDown, "Move files down");
			this.buttMoveDown.Click += new System.EventHandler(this.ButtMoveDownClick);
			// 
			// buttMoveUp
			// 
			this.buttMoveUp.Image = global::VOBJoin.Net.Properties.Resources.Button_Up;
			this.buttMoveUp.Location = new System.Drawing.Point(104, 12);
			this.buttMoveUp.Name = "buttMoveUp";
			this.buttMoveUp.Size = new System.Drawing.Size(40, 40);
			this.buttMoveUp.TabIndex = 21;
			this.toolTip1.SetToolTip(this.buttMoveUp, "Move files up");
			this.buttMoveUp.Click += new System.EventHandler(this.ButtMoveUpClick);
			// 
			// buttCancel
			// 
			this.buttCancel.Enabled = false;
			this.buttCancel.Image = global::VOBJoin.Net.Properties.Resources.Button_Stop;
			this.buttCancel.Location = new System.Drawing.Point(242, 12);
			this.buttCancel.Name = "buttCancel";
			this.buttCancel.Size = new System.Drawing.Size(40, 40);
			this.buttCancel.TabIndex = 17;
			this.toolTip1.SetToolTip(this.buttCancel, "Stop joining");
			this.buttCancel.Click += new System.EventHandler(this.ButtCancelClick);
			// 
			// buttJoin
			// 
			this.buttJoin.Enabled = false;
			this.buttJoin.Image = global::VOBJoin.Net.Properties.Resources.Button_Play;
			this.buttJoin.Location = new System.Drawing.Point(196, 12);
			this.buttJoin.Name = "buttJoin";
			this.buttJoin.Size = new System.Drawing.Size(40, 40);
			this.buttJoin.TabIndex = 15;
			this.toolTip1.SetToolTip(this.buttJoin, "Join files");
			this.buttJoin.Click += new System.EventHandler(this.ButtJoinClick);
			// 
			// buttRemove
			// 
			this.buttRemove.Image = global::VOBJoin.Net.Properties.Resources.Button_Delete;
			this.buttRemove.Location = new System.Drawing.Point(58, 12);
			this.buttRemove.Name = "buttRemove";
			this.buttRemove.Size = new System.Drawing.Size(40, 40);
			this.buttRemove.TabIndex = 14;
			this.toolTip1.SetToolTip(this.buttRemove, "Remove files");
			this.buttRemove.Click += new System.EventHandler(this.ButtRemoveClick);
			// 
			// buttAdd
			// 
			this.buttAdd.Image = global::VOBJoin.Net.Properties.Resources.Button_Add;
			this.buttAdd.Location = new System.Drawing.Point(12, 12);
			this.buttAdd.Name = "buttAdd";
			this.buttAdd.Size = new System.Drawing.Size(40, 40);
			this.buttAdd.TabIndex = 13;
			this.toolTip1.SetToolTip(this.buttAdd, "Add files");
			this.buttAdd.Click += new System.EventHandler(this.ButtAddClick);
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.buttMoveDown);
			this.panel1.Controls.Add(this.buttAdd);
			this.panel1.Controls.Add(this.buttMoveUp);
			this.panel1.Controls.Add(this.buttRemove);
			this.panel1.Controls.Add(this.buttJoin);
			this.panel1.Controls.Add(this.buttCancel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(376, 63);
			this.panel1.TabIndex = 23;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.pgBarFile);
			this.panel2.Controls.Add(this.lblProgress);
			this.panel2.Controls.Add(this.pgBar);
			this.panel2.Controls.Add(this.lblFileProgress);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 261);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(376, 47);
			this.panel2.TabIndex = 24;
			// 
			// pgBarFile
			// 
			this.pgBarFile.Location = new System.Drawing.Point(134, 22);
			this.pgBarFile.Name = "pgBarFile";
			this.pgBarFile.Size = new System.Drawing.Size(120, 16);
			this.pgBarFile.TabIndex = 20;
			// 
			// pgBar
			// 
			this.pgBar.Location = new System.Drawing.Point(6, 22);
			this.pgBar.Name = "pgBar";
			this.pgBar.Size = new System.Drawing.Size(120, 16);
			this.pgBar.TabIndex = 19;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(376, 330);
			this.Controls.Add(this.lvFiles);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.statusBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Resize += new System.EventHandler(this.MainFormResize);
			((System.ComponentModel.ISupportInitialize)(this.sbpFileStatus)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private System.Windows.Forms.Label lblFileProgress;
		private System.Windows.Forms.Button buttCancel;
		private System.Windows.Forms.Label lblProgress;
		private System.Windows.Forms.Button buttJoin;
		private System.Windows.Forms.Button buttRemove;
		private System.Windows.Forms.Button buttAdd;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel sbpFileStatus;
		private System.Windows.Forms.ListView lvFiles;
		private System.Windows.Forms.ColumnHeader chFileName;
		private System.Windows.Forms.ColumnHeader chSize;
		private System.Windows.Forms.ColumnHeader chFilePath;
		private lazPGBar pgBar;
		private lazPGBar pgBarFile;
		private System.Windows.Forms.Button buttMoveUp;
		private System.Windows.Forms.Button buttMoveDown;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
	}
}
