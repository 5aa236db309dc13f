namespace CowinSlotFinder
{
    partial class Form1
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_pin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_response = new System.Windows.Forms.TextBox();
            this.btn_start = new System.Windows.Forms.Button();
            this.dropDownMinutes = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnStop = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.txt_response2 = new System.Windows.Forms.TextBox();
            this.txt_response3 = new System.Windows.Forms.TextBox();
            this.txt_response4 = new System.Windows.Forms.TextBox();
            this.txt_response5 = new System.Windows.Forms.TextBox();
            this.SelectedDate = new System.Windows.Forms.Label();
            this.SelectedDatePlus1 = new System.Windows.Forms.Label();
            this.SelectedDatePlus2 = new System.Windows.Forms.Label();
            this.SelectedDatePlus3 = new System.Windows.Forms.Label();
            this.SelectedDatePlus4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(399, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "CoWIN vaccine availability checker";
            // 
            // txt_pin
            // 
            this.txt_pin.Location = new System.Drawing.Point(121, 42);
            this.txt_pin.Name = "txt_pin";
            this.txt_pin.Size = new System.Drawing.Size(122, 20);
            this.txt_pin.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Pin";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Run after every ";
            // 
            // txt_response
            // 
            this.txt_response.Location = new System.Drawing.Point(11, 217);
            this.txt_response.Multiline = true;
            this.txt_response.Name = "txt_response";
            this.txt_response.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_response.Size = new System.Drawing.Size(184, 222);
            this.txt_response.TabIndex = 7;
            // 
            // btn_start
            // 
            this.btn_start.Location = new System.Drawing.Point(341, 43);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(127, 23);
            this.btn_start.TabIndex = 9;
            this.btn_start.Text = "Start";
            this.btn_start.UseVisualStyleBackColor = true;
            this.btn_start.Click += new System.EventHandler(this.btn_start_ClickAsync);
            // 
            // dropDownMinutes
            // 
            this.dropDownMinutes.FormattingEnabled = true;
            this.dropDownMinutes.Items.AddRange(new object[] {
            "5 minutes",
            "10 minutes",
            "15 minutes"});
            this.dropDownMinutes.Location = new System.Drawing.Point(121, 123);
            this.dropDownMinutes.Name = "dropDownMinutes";
            this.dropDownMinutes.Size = new System.Drawing.Size(122, 21);
            this.dropDownMinutes.TabIndex = 10;
            this.dropDownMinutes.Text = "5 minutes";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_TickAsync);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(341, 82);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(127, 23);
            this.btnStop.TabIndex = 11;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(121, 82);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(122, 20);
            this.dateTimePicker1.TabIndex = 12;
            // 
            // txt_response2
            // 
            this.txt_response2.Location = new System.Drawing.Point(201, 217);
            this.txt_response2.Multiline = true;
            this.txt_response2.Name = "txt_response2";
            this.txt_response2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_response2.Size = new System.Drawing.Size(184, 222);
            this.txt_response2.TabIndex = 13;
            // 
            // txt_response3
            // 
            this.txt_response3.Location = new System.Drawing.Point(391, 217);
            this.txt_response3.Multiline = true;
            this.txt_response3.Name = "txt_response3";
            this.txt_response3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_response3.Size = new System.Drawing.Size(184, 222);
            this.txt_response3.TabIndex = 14;
            // 
            // txt_response4
            // 
            this.txt_response4.Location = new System.Drawing.Point(581, 217);
            this.txt_response4.Multiline = true;
            this.txt_response4.Name = "txt_response4";
            this.txt_response4.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_response4.Size = new System.Drawing.Size(184, 222);
            this.txt_response4.TabIndex = 15;
            // 
            // txt_response5
            // 
            this.txt_response5.Location = new System.Drawing.Point(771, 217);
            this.txt_response5.Multiline = true;
            this.txt_response5.Name = "txt_response5";
            this.txt_response5.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_response5.Size = new System.Drawing.Size(184, 222);
            this.txt_response5.TabIndex = 16;
            // 
            // SelectedDate
            // 
            this.SelectedDate.AutoSize = true;
            this.SelectedDate.Location = new System.Drawing.Point(16, 188);
            this.SelectedDate.Name = "SelectedDate";
            this.SelectedDate.Size = new System.Drawing.Size(0, 13);
            this.SelectedDate.TabIndex = 17;
            // 
            // SelectedDatePlus1
            // 
            this.SelectedDatePlus1.AutoSize = true;
            this.SelectedDatePlus1.Location = new System.Drawing.Point(198, 188);
            this.SelectedDatePlus1.Name = "SelectedDatePlus1";
            this.SelectedDatePlus1.Size = new System.Drawing.Size(0, 13);
            this.SelectedDatePlus1.TabIndex = 18;
            // 
            // SelectedDatePlus2
            // 
            this.SelectedDatePlus2.AutoSize = true;
            this.SelectedDatePlus2.Location = new System.Drawing.Point(388, 188);
            this.SelectedDatePlus2.Name = "SelectedDatePlus2";
            this.SelectedDatePlus2.Size = new System.Drawing.Size(0, 13);
            this.SelectedDatePlus2.TabIndex = 19;
            // 
            // SelectedDatePlus3
            // 
            this.SelectedDatePlus3.AutoSize = true;
            this.SelectedDatePlus3.Location = new System.Drawing.Point(578, 188);
            this.SelectedDatePlus3.Name = "SelectedDatePlus3";
            this.SelectedDatePlus3.Size = new System.Drawing.Size(0, 13);
            this.SelectedDatePlus3.TabIndex = 20;
            // 
            // SelectedDatePlus4
            // 
            this.SelectedDatePlus4.AutoSize = true;
            this.SelectedDatePlus4.Location = new System.Drawing.Point(768, 188);
            this.SelectedDatePlus4.Name = "SelectedDatePlus4";
            this.SelectedDatePlus4.Size = new System.Drawing.Size(0, 13);
            this.SelectedDatePlus4.TabIndex = 21;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 451);
            this.Controls.Add(this.SelectedDatePlus4);
            this.Controls.Add(this.SelectedDatePlus3);
            this.Controls.Add(this.SelectedDatePlus2);
            this.Controls.Add(this.SelectedDatePlus1);
            this.Controls.Add(this.SelectedDate);
            this.Controls.Add(this.txt_response5);
            this.Controls.Add(this.txt_response4);
            this.Controls.Add(this.txt_response3);
            this.Controls.Add(this.txt_response2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.dropDownMinutes);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.txt_response);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_pin);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "CoWIN vaccine availability checker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_pin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_response;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.ComboBox dropDownMinutes;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox txt_response2;
        private System.Windows.Forms.TextBox txt_response3;
        private System.Windows.Forms.TextBox txt_response4;
        private System.Windows.Forms.TextBox txt_response5;
        private System.Windows.Forms.Label SelectedDate;
        private System.Windows.Forms.Label SelectedDatePlus1;
        private System.Windows.Forms.Label SelectedDatePlus2;
        private System.Windows.Forms.Label SelectedDatePlus3;
        private System.Windows.Forms.Label SelectedDatePlus4;
    }
}
