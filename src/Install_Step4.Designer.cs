using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelmeRa
{
    public partial class Install_Step4 : UserControl
    {
        private IContainer components = null;
        private Label Label_Text1;
        private Label Label_Title;
        private Label Label_ConfirmButton;
        private Panel panel2;
        private CheckBox CheckBox_MakeDesktopLink;
        private CheckBox CheckBox_MakeStartLink;
        private Label Label_Text2;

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
            this.Label_Text1 = new System.Windows.Forms.Label();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_ConfirmButton = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CheckBox_MakeDesktopLink = new System.Windows.Forms.CheckBox();
            this.CheckBox_MakeStartLink = new System.Windows.Forms.CheckBox();
            this.Label_Text2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label_Text1
            // 
            this.Label_Text1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text1.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text1.ForeColor = System.Drawing.Color.White;
            this.Label_Text1.Location = new System.Drawing.Point(20, 47);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text1.Size = new System.Drawing.Size(558, 30);
            this.Label_Text1.TabIndex = 54;
            this.Label_Text1.Text = "WELROZA 설치가 완료되었습니다.";
            this.Label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Label_Title.TabIndex = 53;
            this.Label_Title.Text = "WELROZA 설치";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_ConfirmButton
            // 
            this.Label_ConfirmButton.BackColor = System.Drawing.Color.LightGray;
            this.Label_ConfirmButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_ConfirmButton.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_ConfirmButton.ForeColor = System.Drawing.Color.Black;
            this.Label_ConfirmButton.Location = new System.Drawing.Point(493, 330);
            this.Label_ConfirmButton.Name = "Label_ConfirmButton";
            this.Label_ConfirmButton.Size = new System.Drawing.Size(85, 24);
            this.Label_ConfirmButton.TabIndex = 59;
            this.Label_ConfirmButton.Text = "마침";
            this.Label_ConfirmButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_ConfirmButton.Click += new System.EventHandler(this.Label_ConfirmButton_Click);
            this.Label_ConfirmButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_ConfirmButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 1);
            this.panel2.TabIndex = 58;
            // 
            // CheckBox_MakeDesktopLink
            // 
            this.CheckBox_MakeDesktopLink.AutoSize = true;
            this.CheckBox_MakeDesktopLink.Checked = true;
            this.CheckBox_MakeDesktopLink.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_MakeDesktopLink.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckBox_MakeDesktopLink.ForeColor = System.Drawing.Color.White;
            this.CheckBox_MakeDesktopLink.Location = new System.Drawing.Point(207, 163);
            this.CheckBox_MakeDesktopLink.Name = "CheckBox_MakeDesktopLink";
            this.CheckBox_MakeDesktopLink.Size = new System.Drawing.Size(193, 21);
            this.CheckBox_MakeDesktopLink.TabIndex = 60;
            this.CheckBox_MakeDesktopLink.Text = "바탕화면에 바로가기 만들기";
            this.CheckBox_MakeDesktopLink.UseVisualStyleBackColor = true;
            // 
            // CheckBox_MakeStartLink
            // 
            this.CheckBox_MakeStartLink.AutoSize = true;
            this.CheckBox_MakeStartLink.Checked = true;
            this.CheckBox_MakeStartLink.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CheckBox_MakeStartLink.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CheckBox_MakeStartLink.ForeColor = System.Drawing.Color.White;
            this.CheckBox_MakeStartLink.Location = new System.Drawing.Point(207, 202);
            this.CheckBox_MakeStartLink.Name = "CheckBox_MakeStartLink";
            this.CheckBox_MakeStartLink.Size = new System.Drawing.Size(193, 21);
            this.CheckBox_MakeStartLink.TabIndex = 61;
            this.CheckBox_MakeStartLink.Text = "시작메뉴에 바로가기 만들기";
            this.CheckBox_MakeStartLink.UseVisualStyleBackColor = true;
            // 
            // Label_Text2
            // 
            this.Label_Text2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text2.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text2.ForeColor = System.Drawing.Color.White;
            this.Label_Text2.Location = new System.Drawing.Point(20, 72);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text2.Size = new System.Drawing.Size(558, 30);
            this.Label_Text2.TabIndex = 62;
            this.Label_Text2.Text = "감사합니다.";
            this.Label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Install_Step4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Label_Text2);
            this.Controls.Add(this.CheckBox_MakeStartLink);
            this.Controls.Add(this.CheckBox_MakeDesktopLink);
            this.Controls.Add(this.Label_ConfirmButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Label_Text1);
            this.Controls.Add(this.Label_Title);
            this.Name = "Install_Step4";
            this.Size = new System.Drawing.Size(598, 374);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
