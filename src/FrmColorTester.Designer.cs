namespace MowSaikSharp
{
    partial class FrmColorTester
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.b_customColor = new System.Windows.Forms.Button();
            this.b_green = new System.Windows.Forms.Button();
            this.b_red = new System.Windows.Forms.Button();
            this.b_blue = new System.Windows.Forms.Button();
            this.b_white = new System.Windows.Forms.Button();
            this.b_black = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.b_customColor);
            this.groupBox1.Controls.Add(this.b_green);
            this.groupBox1.Controls.Add(this.b_red);
            this.groupBox1.Controls.Add(this.b_blue);
            this.groupBox1.Controls.Add(this.b_white);
            this.groupBox1.Controls.Add(this.b_black);
            this.groupBox1.Location = new System.Drawing.Point(7, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(251, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test color";
            // 
            // b_customColor
            // 
            this.b_customColor.Location = new System.Drawing.Point(6, 77);
            this.b_customColor.Name = "b_customColor";
            this.b_customColor.Size = new System.Drawing.Size(75, 23);
            this.b_customColor.TabIndex = 5;
            this.b_customColor.Text = "Other";
            this.b_customColor.UseVisualStyleBackColor = true;
            this.b_customColor.Click += new System.EventHandler(this.b_customColor_Click);
            // 
            // b_green
            // 
            this.b_green.Location = new System.Drawing.Point(87, 48);
            this.b_green.Name = "b_green";
            this.b_green.Size = new System.Drawing.Size(75, 23);
            this.b_green.TabIndex = 4;
            this.b_green.Text = "Green";
            this.b_green.UseVisualStyleBackColor = true;
            this.b_green.Click += new System.EventHandler(this.b_green_Click);
            // 
            // b_red
            // 
            this.b_red.Location = new System.Drawing.Point(6, 48);
            this.b_red.Name = "b_red";
            this.b_red.Size = new System.Drawing.Size(75, 23);
            this.b_red.TabIndex = 3;
            this.b_red.Text = "Red";
            this.b_red.UseVisualStyleBackColor = true;
            this.b_red.Click += new System.EventHandler(this.b_red_Click);
            // 
            // b_blue
            // 
            this.b_blue.Location = new System.Drawing.Point(168, 48);
            this.b_blue.Name = "b_blue";
            this.b_blue.Size = new System.Drawing.Size(75, 23);
            this.b_blue.TabIndex = 2;
            this.b_blue.Text = "Blue";
            this.b_blue.UseVisualStyleBackColor = true;
            this.b_blue.Click += new System.EventHandler(this.b_blue_Click);
            // 
            // b_white
            // 
            this.b_white.Location = new System.Drawing.Point(87, 19);
            this.b_white.Name = "b_white";
            this.b_white.Size = new System.Drawing.Size(75, 23);
            this.b_white.TabIndex = 1;
            this.b_white.Text = "White";
            this.b_white.UseVisualStyleBackColor = true;
            this.b_white.Click += new System.EventHandler(this.b_white_Click);
            // 
            // b_black
            // 
            this.b_black.Location = new System.Drawing.Point(6, 19);
            this.b_black.Name = "b_black";
            this.b_black.Size = new System.Drawing.Size(75, 23);
            this.b_black.TabIndex = 0;
            this.b_black.Text = "Black";
            this.b_black.UseVisualStyleBackColor = true;
            this.b_black.Click += new System.EventHandler(this.b_black_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(7, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(504, 209);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 235);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 39);
            this.label1.TabIndex = 2;
            this.label1.Text = "With this tool you can test whether\r\nthere are enough pictures available\r\nin the library for each color or not.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 281);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(212, 52);
            this.label2.TabIndex = 3;
            this.label2.Text = "At least the pictures in the upper line should\nhave a similar color to get good results.\nOtherwise add some pictures of this color\nto the library";
            // 
            // FrmColorTester
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 347);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmColorTester";
            this.ShowInTaskbar = false;
            this.Text = "Color tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColorTester_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button b_customColor;
        private System.Windows.Forms.Button b_green;
        private System.Windows.Forms.Button b_red;
        private System.Windows.Forms.Button b_blue;
        private System.Windows.Forms.Button b_white;
        private System.Windows.Forms.Button b_black;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
