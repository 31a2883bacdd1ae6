/*
 * Shows the repair-or-remove choice page inside the main form and reports the user's decision back
 * through the delegate passed to the constructor. A left click on the confirm label sends the step
 * event for the checked option, and the cancel label sends EXIT. Both labels act as buttons, and
 * their hover styling is handled by CommonFunction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelmeRa
{
    public class SelectRepairRemove : UserControl // MainForm에 Control로 할당될 UserControl
    {
        /// <summary>
        /// It is invoked with no null check, so the constructor must receive a non-null delegate.
        /// </summary>
        private readonly MainFormEventDelegate MainFormEvent;

        private IContainer components;

        private Label Label_Title;
        private Label Label_Text2;
        private Label Label_Text1;
        private Label Label_ConfirmButton;
        private Label Label_CloseButton;
        private Panel panel2;
        private RadioButton RadioButton_Repair;
        private RadioButton RadioButton_Remove;
        private Panel panel1;

        

        public SelectRepairRemove(MainFormEventDelegate _EventDelegate)
        {
            InitializeComponent();
            MainFormEvent = _EventDelegate;
        }


        // Label_ConfirmButton, Label_CloseButton 의 Mouse 이벤트
        private void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseEnter(sender, e);
        }

        private void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseLeave(sender, e);
        }

        private void Label_ConfirmButton_Click(object sender, EventArgs e)
        {
            // Keyboard or programmatic clicks carry plain EventArgs, so the cast gives null and
            // nothing is sent.
            if ((e as MouseEventArgs)?.Button == MouseButtons.Left)
            {
                // Neither option starts checked, so confirming before a choice sends nothing. Both
                // options sit in panel1, so checking one clears the other.
                if (RadioButton_Repair.Checked == true)
                    MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REPAIR);

                else if (RadioButton_Remove.Checked == true)
                    MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE);
            }
        }

        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            if ((e as MouseEventArgs)?.Button == MouseButtons.Left)
            {
                MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }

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
            Label_Title = new Label();
            Label_Text2 = new Label();
            Label_Text1 = new Label();
            panel2 = new Panel();
            Label_ConfirmButton = new Label();
            Label_CloseButton = new Label();
            RadioButton_Repair = new RadioButton();
            RadioButton_Remove = new RadioButton();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Label_Title
            // 
            Label_Title.Anchor = AnchorStyles.Right;
            Label_Title.BackColor = Color.Transparent;
            Label_Title.Font = new Font("맑은 고딕", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            Label_Title.ForeColor = Color.White;
            Label_Title.Location = new Point(20, 12);
            Label_Title.Name = "Label_Title";
            Label_Title.RightToLeft = RightToLeft.No;
            Label_Title.Size = new Size(558, 30);
            Label_Title.TabIndex = 36;
            Label_Title.Text = "WELROZA 복구 / 제거";
            Label_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label_Text2
            // 
            Label_Text2.Anchor = AnchorStyles.Right;
            Label_Text2.BackColor = Color.Transparent;
            Label_Text2.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            Label_Text2.ForeColor = Color.White;
            Label_Text2.Location = new Point(20, 72);
            Label_Text2.Name = "Label_Text2";
            Label_Text2.RightToLeft = RightToLeft.No;
            Label_Text2.Size = new Size(558, 30);
            Label_Text2.TabIndex = 35;
            Label_Text2.Text = "하단의 옵션을 선택한 후 '다음' 버튼을 클릭해주세요.";
            Label_Text2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label_Text1
            // 
            Label_Text1.Anchor = AnchorStyles.Right;
            Label_Text1.BackColor = Color.Transparent;
            Label_Text1.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            Label_Text1.ForeColor = Color.White;
            Label_Text1.Location = new Point(20, 47);
            Label_Text1.Name = "Label_Text1";
            Label_Text1.RightToLeft = RightToLeft.No;
            Label_Text1.Size = new Size(558, 30);
            Label_Text1.TabIndex = 34;
            Label_Text1.Text = "WELROZA 복구 또는 제거를 실행합니다.";
            Label_Text1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label_ConfirmButton
            // 
            Label_ConfirmButton.BackColor = Color.LightGray;
            Label_ConfirmButton.Cursor = Cursors.Hand;
            Label_ConfirmButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            Label_ConfirmButton.ForeColor = Color.Black;
            Label_ConfirmButton.Location = new Point(398, 330);
            Label_ConfirmButton.Name = "Label_ConfirmButton";
            Label_ConfirmButton.Size = new Size(85, 24);
            Label_ConfirmButton.TabIndex = 44;
            Label_ConfirmButton.Text = "다음";
            Label_ConfirmButton.TextAlign = ContentAlignment.MiddleCenter;
            Label_ConfirmButton.Click += Label_ConfirmButton_Click;
            Label_ConfirmButton.MouseEnter += Label_Button_MouseEnter;
            Label_ConfirmButton.MouseLeave += Label_Button_MouseLeave;
            // 
            // Label_CloseButton
            // 
            Label_CloseButton.BackColor = Color.LightGray;
            Label_CloseButton.Cursor = Cursors.Hand;
            Label_CloseButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)129);
            Label_CloseButton.ForeColor = Color.Black;
            Label_CloseButton.Location = new Point(493, 330);
            Label_CloseButton.Name = "Label_CloseButton";
            Label_CloseButton.Size = new Size(85, 24);
            Label_CloseButton.TabIndex = 43;
            Label_CloseButton.Text = "취소";
            Label_CloseButton.TextAlign = ContentAlignment.MiddleCenter;
            Label_CloseButton.Click += Label_CloseButton_Click;
            Label_CloseButton.MouseEnter += Label_Button_MouseEnter;
            Label_CloseButton.MouseLeave += Label_Button_MouseLeave;
            // 
            // panel2
            // 
            panel2.BackColor = Color.DimGray;
            panel2.Location = new Point(20, 311);
            panel2.Name = "panel2";
            panel2.Size = new Size(558, 1);
            panel2.TabIndex = 42;
            // 
            // RadioButton_Repair
            // 
            RadioButton_Repair.AutoSize = true;
            RadioButton_Repair.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            RadioButton_Repair.ForeColor = Color.White;
            RadioButton_Repair.Location = new Point(136, 36);
            RadioButton_Repair.Name = "RadioButton_Repair";
            RadioButton_Repair.Size = new Size(291, 21);
            RadioButton_Repair.TabIndex = 45;
            RadioButton_Repair.TabStop = true;
            RadioButton_Repair.Text = "복구하기 : 설치된 경로의 파일을 복구합니다.";
            RadioButton_Repair.UseVisualStyleBackColor = true;
            // 
            // RadioButton_Remove
            // 
            RadioButton_Remove.AutoSize = true;
            RadioButton_Remove.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)129);
            RadioButton_Remove.ForeColor = Color.White;
            RadioButton_Remove.Location = new Point(136, 88);
            RadioButton_Remove.Name = "RadioButton_Remove";
            RadioButton_Remove.Size = new Size(291, 21);
            RadioButton_Remove.TabIndex = 46;
            RadioButton_Remove.TabStop = true;
            RadioButton_Remove.Text = "제거하기 : 설치된 경로의 파일을 제거합니다.";
            RadioButton_Remove.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(RadioButton_Remove);
            panel1.Controls.Add(RadioButton_Repair);
            panel1.Location = new Point(20, 127);
            panel1.Name = "panel1";
            panel1.Size = new Size(558, 148);
            panel1.TabIndex = 47;
            // 
            // SelectRepairRemove
            // 
            AutoScaleDimensions = new SizeF(7f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            Controls.Add(Label_ConfirmButton);
            Controls.Add(Label_CloseButton);
            Controls.Add(panel2);
            Controls.Add(Label_Title);
            Controls.Add(Label_Text2);
            Controls.Add(Label_Text1);
            Controls.Add(panel1);
            Name = "SelectRepairRemove";
            Size = new Size(598, 374);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);

        }
    }
}
