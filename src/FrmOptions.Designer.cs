namespace MowSaikSharp
{
    partial class FrmOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gb_libScan = new System.Windows.Forms.GroupBox();
            this.gb_tile = new System.Windows.Forms.GroupBox();
            this.num_libScanWidth = new System.Windows.Forms.NumericUpDown();
            this.num_libScanHeight = new System.Windows.Forms.NumericUpDown();
            this.num_tileWidth = new System.Windows.Forms.NumericUpDown();
            this.num_tileHeight = new System.Windows.Forms.NumericUpDown();
            this.num_shrinkFactor = new System.Windows.Forms.NumericUpDown();
            this.num_minEdgeLength = new System.Windows.Forms.NumericUpDown();
            this.num_repeatDistance = new System.Windows.Forms.NumericUpDown();
            this.num_adjustColor = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.b_cancel = new System.Windows.Forms.Button();
            this.gb_libScan.SuspendLayout();
            this.gb_tile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_libScanWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_libScanHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tileWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tileHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_shrinkFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minEdgeLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_adjustColor)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_libScan
            // 
            this.gb_libScan.Controls.Add(this.num_libScanWidth);
            this.gb_libScan.Controls.Add(this.label5);
            this.gb_libScan.Controls.Add(this.num_libScanHeight);
            this.gb_libScan.Location = new System.Drawing.Point(12, 12);
            this.gb_libScan.Name = "gb_libScan";
            this.gb_libScan.Size = new System.Drawing.Size(260, 48);
            this.gb_libScan.TabIndex = 0;
            this.gb_libScan.TabStop = false;
            this.gb_libScan.Text = "Library scan size";
            // 
            // gb_tile
            // 
            this.gb_tile.Controls.Add(this.num_tileWidth);
            this.gb_tile.Controls.Add(this.label6);
            this.gb_tile.Controls.Add(this.num_tileHeight);
            this.gb_tile.Location = new System.Drawing.Point(12, 66);
            this.gb_tile.Name = "gb_tile";
            this.gb_tile.Size = new System.Drawing.Size(260, 48);
            this.gb_tile.TabIndex = 1;
            this.gb_tile.TabStop = false;
            this.gb_tile.Text = "Tile size";
            // 
            // num_libScanWidth
            // 
            this.num_libScanWidth.Location = new System.Drawing.Point(6, 19);
            this.num_libScanWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_libScanWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_libScanWidth.Name = "num_libScanWidth";
            this.num_libScanWidth.Size = new System.Drawing.Size(70, 20);
            this.num_libScanWidth.TabIndex = 0;
            // 
            // num_libScanHeight
            // 
            this.num_libScanHeight.Location = new System.Drawing.Point(100, 19);
            this.num_libScanHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_libScanHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_libScanHeight.Name = "num_libScanHeight";
            this.num_libScanHeight.Size = new System.Drawing.Size(70, 20);
            this.num_libScanHeight.TabIndex = 1;
            // 
            // num_tileWidth
            // 
            this.num_tileWidth.Location = new System.Drawing.Point(6, 19);
            this.num_tileWidth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_tileWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_tileWidth.Name = "num_tileWidth";
            this.num_tileWidth.Size = new System.Drawing.Size(70, 20);
            this.num_tileWidth.TabIndex = 0;
            // 
            // num_tileHeight
            // 
            this.num_tileHeight.Location = new System.Drawing.Point(100, 19);
            this.num_tileHeight.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_tileHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_tileHeight.Name = "num_tileHeight";
            this.num_tileHeight.Size = new System.Drawing.Size(70, 20);
            this.num_tileHeight.TabIndex = 1;
            // 
            // num_shrinkFactor
            // 
            this.num_shrinkFactor.Location = new System.Drawing.Point(152, 122);
            this.num_shrinkFactor.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_shrinkFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_shrinkFactor.Name = "num_shrinkFactor";
            this.num_shrinkFactor.Size = new System.Drawing.Size(70, 20);
            this.num_shrinkFactor.TabIndex = 2;
            // 
            // num_minEdgeLength
            // 
            this.num_minEdgeLength.Location = new System.Drawing.Point(152, 148);
            this.num_minEdgeLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_minEdgeLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_minEdgeLength.Name = "num_minEdgeLength";
            this.num_minEdgeLength.Size = new System.Drawing.Size(70, 20);
            this.num_minEdgeLength.TabIndex = 3;
            // 
            // num_repeatDistance
            // 
            this.num_repeatDistance.Location = new System.Drawing.Point(152, 174);
            this.num_repeatDistance.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_repeatDistance.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_repeatDistance.Name = "num_repeatDistance";
            this.num_repeatDistance.Size = new System.Drawing.Size(70, 20);
            this.num_repeatDistance.TabIndex = 4;
            // 
            // num_adjustColor
            // 
            this.num_adjustColor.Location = new System.Drawing.Point(152, 200);
            this.num_adjustColor.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.num_adjustColor.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.num_adjustColor.Name = "num_adjustColor";
            this.num_adjustColor.Size = new System.Drawing.Size(70, 20);
            this.num_adjustColor.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 124);
            this.label1.Name = "label1";
            this.label1.Text = "Shrink factor";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 150);
            this.label2.Name = "label2";
            this.label2.Text = "Minimum edge length";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 176);
            this.label3.Name = "label3";
            this.label3.Text = "Repeat distance";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 202);
            this.label4.Name = "label4";
            this.label4.Text = "Adjust color by (%)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 21);
            this.label5.Name = "label5";
            this.label5.Text = "x";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(82, 21);
            this.label6.Name = "label6";
            this.label6.Text = "x";
            // 
            // b_save
            // 
            this.b_save.Location = new System.Drawing.Point(116, 230);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(75, 23);
            this.b_save.TabIndex = 6;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = true;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // b_cancel
            // 
            this.b_cancel.Location = new System.Drawing.Point(197, 230);
            this.b_cancel.Name = "b_cancel";
            this.b_cancel.Size = new System.Drawing.Size(75, 23);
            this.b_cancel.TabIndex = 7;
            this.b_cancel.Text = "Cancel";
            this.b_cancel.UseVisualStyleBackColor = true;
            this.b_cancel.Click += new System.EventHandler(this.b_cancel_Click);
            // 
            // FrmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 265);
            this.Controls.Add(this.b_cancel);
            this.Controls.Add(this.b_save);
            this.Controls.Add(this.num_adjustColor);
            this.Controls.Add(this.num_repeatDistance);
            this.Controls.Add(this.num_minEdgeLength);
            this.Controls.Add(this.num_shrinkFactor);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gb_tile);
            this.Controls.Add(this.gb_libScan);
            this.MaximizeBox = false;
            this.Name = "FrmOptions";
            this.ShowInTaskbar = false;
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOptions_FormClosing);
            this.gb_libScan.ResumeLayout(false);
            this.gb_libScan.PerformLayout();
            this.gb_tile.ResumeLayout(false);
            this.gb_tile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_libScanWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_libScanHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tileWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_tileHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_shrinkFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_minEdgeLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_repeatDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_adjustColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gb_libScan;
        private System.Windows.Forms.GroupBox gb_tile;
        private System.Windows.Forms.NumericUpDown num_libScanWidth;
        private System.Windows.Forms.NumericUpDown num_libScanHeight;
        private System.Windows.Forms.NumericUpDown num_tileWidth;
        private System.Windows.Forms.NumericUpDown num_tileHeight;
        private System.Windows.Forms.NumericUpDown num_shrinkFactor;
        private System.Windows.Forms.NumericUpDown num_minEdgeLength;
        private System.Windows.Forms.NumericUpDown num_repeatDistance;
        private System.Windows.Forms.NumericUpDown num_adjustColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button b_save;
        private System.Windows.Forms.Button b_cancel;
    }
}
