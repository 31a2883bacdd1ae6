/*
 * Final page of the removal flow, showing the outcome and a finish button. By default its labels
 * report a completed removal and add a thanks line. SetFailMessage or SetCancelMessage replace the
 * first line with a failure or cancellation notice and blank the second. A left click on the
 * finish label sends EXIT to the main form's delegate.
 */
namespace WelmeRa
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Remove_Step4 : UserControl
    {
        private readonly MainFormEventDelegate MainFormEvent;
        private IContainer components;
        private Panel panel2;
        private Label Label_Title;
        private Label Label_ConfirmButton;
        private Label Label_Text2;
        private Label Label_Text1;

        public Remove_Step4(MainFormEventDelegate _EventDelegate)
        {
            this.InitializeComponent();
            this.MainFormEvent = _EventDelegate;
        }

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
            // Only a left mouse click with MouseEventArgs ends the program; any other click is
            // ignored.
            if (e is MouseEventArgs args && args.Button == MouseButtons.Left)
            {
                this.MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }

        /// <summary>
        /// If neither this nor SetCancelMessage is called, the success text from
        /// InitializeComponent stays.
        /// </summary>
        public void SetFailMessage()
        {
            this.Label_Text1.Text = "제거 작업이 실패하였습니다.";
            this.Label_Text2.Text = "";
        }

        public void SetCancelMessage()
        {
            // Blanking Label_Text2 removes the thanks line, so only the cancellation notice
            // remains.
            this.Label_Text1.Text = "제거 작업이 취소되었습니다.";
            this.Label_Text2.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.Label_Title = new Label();
            this.Label_ConfirmButton = new Label();
            this.Label_Text2 = new Label();
            this.Label_Text1 = new Label();
            base.SuspendLayout();
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Location = new Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(558, 1);
            this.panel2.TabIndex = 43;
            this.Label_Title.Anchor = AnchorStyles.Right;
            this.Label_Title.BackColor = Color.Transparent;
            this.Label_Title.Font = new Font("맑은 고딕", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_Title.ForeColor = Color.White;
            this.Label_Title.Location = new Point(20, 12);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.RightToLeft = RightToLeft.No;
            this.Label_Title.Size = new Size(388, 30);
            this.Label_Title.TabIndex = 42;
            this.Label_Title.Text = "WELROZA 제거";
            this.Label_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.Label_ConfirmButton.BackColor = Color.LightGray;
            this.Label_ConfirmButton.Cursor = Cursors.Hand;
            this.Label_ConfirmButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_ConfirmButton.ForeColor = Color.Black;
            this.Label_ConfirmButton.Location = new Point(493, 330);
            this.Label_ConfirmButton.Name = "Label_ConfirmButton";
            this.Label_ConfirmButton.Size = new Size(85, 24);
            this.Label_ConfirmButton.TabIndex = 41;
            this.Label_ConfirmButton.Text = "마침";
            this.Label_ConfirmButton.TextAlign = ContentAlignment.MiddleCenter;
            this.Label_ConfirmButton.Click += new EventHandler(this.Label_ConfirmButton_Click);
            this.Label_ConfirmButton.MouseEnter += new EventHandler(this.Label_Button_MouseEnter);
            this.Label_ConfirmButton.MouseLeave += new EventHandler(this.Label_Button_MouseLeave);
            this.Label_Text2.Anchor = AnchorStyles.Right;
            this.Label_Text2.BackColor = Color.Transparent;
            this.Label_Text2.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_Text2.ForeColor = Color.White;
            this.Label_Text2.Location = new Point(20, 122);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = RightToLeft.No;
            this.Label_Text2.Size = new Size(388, 30);
            this.Label_Text2.TabIndex = 40;
            this.Label_Text2.Text = "이용해 주셔서 감사합니다.";
            this.Label_Text2.TextAlign = ContentAlignment.MiddleLeft;
            this.Label_Text1.Anchor = AnchorStyles.Right;
            this.Label_Text1.BackColor = Color.Transparent;
            this.Label_Text1.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_Text1.ForeColor = Color.White;
            this.Label_Text1.Location = new Point(20, 89);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = RightToLeft.No;
            this.Label_Text1.Size = new Size(388, 30);
            this.Label_Text1.TabIndex = 39;
            this.Label_Text1.Text = "WELROZA 제거가 완료되었습니다.";
            this.Label_Text1.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.Label_Title);
            base.Controls.Add(this.Label_ConfirmButton);
            base.Controls.Add(this.Label_Text2);
            base.Controls.Add(this.Label_Text1);
            base.Name = "Remove_Step4";
            base.Size = new Size(598, 374);
            base.ResumeLayout(false);
        }
    }
}
