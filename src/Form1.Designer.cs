namespace Predictor1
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.trainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.predictToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearHistory1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearNoHistory1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearHistory10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linearNoHistory10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expHistory1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expNoHistory1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expHistory10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.expNoHistory10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.largeChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exponentialPlusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trainToolStripMenuItem,
            this.predictToolStripMenuItem,
            this.chartToolStripMenuItem,
            this.testToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // trainToolStripMenuItem
            // 
            this.trainToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearToolStripMenuItem,
            this.exponentialToolStripMenuItem});
            this.trainToolStripMenuItem.Name = "trainToolStripMenuItem";
            this.trainToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.trainToolStripMenuItem.Text = "Train";
            // 
            // linearToolStripMenuItem
            // 
            this.linearToolStripMenuItem.Name = "linearToolStripMenuItem";
            this.linearToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.linearToolStripMenuItem.Text = "Linear";
            this.linearToolStripMenuItem.Click += new System.EventHandler(this.linearToolStripMenuItem_Click);
            // 
            // exponentialToolStripMenuItem
            // 
            this.exponentialToolStripMenuItem.Name = "exponentialToolStripMenuItem";
            this.exponentialToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exponentialToolStripMenuItem.Text = "Exponential";
            this.exponentialToolStripMenuItem.Click += new System.EventHandler(this.exponentialToolStripMenuItem_Click);
            // 
            // predictToolStripMenuItem
            // 
            this.predictToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linearHistory1ToolStripMenuItem,
            this.linearNoHistory1ToolStripMenuItem,
            this.linearHistory10ToolStripMenuItem,
            this.linearNoHistory10ToolStripMenuItem,
            this.expHistory1ToolStripMenuItem,
            this.expNoHistory1ToolStripMenuItem,
            this.expHistory10ToolStripMenuItem,
            this.expNoHistory10ToolStripMenuItem});
            this.predictToolStripMenuItem.Name = "predictToolStripMenuItem";
            this.predictToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.predictToolStripMenuItem.Text = "Predict";
            // 
            // linearHistory1ToolStripMenuItem
            // 
            this.linearHistory1ToolStripMenuItem.Name = "linearHistory1ToolStripMenuItem";
            this.linearHistory1ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.linearHistory1ToolStripMenuItem.Text = "Linear, History, 1 Prediction";
            this.linearHistory1ToolStripMenuItem.Click += new System.EventHandler(this.linearHistory1ToolStripMenuItem_Click);
            // 
            // linearNoHistory1ToolStripMenuItem
            // 
            this.linearNoHistory1ToolStripMenuItem.Name = "linearNoHistory1ToolStripMenuItem";
            this.linearNoHistory1ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.linearNoHistory1ToolStripMenuItem.Text = "Linear, No History, 1 Prediction";
            this.linearNoHistory1ToolStripMenuItem.Click += new System.EventHandler(this.linearNoHistory1ToolStripMenuItem_Click);
            // 
            // linearHistory10ToolStripMenuItem
            // 
            this.linearHistory10ToolStripMenuItem.Name = "linearHistory10ToolStripMenuItem";
            this.linearHistory10ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.linearHistory10ToolStripMenuItem.Text = "Linear, History, 10 Predictions";
            this.linearHistory10ToolStripMenuItem.Click += new System.EventHandler(this.linearHistory10ToolStripMenuItem_Click);
            // 
            // linearNoHistory10ToolStripMenuItem
            // 
            this.linearNoHistory10ToolStripMenuItem.Name = "linearNoHistory10ToolStripMenuItem";
            this.linearNoHistory10ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.linearNoHistory10ToolStripMenuItem.Text = "Linear, No History, 10 Predictions";
            this.linearNoHistory10ToolStripMenuItem.Click += new System.EventHandler(this.linearNoHistory10ToolStripMenuItem_Click);
            // 
            // expHistory1ToolStripMenuItem
            // 
            this.expHistory1ToolStripMenuItem.Name = "expHistory1ToolStripMenuItem";
            this.expHistory1ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.expHistory1ToolStripMenuItem.Text = "Exponential, History, 1 Prediction";
            this.expHistory1ToolStripMenuItem.Click += new System.EventHandler(this.expHistory1ToolStripMenuItem_Click);
            // 
            // expNoHistory1ToolStripMenuItem
            // 
            this.expNoHistory1ToolStripMenuItem.Name = "expNoHistory1ToolStripMenuItem";
            this.expNoHistory1ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.expNoHistory1ToolStripMenuItem.Text = "Exponential, No History, 1 Prediction";
            this.expNoHistory1ToolStripMenuItem.Click += new System.EventHandler(this.expNoHistory1ToolStripMenuItem_Click);
            // 
            // expHistory10ToolStripMenuItem
            // 
            this.expHistory10ToolStripMenuItem.Name = "expHistory10ToolStripMenuItem";
            this.expHistory10ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.expHistory10ToolStripMenuItem.Text = "Exponential, History, 10 Predictions";
            this.expHistory10ToolStripMenuItem.Click += new System.EventHandler(this.expHistory10ToolStripMenuItem_Click);
            // 
            // expNoHistory10ToolStripMenuItem
            // 
            this.expNoHistory10ToolStripMenuItem.Name = "expNoHistory10ToolStripMenuItem";
            this.expNoHistory10ToolStripMenuItem.Size = new System.Drawing.Size(300, 22);
            this.expNoHistory10ToolStripMenuItem.Text = "Exponential, No History, 10 Predictions";
            this.expNoHistory10ToolStripMenuItem.Click += new System.EventHandler(this.expNoHistory10ToolStripMenuItem_Click);
            // 
            // chartToolStripMenuItem
            // 
            this.chartToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.largeChartToolStripMenuItem});
            this.chartToolStripMenuItem.Name = "chartToolStripMenuItem";
            this.chartToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.chartToolStripMenuItem.Text = "Chart";
            // 
            // largeChartToolStripMenuItem
            // 
            this.largeChartToolStripMenuItem.Name = "largeChartToolStripMenuItem";
            this.largeChartToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.largeChartToolStripMenuItem.Text = "Large Chart";
            this.largeChartToolStripMenuItem.Click += new System.EventHandler(this.largeChartToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exponentialPlusToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // exponentialPlusToolStripMenuItem
            // 
            this.exponentialPlusToolStripMenuItem.Name = "exponentialPlusToolStripMenuItem";
            this.exponentialPlusToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exponentialPlusToolStripMenuItem.Text = "Exponential Plus";
            this.exponentialPlusToolStripMenuItem.Click += new System.EventHandler(this.exponentialPlusToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Data file:";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(90, 35);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(698, 20);
            this.textBox1.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Location = new System.Drawing.Point(12, 65);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(150, 70);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mode";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(31, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "+";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 43);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(28, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "-";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Location = new System.Drawing.Point(172, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 70);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Values";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(10, 20);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(58, 17);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Integer";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(10, 43);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 17);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "Real";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton5);
            this.groupBox3.Controls.Add(this.radioButton6);
            this.groupBox3.Location = new System.Drawing.Point(332, 65);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 70);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Forecast";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Location = new System.Drawing.Point(10, 20);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(45, 17);
            this.radioButton5.TabIndex = 0;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Max";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(10, 43);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(65, 17);
            this.radioButton6.TabIndex = 1;
            this.radioButton6.Text = "Average";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Chart column:";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(590, 75);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(60, 20);
            this.textBox4.TabIndex = 7;
            this.textBox4.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(500, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Error:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(590, 105);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(198, 20);
            this.textBox5.TabIndex = 9;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Location = new System.Drawing.Point(12, 145);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(776, 443);
            this.richTextBox1.TabIndex = 10;
            this.richTextBox1.Text = "";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Predictor1";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem trainToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exponentialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem predictToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearHistory1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearNoHistory1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearHistory10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linearNoHistory10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expHistory1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expNoHistory1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expHistory10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem expNoHistory10ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem largeChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exponentialPlusToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
