/*
 * Confirmation page shown before removal: the folder passed to the constructor is shown in a
 * disabled text box, and two label buttons decide what happens next. A left click on the confirm
 * label sends CHANGESTEP_REMOVE3 with that folder to the main form's delegate. A left click on the
 * close label sends EXIT. Hover styling for both labels comes from CommonFunction.
 */
namespace WelmeRa
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Remove_Step2 : UserControl
    {
        /// <summary>
        /// The main form's callback and the only way this page reports a choice; set once in the
        /// constructor.
        /// </summary>
        private readonly MainFormEventDelegate MainFormEvent;
        private IContainer components;
        private Panel panel2;
        private TextBox TextBox_InstallPath;
        private Label Label_Text2;
        private Label Label_Title;
        private Label Label_ConfirmButton;
        private Label Label_CloseButton;
        private Label Label_Text1;

        public Remove_Step2(MainFormEventDelegate _EventDelegate, string InstallPath)
        {
            this.InitializeComponent();
            this.MainFormEvent = _EventDelegate;
            // The text box is disabled, so the user cannot edit this value, and it is exactly what
            // the confirm click forwards.
            this.TextBox_InstallPath.Text = InstallPath;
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
            // Only a left mouse click counts; any click whose args are not MouseEventArgs, or that
            // uses another button, does nothing.
            if (e is MouseEventArgs args && args.Button == MouseButtons.Left)
            {
                this.MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE3, this.TextBox_InstallPath.Text);
            }
        }

        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            if (e is MouseEventArgs args && (args.Button == MouseButtons.Left))
            {
                this.MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both label buttons share the same MouseEnter and MouseLeave handlers, so hover styling
        /// lives in one place.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new Panel();
            this.TextBox_InstallPath = new TextBox();
            this.Label_Text2 = new Label();
            this.Label_Title = new Label();
            this.Label_ConfirmButton = new Label();
            this.Label_CloseButton = new Label();
            this.Label_Text1 = new Label();
            base.SuspendLayout();
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Location = new Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(558, 1);
            this.panel2.TabIndex = 44;
            this.TextBox_InstallPath.BackColor = Color.Black;
            this.TextBox_InstallPath.BorderStyle = BorderStyle.FixedSingle;
            this.TextBox_InstallPath.Cursor = Cursors.Default;
            this.TextBox_InstallPath.Enabled = false;
            this.TextBox_InstallPath.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.TextBox_InstallPath.ForeColor = Color.White;
            this.TextBox_InstallPath.Location = new Point(20, 188);
            this.TextBox_InstallPath.Name = "TextBox_InstallPath";
            this.TextBox_InstallPath.Size = new Size(558, 25);
            this.TextBox_InstallPath.TabIndex = 43;
            this.TextBox_InstallPath.TabStop = false;
            this.Label_Text2.Anchor = AnchorStyles.Right;
            this.Label_Text2.BackColor = Color.Transparent;
            this.Label_Text2.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_Text2.ForeColor = Color.White;
            this.Label_Text2.Location = new Point(20, 155);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = RightToLeft.No;
            this.Label_Text2.Size = new Size(388, 30);
            this.Label_Text2.TabIndex = 42;
            this.Label_Text2.Text = "제거 대상";
            this.Label_Text2.TextAlign = ContentAlignment.MiddleLeft;
            this.Label_Title.Anchor = AnchorStyles.Right;
            this.Label_Title.BackColor = Color.Transparent;
            this.Label_Title.Font = new Font("맑은 고딕", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_Title.ForeColor = Color.White;
            this.Label_Title.Location = new Point(20, 12);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.RightToLeft = RightToLeft.No;
            this.Label_Title.Size = new Size(388, 30);
            this.Label_Title.TabIndex = 41;
            this.Label_Title.Text = "WELROZA 제거";
            this.Label_Title.TextAlign = ContentAlignment.MiddleLeft;
            this.Label_ConfirmButton.BackColor = Color.LightGray;
            this.Label_ConfirmButton.Cursor = Cursors.Hand;
            this.Label_ConfirmButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_ConfirmButton.ForeColor = Color.Black;
            this.Label_ConfirmButton.Location = new Point(398, 330);
            this.Label_ConfirmButton.Name = "Label_ConfirmButton";
            this.Label_ConfirmButton.Size = new Size(85, 24);
            this.Label_ConfirmButton.TabIndex = 40;
            this.Label_ConfirmButton.Text = "제거";
            this.Label_ConfirmButton.TextAlign = ContentAlignment.MiddleCenter;
            this.Label_ConfirmButton.Click += new EventHandler(this.Label_ConfirmButton_Click);
            this.Label_ConfirmButton.MouseEnter += new EventHandler(this.Label_Button_MouseEnter);
            this.Label_ConfirmButton.MouseLeave += new EventHandler(this.Label_Button_MouseLeave);
            this.Label_CloseButton.BackColor = Color.LightGray;
            this.Label_CloseButton.Cursor = Cursors.Hand;
            this.Label_CloseButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_CloseButton.ForeColor = Color.Black;
            this.Label_CloseButton.Location = new Point(493, 330);
            this.Label_CloseButton.Name = "Label_CloseButton";
            this.Label_CloseButton.Size = new Size(85, 24);
            this.Label_CloseButton.TabIndex = 39;
            this.Label_CloseButton.Text = "취소";
            this.Label_CloseButton.TextAlign = ContentAlignment.MiddleCenter;
            this.Label_CloseButton.Click += new EventHandler(this.Label_CloseButton_Click);
            this.Label_CloseButton.MouseEnter += new EventHandler(this.Label_Button_MouseEnter);
            this.Label_CloseButton.MouseLeave += new EventHandler(this.Label_Button_MouseLeave);
            this.Label_Text1.Anchor = AnchorStyles.Right;
            this.Label_Text1.BackColor = Color.Transparent;
            this.Label_Text1.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_Text1.ForeColor = Color.White;
            this.Label_Text1.Location = new Point(20, 89);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = RightToLeft.No;
            this.Label_Text1.Size = new Size(470, 30);
            this.Label_Text1.TabIndex = 38;
            this.Label_Text1.Text = "'제거' 버튼을 클릭하면 제거 대상의 모든 내용이 시스템에서 제거됩니다.";
            this.Label_Text1.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.TextBox_InstallPath);
            base.Controls.Add(this.Label_Text2);
            base.Controls.Add(this.Label_Title);
            base.Controls.Add(this.Label_ConfirmButton);
            base.Controls.Add(this.Label_CloseButton);
            base.Controls.Add(this.Label_Text1);
            base.Name = "Remove_Step2";
            base.Size = new Size(598, 374);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
