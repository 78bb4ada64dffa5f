namespace MowSaikSharp {
    partial class FrmLibrary {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.b_piclibAddPath = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliothekLadenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bibliothekSpeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.speichernUnterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.werkzeugeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.farbTesterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.d_saveLib = new System.Windows.Forms.SaveFileDialog();
            this.d_loadLib = new System.Windows.Forms.OpenFileDialog();
            this.list_files = new System.Windows.Forms.ListBox();
            this.d_folder = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_picPath = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.b_deletePic = new System.Windows.Forms.Button();
            this.b_saveChanges = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.b_piclibAddPic = new System.Windows.Forms.Button();
            this.b_close = new System.Windows.Forms.Button();
            this.d_loadPic = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // b_piclibAddPath
            // 
            this.b_piclibAddPath.Location = new System.Drawing.Point(49, 261);
            this.b_piclibAddPath.Name = "b_piclibAddPath";
            this.b_piclibAddPath.Size = new System.Drawing.Size(89, 23);
            this.b_piclibAddPath.TabIndex = 11;
            this.b_piclibAddPath.Text = "path";
            this.b_piclibAddPath.UseVisualStyleBackColor = true;
            this.b_piclibAddPath.Click += new System.EventHandler(this.b_piclibAddPics_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.werkzeugeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(635, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.bibliothekLadenToolStripMenuItem,
            this.bibliothekSpeichernToolStripMenuItem,
            this.speichernUnterToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.dateiToolStripMenuItem.Text = "File";
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.neuToolStripMenuItem.Text = "New";
            this.neuToolStripMenuItem.Click += new System.EventHandler(this.neuToolStripMenuItem_Click);
            // 
            // bibliothekLadenToolStripMenuItem
            // 
            this.bibliothekLadenToolStripMenuItem.Name = "bibliothekLadenToolStripMenuItem";
            this.bibliothekLadenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bibliothekLadenToolStripMenuItem.Text = "Load";
            this.bibliothekLadenToolStripMenuItem.Click += new System.EventHandler(this.bibliothekLadenToolStripMenuItem_Click);
            // 
            // bibliothekSpeichernToolStripMenuItem
            // 
            this.bibliothekSpeichernToolStripMenuItem.Name = "bibliothekSpeichernToolStripMenuItem";
            this.bibliothekSpeichernToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.bibliothekSpeichernToolStripMenuItem.Text = "Save";
            this.bibliothekSpeichernToolStripMenuItem.Click += new System.EventHandler(this.bibliothekSpeichernToolStripMenuItem_Click);
            // 
            // speichernUnterToolStripMenuItem
            // 
            this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
            this.speichernUnterToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.speichernUnterToolStripMenuItem.Text = "Save as";
            this.speichernUnterToolStripMenuItem.Click += new System.EventHandler(this.speichernUnterToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.beendenToolStripMenuItem.Text = "Close";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click_1);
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
            this.farbTesterToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.farbTesterToolStripMenuItem.Text = "Color tester";
            this.farbTesterToolStripMenuItem.Click += new System.EventHandler(this.farbTesterToolStripMenuItem_Click);
            // 
            // d_saveLib
            // 
            this.d_saveLib.DefaultExt = "mlb";
            this.d_saveLib.Filter = "MowSaik-Library|*.mlb|Alle Dateien|*.*";
            // 
            // d_loadLib
            // 
            this.d_loadLib.DefaultExt = "mlb";
            this.d_loadLib.FileName = "openFileDialog1";
            this.d_loadLib.Filter = "MowSaik-Library|*.mlb|Alle Dateien|*.*";
            // 
            // list_files
            // 
            this.list_files.FormattingEnabled = true;
            this.list_files.Location = new System.Drawing.Point(12, 53);
            this.list_files.Name = "list_files";
            this.list_files.Size = new System.Drawing.Size(384, 199);
            this.list_files.TabIndex = 18;
            this.list_files.SelectedIndexChanged += new System.EventHandler(this.list_files_SelectedIndexChanged);
            // 
            // d_folder
            // 
            this.d_folder.ShowNewFolderButton = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Picture path";
            // 
            // tx_picPath
            // 
            this.tx_picPath.Location = new System.Drawing.Point(82, 27);
            this.tx_picPath.Name = "tx_picPath";
            this.tx_picPath.ReadOnly = true;
            this.tx_picPath.Size = new System.Drawing.Size(314, 20);
            this.tx_picPath.TabIndex = 20;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(402, 27);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(221, 228);
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // b_deletePic
            // 
            this.b_deletePic.Location = new System.Drawing.Point(305, 261);
            this.b_deletePic.Name = "b_deletePic";
            this.b_deletePic.Size = new System.Drawing.Size(91, 23);
            this.b_deletePic.TabIndex = 22;
            this.b_deletePic.Text = "Remove picture";
            this.b_deletePic.UseVisualStyleBackColor = true;
            this.b_deletePic.Click += new System.EventHandler(this.removePic);
            // 
            // b_saveChanges
            // 
            this.b_saveChanges.Location = new System.Drawing.Point(467, 261);
            this.b_saveChanges.Name = "b_saveChanges";
            this.b_saveChanges.Size = new System.Drawing.Size(75, 23);
            this.b_saveChanges.TabIndex = 23;
            this.b_saveChanges.Text = "Save";
            this.b_saveChanges.UseVisualStyleBackColor = true;
            this.b_saveChanges.Click += new System.EventHandler(this.b_saveChanges_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Add:";
            // 
            // b_piclibAddPic
            // 
            this.b_piclibAddPic.Location = new System.Drawing.Point(144, 261);
            this.b_piclibAddPic.Name = "b_piclibAddPic";
            this.b_piclibAddPic.Size = new System.Drawing.Size(89, 23);
            this.b_piclibAddPic.TabIndex = 25;
            this.b_piclibAddPic.Text = "single picture";
            this.b_piclibAddPic.UseVisualStyleBackColor = true;
            this.b_piclibAddPic.Click += new System.EventHandler(this.b_piclibAddPic_Click);
            // 
            // b_close
            // 
            this.b_close.Location = new System.Drawing.Point(548, 261);
            this.b_close.Name = "b_close";
            this.b_close.Size = new System.Drawing.Size(75, 23);
            this.b_close.TabIndex = 26;
            this.b_close.Text = "Close";
            this.b_close.UseVisualStyleBackColor = true;
            this.b_close.Click += new System.EventHandler(this.b_close_Click);
            // 
            // d_loadPic
            // 
            this.d_loadPic.DefaultExt = "jpg";
            this.d_loadPic.Filter = "Jpg Bilder|*.jpg";
            // 
            // FrmLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 294);
            this.Controls.Add(this.b_close);
            this.Controls.Add(this.b_piclibAddPic);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.b_saveChanges);
            this.Controls.Add(this.b_deletePic);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tx_picPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.list_files);
            this.Controls.Add(this.b_piclibAddPath);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmLibrary";
            this.ShowInTaskbar = false;
            this.Text = "Library manager";
            this.Enter += new System.EventHandler(this.LibFrame_Enter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LibFrame_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button b_piclibAddPath;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bibliothekSpeichernToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bibliothekLadenToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog d_saveLib;
        private System.Windows.Forms.OpenFileDialog d_loadLib;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ListBox list_files;
        private System.Windows.Forms.FolderBrowserDialog d_folder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_picPath;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private System.Windows.Forms.Button b_deletePic;
        private System.Windows.Forms.Button b_saveChanges;
        private System.Windows.Forms.ToolStripMenuItem speichernUnterToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button b_piclibAddPic;
        private System.Windows.Forms.Button b_close;
        private System.Windows.Forms.OpenFileDialog d_loadPic;
        private System.Windows.Forms.ToolStripMenuItem werkzeugeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem farbTesterToolStripMenuItem;
    }
}
