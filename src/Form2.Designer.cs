namespace PicFilterWindowsFormsApp1
{
    partial class Form2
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.textBox1_sum = new System.Windows.Forms.TextBox();
            this.button1_reset = new System.Windows.Forms.Button();
            this.dataGridView1_martix = new System.Windows.Forms.DataGridView();
            this.comboBox1_layersCount = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1_available = new System.Windows.Forms.CheckBox();
            this.button2_leftArrow = new System.Windows.Forms.Button();
            this.button3_rightArrow = new System.Windows.Forms.Button();
            this.textBox1_dimShow = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_martix)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1_sum
            // 
            this.textBox1_sum.Location = new System.Drawing.Point(333, 375);
            this.textBox1_sum.Name = "textBox1_sum";
            this.textBox1_sum.Size = new System.Drawing.Size(50, 21);
            this.textBox1_sum.TabIndex = 9;
            this.textBox1_sum.Text = "1";
            this.textBox1_sum.TextChanged += new System.EventHandler(this.textBox1_sum_TextChanged);
            // 
            // button1_reset
            // 
            this.button1_reset.Location = new System.Drawing.Point(12, 375);
            this.button1_reset.Name = "button1_reset";
            this.button1_reset.Size = new System.Drawing.Size(75, 23);
            this.button1_reset.TabIndex = 8;
            this.button1_reset.Text = "Reset";
            this.button1_reset.UseVisualStyleBackColor = true;
            this.button1_reset.Click += new System.EventHandler(this.button1_reset_Click);
            // 
            // dataGridView1_martix
            // 
            this.dataGridView1_martix.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1_martix.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1_martix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1_martix.Location = new System.Drawing.Point(12, 71);
            this.dataGridView1_martix.Name = "dataGridView1_martix";
            this.dataGridView1_martix.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1_martix.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1_martix.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.dataGridView1_martix.RowTemplate.Height = 23;
            this.dataGridView1_martix.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1_martix.Size = new System.Drawing.Size(371, 288);
            this.dataGridView1_martix.TabIndex = 7;
            this.dataGridView1_martix.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_martix_CellBeginEdit);
            this.dataGridView1_martix.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_martix_CellMouseEnter);
            this.dataGridView1_martix.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_martix_CellValueChanged);
            this.dataGridView1_martix.MouseLeave += new System.EventHandler(this.dataGridView1_martix_MouseLeave);
            this.dataGridView1_martix.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_martix_MouseMove);
            // 
            // comboBox1_layersCount
            // 
            this.comboBox1_layersCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1_layersCount.FormattingEnabled = true;
            this.comboBox1_layersCount.Location = new System.Drawing.Point(81, 12);
            this.comboBox1_layersCount.Name = "comboBox1_layersCount";
            this.comboBox1_layersCount.Size = new System.Drawing.Size(116, 20);
            this.comboBox1_layersCount.TabIndex = 10;
            this.comboBox1_layersCount.SelectedIndexChanged += new System.EventHandler(this.comboBox1_layersCount_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "Semi-Dim:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(268, 378);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "Divisor:";
            // 
            // checkBox1_available
            // 
            this.checkBox1_available.AutoSize = true;
            this.checkBox1_available.Checked = true;
            this.checkBox1_available.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1_available.Location = new System.Drawing.Point(305, 41);
            this.checkBox1_available.Name = "checkBox1_available";
            this.checkBox1_available.Size = new System.Drawing.Size(78, 16);
            this.checkBox1_available.TabIndex = 13;
            this.checkBox1_available.Text = "Available";
            this.checkBox1_available.UseVisualStyleBackColor = true;
            // 
            // button2_leftArrow
            // 
            this.button2_leftArrow.Location = new System.Drawing.Point(326, 10);
            this.button2_leftArrow.Name = "button2_leftArrow";
            this.button2_leftArrow.Size = new System.Drawing.Size(30, 23);
            this.button2_leftArrow.TabIndex = 14;
            this.button2_leftArrow.Text = "|-";
            this.button2_leftArrow.UseVisualStyleBackColor = true;
            this.button2_leftArrow.Click += new System.EventHandler(this.button2_leftArrow_Click);
            // 
            // button3_rightArrow
            // 
            this.button3_rightArrow.Location = new System.Drawing.Point(353, 10);
            this.button3_rightArrow.Name = "button3_rightArrow";
            this.button3_rightArrow.Size = new System.Drawing.Size(30, 23);
            this.button3_rightArrow.TabIndex = 15;
            this.button3_rightArrow.Text = "-|";
            this.button3_rightArrow.UseVisualStyleBackColor = true;
            this.button3_rightArrow.Click += new System.EventHandler(this.button3_rightArrow_Click);
            // 
            // textBox1_dimShow
            // 
            this.textBox1_dimShow.Location = new System.Drawing.Point(81, 38);
            this.textBox1_dimShow.Name = "textBox1_dimShow";
            this.textBox1_dimShow.ReadOnly = true;
            this.textBox1_dimShow.Size = new System.Drawing.Size(55, 21);
            this.textBox1_dimShow.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "Whole-Dim:";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(395, 413);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox1_dimShow);
            this.Controls.Add(this.button3_rightArrow);
            this.Controls.Add(this.button2_leftArrow);
            this.Controls.Add(this.checkBox1_available);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1_layersCount);
            this.Controls.Add(this.textBox1_sum);
            this.Controls.Add(this.button1_reset);
            this.Controls.Add(this.dataGridView1_martix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1_martix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.TextBox textBox1_sum;
        private System.Windows.Forms.Button button1_reset;
        public System.Windows.Forms.DataGridView dataGridView1_martix;
        private System.Windows.Forms.ComboBox comboBox1_layersCount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckBox checkBox1_available;
        private System.Windows.Forms.Button button2_leftArrow;
        private System.Windows.Forms.Button button3_rightArrow;
        private System.Windows.Forms.TextBox textBox1_dimShow;
        private System.Windows.Forms.Label label3;
    }
}
