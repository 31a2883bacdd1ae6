using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelmeRa
{
    public partial class Install_Step3 : UserControl
    {
        private IContainer components = null;
        private Label label5;
        private Label Label_Title;
        private Panel Panel_ProgressBar;
        private Panel panel1;
        private Label Label_ProgressText;
        private Label Label_CancelButton;
        private Panel panel2;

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
            this.label5 = new System.Windows.Forms.Label();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_ProgressBar = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Label_ProgressText = new System.Windows.Forms.Label();
            this.Label_CancelButton = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(20, 47);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(558, 30);
            this.label5.TabIndex = 52;
            this.label5.Text = "설치 작업이 진행 중입니다. 잠시만 기다려 주시기 바랍니다.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Title
            // 
            this.Label_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(20, 12);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Title.Size = new System.Drawing.Size(558, 30);
            this.Label_Title.TabIndex = 51;
            this.Label_Title.Text = "WELROZA 설치";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_ProgressBar
            // 
            this.Panel_ProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(139)))), ((int)(((byte)(162)))));
            this.Panel_ProgressBar.Location = new System.Drawing.Point(23, 183);
            this.Panel_ProgressBar.Name = "Panel_ProgressBar";
            this.Panel_ProgressBar.Size = new System.Drawing.Size(552, 14);
            this.Panel_ProgressBar.TabIndex = 55;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(16)))));
            this.panel1.Location = new System.Drawing.Point(20, 180);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(558, 20);
            this.panel1.TabIndex = 54;
            // 
            // Label_ProgressText
            // 
            this.Label_ProgressText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_ProgressText.ForeColor = System.Drawing.Color.LightGray;
            this.Label_ProgressText.Location = new System.Drawing.Point(20, 147);
            this.Label_ProgressText.Name = "Label_ProgressText";
            this.Label_ProgressText.Size = new System.Drawing.Size(558, 24);
            this.Label_ProgressText.TabIndex = 53;
            this.Label_ProgressText.Text = "data\\weapon\\weapon_065.sff";
            this.Label_ProgressText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_CancelButton
            // 
            this.Label_CancelButton.BackColor = System.Drawing.Color.LightGray;
            this.Label_CancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_CancelButton.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_CancelButton.ForeColor = System.Drawing.Color.Black;
            this.Label_CancelButton.Location = new System.Drawing.Point(493, 330);
            this.Label_CancelButton.Name = "Label_CancelButton";
            this.Label_CancelButton.Size = new System.Drawing.Size(85, 24);
            this.Label_CancelButton.TabIndex = 57;
            this.Label_CancelButton.Text = "취소";
            this.Label_CancelButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CancelButton.Click += new System.EventHandler(this.Label_CancelButton_Click);
            this.Label_CancelButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_CancelButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 1);
            this.panel2.TabIndex = 56;
            // 
            // Install_Step3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Label_CancelButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel_ProgressBar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Label_ProgressText);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label_Title);
            this.Name = "Install_Step3";
            this.Size = new System.Drawing.Size(598, 374);
            this.ResumeLayout(false);

        }
    }
}
