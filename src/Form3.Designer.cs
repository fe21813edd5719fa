namespace ISPP
{
    partial class Form3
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.TabIndex = 0;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "اسلایدرها:\r\n" +
                "دامنه سیگنال ولتاژ و دامنه سیگنال جریان: از 0 تا 10 ولت و آمپر.\r\n" +
                "فاز سیگنال ولتاژ و فاز سیگنال جریان: از 90- تا 90+ درجه.\r\n\r\n" +
                "نمودارها:\r\n" +
                "بالا چپ: سیگنال\u200Cهای ولتاژ و جریان بر حسب زمان.\r\n" +
                "بالا راست: بردارهای (فازورهای) ولتاژ و جریان.\r\n" +
                "پایین: توان لحظه\u200Cای با مؤلفه\u200Cهای حقیقی و راکتیو آن، و خط\u200Cچین\u200Cهای توان حقیقی P و توان راکتیو Q.\r\n\r\n" +
                "جعبه\u200Cها (z فاز ولتاژ منهای فاز جریان است):\r\n" +
                "ضریب توان = cos z؛ پسفاز اگر z > 0، پیشفاز اگر z < 0 و همفاز اگر z = 0.\r\n" +
                "توان حقیقی P = ½·Vm·Im·cos z بر حسب وات.\r\n" +
                "توان راکتیو Q = ½·Vm·Im·sin z بر حسب وار.";
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Form3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهنما";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBox1;
    }
}
