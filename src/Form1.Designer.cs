namespace RasterViewer
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txbHeader = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stLblFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPicSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblPos = new System.Windows.Forms.ToolStripStatusLabel();
            this.pbViewer = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBilToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenDDMtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveXYZtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.saveAsPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBands = new System.Windows.Forms.ToolStripComboBox();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.introToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.zoomtoAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomtoNormalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateRGBtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkHisto = new System.Windows.Forms.CheckBox();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbViewer)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txbHeader
            // 
            this.txbHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txbHeader.Location = new System.Drawing.Point(0, 57);
            this.txbHeader.Multiline = true;
            this.txbHeader.Name = "txbHeader";
            this.txbHeader.ReadOnly = true;
            this.txbHeader.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txbHeader.Size = new System.Drawing.Size(238, 360);
            this.txbHeader.TabIndex = 3;
            this.txbHeader.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stLblFileName,
            this.lblPicSize,
            this.lblPos});
            this.statusStrip1.Location = new System.Drawing.Point(0, 420);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(638, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stLblFileName
            // 
            this.stLblFileName.Name = "stLblFileName";
            this.stLblFileName.Size = new System.Drawing.Size(82, 17);
            this.stLblFileName.Text = "stLblFileName";
            // 
            // lblPicSize
            // 
            this.lblPicSize.Name = "lblPicSize";
            this.lblPicSize.Size = new System.Drawing.Size(0, 17);
            // 
            // lblPos
            // 
            this.lblPos.Name = "lblPos";
            this.lblPos.Size = new System.Drawing.Size(0, 17);
            // 
            // pbViewer
            // 
            this.pbViewer.BackColor = System.Drawing.Color.Black;
            this.pbViewer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbViewer.Location = new System.Drawing.Point(0, 0);
            this.pbViewer.Name = "pbViewer";
            this.pbViewer.Size = new System.Drawing.Size(394, 390);
            this.pbViewer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbViewer.TabIndex = 5;
            this.pbViewer.TabStop = false;
            this.pbViewer.Visible = false;
            this.pbViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbViewerMouseMove);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pbViewer);
            this.panel1.Location = new System.Drawing.Point(244, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 390);
            this.panel1.TabIndex = 6;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openBilToolStripMenuItem,
            this.toolStripSeparator1,
            this.OpenDDMtoolStripMenuItem,
            this.SaveXYZtoolStripMenuItem,
            this.toolStripMenuItem1,
            this.saveAsPictureToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.toolStripMenuItem2});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 23);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openBilToolStripMenuItem
            // 
            this.openBilToolStripMenuItem.Name = "openBilToolStripMenuItem";
            this.openBilToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.openBilToolStripMenuItem.Text = "Open bil files";
            this.openBilToolStripMenuItem.Click += new System.EventHandler(this.openBilToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // OpenDDMtoolStripMenuItem
            // 
            this.OpenDDMtoolStripMenuItem.Name = "OpenDDMtoolStripMenuItem";
            this.OpenDDMtoolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.OpenDDMtoolStripMenuItem.Text = "Open DDM files";
            this.OpenDDMtoolStripMenuItem.Click += new System.EventHandler(this.toolStripOpenDDM_Click);
            // 
            // SaveXYZtoolStripMenuItem
            // 
            this.SaveXYZtoolStripMenuItem.Name = "SaveXYZtoolStripMenuItem";
            this.SaveXYZtoolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.SaveXYZtoolStripMenuItem.Text = "Save as xyz ASCII";
            this.SaveXYZtoolStripMenuItem.Visible = false;
            this.SaveXYZtoolStripMenuItem.Click += new System.EventHandler(this.SavetoXYZtoolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(159, 6);
            // 
            // saveAsPictureToolStripMenuItem
            // 
            this.saveAsPictureToolStripMenuItem.Name = "saveAsPictureToolStripMenuItem";
            this.saveAsPictureToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.saveAsPictureToolStripMenuItem.Text = "Save as picture";
            this.saveAsPictureToolStripMenuItem.Visible = false;
            this.saveAsPictureToolStripMenuItem.Click += new System.EventHandler(this.saveAsPictureToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(159, 6);
            // 
            // tsBands
            // 
            this.tsBands.AutoToolTip = true;
            this.tsBands.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsBands.Name = "tsBands";
            this.tsBands.Size = new System.Drawing.Size(100, 23);
            this.tsBands.Visible = false;
            this.tsBands.SelectedIndexChanged += new System.EventHandler(this.tsBands_selectedIndexChanged);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.introToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 23);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // introToolStripMenuItem
            // 
            this.introToolStripMenuItem.Name = "introToolStripMenuItem";
            this.introToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.introToolStripMenuItem.Text = "Introduction";
            this.introToolStripMenuItem.Click += new System.EventHandler(this.introToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.tsBands,
            this.aboutToolStripMenuItem,
            this.zoomtoAllToolStripMenuItem,
            this.zoomtoNormalToolStripMenuItem,
            this.CreateRGBtoolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(638, 27);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // zoomtoAllToolStripMenuItem
            // 
            this.zoomtoAllToolStripMenuItem.Name = "zoomtoAllToolStripMenuItem";
            this.zoomtoAllToolStripMenuItem.Size = new System.Drawing.Size(65, 23);
            this.zoomtoAllToolStripMenuItem.Text = "Full view";
            this.zoomtoAllToolStripMenuItem.Visible = false;
            this.zoomtoAllToolStripMenuItem.Click += new System.EventHandler(this.zoomtoAllToolStripMenuItem_Click);
            // 
            // zoomtoNormalToolStripMenuItem
            // 
            this.zoomtoNormalToolStripMenuItem.Name = "zoomtoNormalToolStripMenuItem";
            this.zoomtoNormalToolStripMenuItem.Size = new System.Drawing.Size(86, 23);
            this.zoomtoNormalToolStripMenuItem.Text = "Normal view";
            this.zoomtoNormalToolStripMenuItem.Visible = false;
            this.zoomtoNormalToolStripMenuItem.Click += new System.EventHandler(this.zoomtoNormalToolStripMenuItem_Click);
            // 
            // CreateRGBtoolStripMenuItem
            // 
            this.CreateRGBtoolStripMenuItem.Name = "CreateRGBtoolStripMenuItem";
            this.CreateRGBtoolStripMenuItem.Size = new System.Drawing.Size(78, 23);
            this.CreateRGBtoolStripMenuItem.Text = "Create RGB";
            this.CreateRGBtoolStripMenuItem.Visible = false;
            this.CreateRGBtoolStripMenuItem.Click += new System.EventHandler(this.CreateRGBtoolStripMenuItem_Click);
            // 
            // chkHisto
            // 
            this.chkHisto.AutoSize = true;
            this.chkHisto.Location = new System.Drawing.Point(12, 34);
            this.chkHisto.Name = "chkHisto";
            this.chkHisto.Size = new System.Drawing.Size(132, 17);
            this.chkHisto.TabIndex = 7;
            this.chkHisto.Text = "Histogram equalisation";
            this.chkHisto.UseVisualStyleBackColor = true;
            this.chkHisto.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 442);
            this.Controls.Add(this.chkHisto);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.txbHeader);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Viewer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbViewer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txbHeader;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel stLblFileName;
        private System.Windows.Forms.PictureBox pbViewer;
        private System.Windows.Forms.ToolStripStatusLabel lblPicSize;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripStatusLabel lblPos;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openBilToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem OpenDDMtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SaveXYZtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsPictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripComboBox tsBands;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem introToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zoomtoAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomtoNormalToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem CreateRGBtoolStripMenuItem;
        private System.Windows.Forms.CheckBox chkHisto;
    }
}
