namespace MowSaikSharp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class FrmMain
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Free any used resources
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
		private System.Threading.Thread CreationThread;
		
        /// <summary>
        /// Needed method.
        /// Points to any methods which need to be called after the initialization of the widgets.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_PxelLib = new System.Windows.Forms.GroupBox();
            this.tx_libPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.b_libManager = new System.Windows.Forms.Button();
            this.b_piclibLoad = new System.Windows.Forms.Button();
            this.d_mlbOpen = new System.Windows.Forms.OpenFileDialog();
            this.gb_mosaic = new System.Windows.Forms.GroupBox();
            this.lb_factor = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lb_mosaicSize = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.b_loadPath = new System.Windows.Forms.Button();
            this.trackBar_factor = new System.Windows.Forms.TrackBar();
            this.tx_picPath = new System.Windows.Forms.TextBox();
            this.b_cancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.progress_mosaic = new System.Windows.Forms.ProgressBar();
            this.tx_mosaicPath = new System.Windows.Forms.TextBox();
            this.b_mosaicCreate = new System.Windows.Forms.Button();
            this.b_savePath = new System.Windows.Forms.Button();
            this.d_picOpen = new System.Windows.Forms.OpenFileDialog();
            this.d_picSave = new System.Windows.Forms.SaveFileDialog();
            this.d_folderOpen = new System.Windows.Forms.FolderBrowserDialog();
            this.d_mlbSave = new System.Windows.Forms.SaveFileDialog();
            this.pictureBox_mosaic = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliothekLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verwaltenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.werkzeugeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox_srcPic = new System.Windows.Forms.PictureBox();
            this.gb_PxelLib.SuspendLayout();
            this.gb_mosaic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_factor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mosaic)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_srcPic)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_PxelLib
            // 
            this.gb_PxelLib.Controls.Add(this.tx_libPath);
            this.gb_PxelLib.Controls.Add(this.label1);
            this.gb_PxelLib.Controls.Add(this.b_libManager);
            this.gb_PxelLib.Controls.Add(this.b_piclibLoad);
            this.gb_PxelLib.Location = new System.Drawing.Point(12, 27);
            this.gb_PxelLib.Name = "gb_PxelLib";
            this.gb_PxelLib.Size = new System.Drawing.Size(629, 63);
            this.gb_PxelLib.TabIndex = 4;
            this.gb_PxelLib.TabStop = false;
            this.gb_PxelLib.Text = "Mosaic library";
            // 
            // tx_libPath
            // 
            this.tx_libPath.Location = new System.Drawing.Point(254, 32);
            this.tx_libPath.Name = "tx_libPath";
            this.tx_libPath.ReadOnly = true;
            this.tx_libPath.Size = new System.Drawing.Size(364, 20);
            this.tx_libPath.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(251, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Used library";
            // 
            // b_libManager
            // 
            this.b_libManager.Location = new System.Drawing.Point(133, 29);
            this.b_libManager.Name = "b_libManager";
            this.b_libManager.Size = new System.Drawing.Size(115, 23);
            this.b_libManager.TabIndex = 2;
            this.b_libManager.Text = "Library Manager";
            this.b_libManager.UseVisualStyleBackColor = true;
            this.b_libManager.Click += new System.EventHandler(this.showLibmanager);
            // 
            // b_piclibLoad
            // 
            this.b_piclibLoad.Location = new System.Drawing.Point(12, 29);
            this.b_piclibLoad.Name = "b_piclibLoad";
            this.b_piclibLoad.Size = new System.Drawing.Size(115, 23);
            this.b_piclibLoad.TabIndex = 0;
            this.b_piclibLoad.Text = "Load library";
            this.b_piclibLoad.UseVisualStyleBackColor = true;
            this.b_piclibLoad.Click += new System.EventHandler(this.loadPiclib);
            // 
            // d_mlbOpen
            // 
            this.d_mlbOpen.DefaultExt = "mlb";
            this.d_mlbOpen.Filter = "MowSaik-Library (*.mlb)|*.mlb|Alle Dateien|*.*";
            // 
            // gb_mosaic
            // 
            this.gb_mosaic.Controls.Add(this.lb_factor);
            this.gb_mosaic.Controls.Add(this.label6);
            this.gb_mosaic.Controls.Add(this.lb_mosaicSize);
            this.gb_mosaic.Controls.Add(this.label5);
            this.gb_mosaic.Controls.Add(this.b_loadPath);
            this.gb_mosaic.Controls.Add(this.trackBar_factor);
            this.gb_mosaic.Controls.Add(this.tx_picPath);
            this.gb_mosaic.Controls.Add(this.b_cancel);
            this.gb_mosaic.Controls.Add(this.label2);
            this.gb_mosaic.Controls.Add(this.label3);
            this.gb_mosaic.Controls.Add(this.progress_mosaic);
            this.gb_mosaic.Controls.Add(this.tx_mosaicPath);
            this.gb_mosaic.Controls.Add(this.b_mosaicCreate);
            this.gb_mosaic.Controls.Add(this.b_savePath);
            this.gb_mosaic.Location = new System.Drawing.Point(12, 260);
            this.gb_mosaic.Name = "gb_mosaic";
            this.gb_mosaic.Size = new System.Drawing.Size(629, 138);
            this.gb_mosaic.TabIndex = 5;
            this.gb_mosaic.TabStop = false;
            this.gb_mosaic.Text = "Create mosaic";
            // 
            // lb_factor
            // 
            this.lb_factor.AutoSize = true;
            this.lb_factor.Location = new System.Drawing.Point(583, 103);
            this.lb_factor.Name = "lb_factor";
            this.lb_factor.Size = new System.Drawing.Size(12, 13);
            this.lb_factor.TabIndex = 12;
            this.lb_factor.Text = "x";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(540, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Factor";
            // 
            // lb_mosaicSize
            // 
            this.lb_mosaicSize.AutoSize = true;
            this.lb_mosaicSize.Location = new System.Drawing.Point(460, 71);
            this.lb_mosaicSize.Name = "lb_mosaicSize";
            this.lb_mosaicSize.Size = new System.Drawing.Size(28, 13);
            this.lb_mosaicSize.TabIndex = 10;
            this.lb_mosaicSize.Text = "pixel";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(389, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Mosaic size:";
            // 
            // trackBar_factor
            // 
            this.trackBar_factor.Location = new System.Drawing.Point(392, 93);
            this.trackBar_factor.Minimum = 2;
            this.trackBar_factor.Name = "trackBar_factor";
            this.trackBar_factor.Size = new System.Drawing.Size(151, 42);
            this.trackBar_factor.TabIndex = 10;
            this.trackBar_factor.Value = 2;
            this.trackBar_factor.Scroll += new System.EventHandler(this.trackBar_factor_Scroll);
            // 
            // b_cancel
            // 
            this.b_cancel.Enabled = false;
            this.b_cancel.Location = new System.Drawing.Point(210, 103);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(68, 23);
            this.b_cancel.TabIndex = 9;
            this.b_cancel.Text = "Cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // progress_mosaic
            // 
            this.progress_mosaic.Location = new System.Drawing.Point(143, 74);
            this.progress_mosaic.Name = "progress_mosaic";
            this.progress_mosaic.Size = new System.Drawing.Size(209, 23);
            this.progress_mosaic.TabIndex = 7;
            // 
            // b_mosaicCreate
            // 
            this.b_mosaicCreate.Location = new System.Drawing.Point(17, 74);
            this.b_mosaicCreate.Name = "b_mosaicCreate";
            this.b_mosaicCreate.Size = new System.Drawing.Size(120, 23);
            this.b_mosaicCreate.TabIndex = 6;
            this.b_mosaicCreate.Text = "Create";
            this.b_mosaicCreate.UseVisualStyleBackColor = true;
            this.b_mosaicCreate.Click += new System.EventHandler(this.b_mosaicCreate_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(322, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Mosaic destination";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Source picture";
            // 
            // tx_mosaicPath
            // 
            this.tx_mosaicPath.Location = new System.Drawing.Point(423, 13);
            this.tx_mosaicPath.Name = "tx_mosaicPath";
            this.tx_mosaicPath.Size = new System.Drawing.Size(141, 20);
            this.tx_mosaicPath.TabIndex = 3;
            // 
            // tx_picPath
            // 
            this.tx_picPath.Location = new System.Drawing.Point(96, 11);
            this.tx_picPath.Name = "tx_picPath";
            this.tx_picPath.Size = new System.Drawing.Size(141, 20);
            this.tx_picPath.TabIndex = 2;
            this.tx_picPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_picPath_KeyDown);
            // 
            // b_savePath
            // 
            this.b_savePath.Location = new System.Drawing.Point(570, 11);
            this.b_savePath.Name = "b_savePath";
            this.b_savePath.Size = new System.Drawing.Size(51, 23);
            this.b_savePath.TabIndex = 1;
            this.b_savePath.Text = "Browse";
            this.b_savePath.UseVisualStyleBackColor = true;
            this.b_savePath.Click += new System.EventHandler(this.b_savePath_Click);
            // 
            // b_loadPath
            // 
            this.b_loadPath.Location = new System.Drawing.Point(243, 11);
            this.b_loadPath.Name = "b_loadPath";
            this.b_loadPath.Size = new System.Drawing.Size(51, 23);
            this.b_loadPath.TabIndex = 0;
            this.b_loadPath.Text = "Browse";
            this.b_loadPath.UseVisualStyleBackColor = true;
            this.b_loadPath.Click += new System.EventHandler(this.b_loadPath_Click);
            // 
            // d_picOpen
            // 
            this.d_picOpen.DefaultExt = "jpg";
            this.d_picOpen.Filter = "Jpeg Bilder (*.jpg)|*.jpg";
            // 
            // d_picSave
            // 
            this.d_picSave.DefaultExt = "png";
            this.d_picSave.Filter = "Jpeg Bilder (*.jpg)|*.jpg";
            this.d_picSave.OverwritePrompt = false;
            // 
            // d_folderOpen
            // 
            this.d_folderOpen.ShowNewFolderButton = false;
            // 
            // d_mlbSave
            // 
            this.d_mlbSave.DefaultExt = "mlb";
            this.d_mlbSave.Filter = "MowSaik-Library (*.mlb)|*.mlb|Alle Dateien|*.*";
            // 
            // pictureBox_mosaic
            // 
            this.pictureBox_mosaic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_mosaic.Location = new System.Drawing.Point(337, 96);
            this.pictureBox_mosaic.Name = "pictureBox_mosaic";
            this.pictureBox_mosaic.Size = new System.Drawing.Size(241, 158);
            this.pictureBox_mosaic.TabIndex = 7;
            this.pictureBox_mosaic.TabStop = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.werkzeugeToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(658, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bibliothekLadenToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.dateiToolStripMenuItem.Text = "File";
            // 
            // bibliothekLadenToolStripMenuItem
            // 
            this.bibliothekLadenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.ladenToolStripMenuItem,
            this.verwaltenToolStripMenuItem});
            this.bibliothekLadenToolStripMenuItem.Name = "bibliothekLadenToolStripMenuItem";
            this.bibliothekLadenToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.bibliothekLadenToolStripMenuItem.Text = "Library";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.neuToolStripMenuItem.Text = "New";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.showCreateNewLib);
            // 
            // ladenToolStripMenuItem
            // 
            this.ladenToolStripMenuItem.Name = "ladenToolStripMenuItem";
            this.ladenToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.ladenToolStripMenuItem.Text = "Load";
            this.ladenToolStripMenuItem.Click += new System.EventHandler(this.loadPiclib);
            // 
            // verwaltenToolStripMenuItem
            // 
            this.verwaltenToolStripMenuItem.Name = "verwaltenToolStripMenuItem";
            this.verwaltenToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.verwaltenToolStripMenuItem.Text = "Save";
            this.verwaltenToolStripMenuItem.Click += new System.EventHandler(this.showLibmanager);
            // 
            // einstellungenToolStripMenuItem
            // 
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.einstellungenToolStripMenuItem.Text = "Settings";
            this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.showOptions);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.beendenToolStripMenuItem.Text = "Exit";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click_1);
            // 
            // werkzeugeToolStripMenuItem
            // 
            this.werkzeugeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.farbTesterToolStripMenuItem});
            this.werkzeugeToolStripMenuItem.Name = "werkzeugeToolStripMenuItem";
            this.werkzeugeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.werkzeugeToolStripMenuItem.Text = "Tools";
            // 
            // farbTesterToolStripMenuItem
            // 
            this.farbTesterToolStripMenuItem.Name = "farbTesterToolStripMenuItem";
            this.farbTesterToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.farbTesterToolStripMenuItem.Text = "Color tester";
            this.farbTesterToolStripMenuItem.Click += new System.EventHandler(this.showColortester);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.hilfeToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.showAbout);
            // 
            // pictureBox_srcPic
            // 
            this.pictureBox_srcPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_srcPic.Location = new System.Drawing.Point(29, 96);
            this.pictureBox_srcPic.Name = "pictureBox_srcPic";
            this.pictureBox_srcPic.Size = new System.Drawing.Size(250, 158);
            this.pictureBox_srcPic.TabIndex = 9;
            this.pictureBox_srcPic.TabStop = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 410);
            this.Controls.Add(this.pictureBox_srcPic);
            this.Controls.Add(this.pictureBox_mosaic);
            this.Controls.Add(this.gb_mosaic);
            this.Controls.Add(this.gb_PxelLib);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Text = "MowSaik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.gb_PxelLib.ResumeLayout(false);
            this.gb_PxelLib.PerformLayout();
            this.gb_mosaic.ResumeLayout(false);
            this.gb_mosaic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_factor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_mosaic)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_srcPic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.GroupBox gb_PxelLib;
        private System.Windows.Forms.Button b_piclibLoad;
        private System.Windows.Forms.OpenFileDialog d_mlbOpen;
        private System.Windows.Forms.GroupBox gb_mosaic;
        private System.Windows.Forms.Button b_savePath;
        private System.Windows.Forms.Button b_loadPath;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_mosaicPath;
        private System.Windows.Forms.TextBox tx_picPath;
        private System.Windows.Forms.ProgressBar progress_mosaic;
        private System.Windows.Forms.Button b_mosaicCreate;
        private System.Windows.Forms.OpenFileDialog d_picOpen;
        private System.Windows.Forms.SaveFileDialog d_picSave;
        private System.Windows.Forms.Button b_libManager;
        private System.Windows.Forms.FolderBrowserDialog d_folderOpen;
        private System.Windows.Forms.SaveFileDialog d_mlbSave;
        private System.Windows.Forms.TextBox tx_libPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox_mosaic;
        private System.Windows.Forms.Button b_cancel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem werkzeugeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbTesterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bibliothekLadenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ladenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verwaltenToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox_srcPic;
        private System.Windows.Forms.TrackBar trackBar_factor;
        private System.Windows.Forms.Label lb_mosaicSize;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_factor;
        private System.Windows.Forms.Label label6;
    }
}
