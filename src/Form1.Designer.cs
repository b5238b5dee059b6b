namespace PicFilterWindowsFormsApp1
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1_input = new System.Windows.Forms.PictureBox();
            this.pictureBox2_output = new System.Windows.Forms.PictureBox();
            this.button1_cal = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.button1_add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1_grayDeal = new System.Windows.Forms.CheckBox();
            this.textBox1_maxIndex = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.button1_saveAs = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_input)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2_output)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1_input
            // 
            this.pictureBox1_input.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pictureBox1_input.Location = new System.Drawing.Point(12, 39);
            this.pictureBox1_input.Name = "pictureBox1_input";
            this.pictureBox1_input.Size = new System.Drawing.Size(476, 463);
            this.pictureBox1_input.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1_input.TabIndex = 0;
            this.pictureBox1_input.TabStop = false;
            this.pictureBox1_input.DragEnter += new System.Windows.Forms.DragEventHandler(this.pictureBox1_input_DragEnter);
            // 
            // pictureBox2_output
            // 
            this.pictureBox2_output.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pictureBox2_output.Location = new System.Drawing.Point(896, 39);
            this.pictureBox2_output.Name = "pictureBox2_output";
            this.pictureBox2_output.Size = new System.Drawing.Size(476, 463);
            this.pictureBox2_output.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2_output.TabIndex = 3;
            this.pictureBox2_output.TabStop = false;
            // 
            // button1_cal
            // 
            this.button1_cal.Location = new System.Drawing.Point(815, 508);
            this.button1_cal.Name = "button1_cal";
            this.button1_cal.Size = new System.Drawing.Size(75, 23);
            this.button1_cal.TabIndex = 4;
            this.button1_cal.Text = "Cal";
            this.button1_cal.UseVisualStyleBackColor = true;
            this.button1_cal.Click += new System.EventHandler(this.button1_cal_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.tabControl1.Location = new System.Drawing.Point(495, 68);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(395, 434);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // button1_add
            // 
            this.button1_add.Location = new System.Drawing.Point(795, 39);
            this.button1_add.Name = "button1_add";
            this.button1_add.Size = new System.Drawing.Size(95, 23);
            this.button1_add.TabIndex = 6;
            this.button1_add.Text = "More Matrices";
            this.button1_add.UseVisualStyleBackColor = true;
            this.button1_add.Click += new System.EventHandler(this.button1_add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "Input Image:(Drag Drop)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(894, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "Output Image:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(493, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "Matrices";
            // 
            // checkBox1_grayDeal
            // 
            this.checkBox1_grayDeal.AutoSize = true;
            this.checkBox1_grayDeal.Location = new System.Drawing.Point(410, 512);
            this.checkBox1_grayDeal.Name = "checkBox1_grayDeal";
            this.checkBox1_grayDeal.Size = new System.Drawing.Size(78, 16);
            this.checkBox1_grayDeal.TabIndex = 10;
            this.checkBox1_grayDeal.Text = "Gray Deal";
            this.checkBox1_grayDeal.UseVisualStyleBackColor = true;
            // 
            // textBox1_maxIndex
            // 
            this.textBox1_maxIndex.Location = new System.Drawing.Point(577, 41);
            this.textBox1_maxIndex.Name = "textBox1_maxIndex";
            this.textBox1_maxIndex.Size = new System.Drawing.Size(69, 21);
            this.textBox1_maxIndex.TabIndex = 11;
            this.textBox1_maxIndex.Text = "6";
            this.textBox1_maxIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1_maxIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_maxIndex_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(494, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "Max Semi-Dim";
            // 
            // button1_saveAs
            // 
            this.button1_saveAs.Location = new System.Drawing.Point(1297, 508);
            this.button1_saveAs.Name = "button1_saveAs";
            this.button1_saveAs.Size = new System.Drawing.Size(75, 23);
            this.button1_saveAs.TabIndex = 13;
            this.button1_saveAs.Text = "Save As";
            this.button1_saveAs.UseVisualStyleBackColor = true;
            this.button1_saveAs.Click += new System.EventHandler(this.button1_saveAs_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 581);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(323, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "Please contact support@picfilter.example if you need any help.";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 605);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.button1_saveAs);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1_maxIndex);
            this.Controls.Add(this.checkBox1_grayDeal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1_add);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button1_cal);
            this.Controls.Add(this.pictureBox2_output);
            this.Controls.Add(this.pictureBox1_input);
            this.Name = "Form1";
            this.Text = "Image Convolution Factory";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1_input)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2_output)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.PictureBox pictureBox1_input;
        private System.Windows.Forms.PictureBox pictureBox2_output;
        private System.Windows.Forms.Button button1_cal;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Button button1_add;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox1_grayDeal;
        private System.Windows.Forms.TextBox textBox1_maxIndex;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button button1_saveAs;
        private System.Windows.Forms.Label label5;
    }
}
