namespace telv4
{
    partial class mainform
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

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(560, 296);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 366);
            this.label1.Name = "label1";
            this.label1.Text = "输出文件夹";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(130, 362);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(442, 29);
            this.textBox2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 406);
            this.label2.Name = "label2";
            this.label2.Text = "输出编码";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "ascⅡ",
            "utf8",
            "unicode"});
            this.comboBox1.Location = new System.Drawing.Point(130, 402);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(160, 27);
            this.comboBox1.TabIndex = 4;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 318);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 36);
            this.button1.TabIndex = 5;
            this.button1.Text = "添加文件";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(138, 318);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 36);
            this.button2.TabIndex = 6;
            this.button2.Text = "添加文件夹";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(590, 12);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 36);
            this.button3.TabIndex = 7;
            this.button3.Text = "排序";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(720, 12);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 36);
            this.button4.TabIndex = 8;
            this.button4.Text = "乱序";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(590, 56);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 36);
            this.button5.TabIndex = 9;
            this.button5.Text = "去重";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(720, 56);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 36);
            this.button6.TabIndex = 10;
            this.button6.Text = "合并文件";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(590, 100);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 36);
            this.button7.TabIndex = 11;
            this.button7.Text = "城市转区号";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(720, 100);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(120, 36);
            this.button8.TabIndex = 12;
            this.button8.Text = "号码提取";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(590, 144);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 36);
            this.button9.TabIndex = 13;
            this.button9.Text = "手机分类提取";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(720, 144);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(120, 36);
            this.button10.TabIndex = 14;
            this.button10.Text = "分割文件";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(590, 188);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(120, 36);
            this.button11.TabIndex = 15;
            this.button11.Text = "文本过滤";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(720, 188);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(120, 36);
            this.button12.TabIndex = 16;
            this.button12.Text = "号码扩展";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(590, 232);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(120, 36);
            this.button13.TabIndex = 17;
            this.button13.Text = "提取替换";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(720, 232);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(120, 36);
            this.button14.TabIndex = 18;
            this.button14.Text = "插入行";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(590, 276);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(120, 36);
            this.button15.TabIndex = 19;
            this.button15.Text = "文件更名";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(720, 276);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(120, 36);
            this.button16.TabIndex = 20;
            this.button16.Text = "文件转换";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.jobbutton_Click);
            // 
            // mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 445);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "mainform";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "号码文件批处理";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
    }
}
