/*
 * First screen of the removal flow. It shows a notice and passes the user's choice to the host
 * through a delegate instead of acting itself: it requests CHANGESTEP_REMOVE2 for the next-step
 * label and EXIT for the cancel label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelmeRa
{
    public class Remove_Step1 : UserControl
    {
        /// <summary>
        /// Set once in the constructor. A null delegate would throw on the first left click.
        /// </summary>
        private readonly MainFormEventDelegate MainFormEvent;

        private IContainer components;
        private Panel panel2;
        private Label Label_Title;
        private Label Label_Text3;
        private Label Label_ConfirmButton;
        private Label Label_CloseButton;
        private Label Label_Text2;
        private Label Label_Text1;

        public Remove_Step1(MainFormEventDelegate _EventDelegate)
        {
            InitializeComponent();

            MainFormEvent = _EventDelegate;
        }

        #region Label, Button Event
        private void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            //  CommonFunction.Label_Button_MouseEnter
            CommonFunction.Label_Button_MouseEnter(sender, e);
        }

        private void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            //  CommonFunction.Label_Button_MouseLeave
            CommonFunction.Label_Button_MouseLeave(sender, e);
        }
        #endregion

        #region Button Click Event
        private void Label_ConfirmButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs _e = e as MouseEventArgs;

            // Only a left mouse click proceeds; a Click raised without MouseEventArgs is ignored.
            if (_e != null && _e.Button == MouseButtons.Left)
            {
                //  Remove_Step2 화면으로 변경
                MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE2);
            }
        }

        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs _e = e as MouseEventArgs;

            if (_e != null && _e.Button == MouseButtons.Left)
            {
                // The host decides what EXIT does; this control only reports it.
                MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }
        #endregion

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// panel2 is a one-pixel gray rule at y 311 that separates the text from the buttons at y
        /// 330.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_Text3 = new System.Windows.Forms.Label();
            this.Label_ConfirmButton = new System.Windows.Forms.Label();
            this.Label_CloseButton = new System.Windows.Forms.Label();
            this.Label_Text2 = new System.Windows.Forms.Label();
            this.Label_Text1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 1);
            this.panel2.TabIndex = 45;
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
            this.Label_Title.Size = new System.Drawing.Size(388, 30);
            this.Label_Title.TabIndex = 44;
            this.Label_Title.Text = "WELROZA 제거";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Text3
            // 
            this.Label_Text3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text3.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text3.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text3.ForeColor = System.Drawing.Color.White;
            this.Label_Text3.Location = new System.Drawing.Point(20, 155);
            this.Label_Text3.Name = "Label_Text3";
            this.Label_Text3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text3.Size = new System.Drawing.Size(388, 30);
            this.Label_Text3.TabIndex = 43;
            this.Label_Text3.Text = "계속하시려면 '다음' 버튼을 클릭해 주세요.";
            this.Label_Text3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_ConfirmButton
            // 
            this.Label_ConfirmButton.BackColor = System.Drawing.Color.LightGray;
            this.Label_ConfirmButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_ConfirmButton.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_ConfirmButton.ForeColor = System.Drawing.Color.Black;
            this.Label_ConfirmButton.Location = new System.Drawing.Point(398, 330);
            this.Label_ConfirmButton.Name = "Label_ConfirmButton";
            this.Label_ConfirmButton.Size = new System.Drawing.Size(85, 24);
            this.Label_ConfirmButton.TabIndex = 42;
            this.Label_ConfirmButton.Text = "다음";
            this.Label_ConfirmButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_ConfirmButton.Click += new System.EventHandler(this.Label_ConfirmButton_Click);
            this.Label_ConfirmButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_ConfirmButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // Label_CloseButton
            // 
            this.Label_CloseButton.BackColor = System.Drawing.Color.LightGray;
            this.Label_CloseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_CloseButton.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_CloseButton.ForeColor = System.Drawing.Color.Black;
            this.Label_CloseButton.Location = new System.Drawing.Point(493, 330);
            this.Label_CloseButton.Name = "Label_CloseButton";
            this.Label_CloseButton.Size = new System.Drawing.Size(85, 24);
            this.Label_CloseButton.TabIndex = 41;
            this.Label_CloseButton.Text = "취소";
            this.Label_CloseButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CloseButton.Click += new System.EventHandler(this.Label_CloseButton_Click);
            this.Label_CloseButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_CloseButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // Label_Text2
            // 
            this.Label_Text2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text2.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text2.ForeColor = System.Drawing.Color.White;
            this.Label_Text2.Location = new System.Drawing.Point(20, 122);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text2.Size = new System.Drawing.Size(388, 30);
            this.Label_Text2.TabIndex = 40;
            this.Label_Text2.Text = "원활한 파일 삭제를 위해 프로그램을 종료해 주시기 바랍니다.";
            this.Label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Text1
            // 
            this.Label_Text1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text1.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text1.ForeColor = System.Drawing.Color.White;
            this.Label_Text1.Location = new System.Drawing.Point(20, 89);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text1.Size = new System.Drawing.Size(388, 30);
            this.Label_Text1.TabIndex = 39;
            this.Label_Text1.Text = "WELROZA 클라이언트 제거를 시작합니다.";
            this.Label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Remove_Step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Label_Title);
            this.Controls.Add(this.Label_Text3);
            this.Controls.Add(this.Label_ConfirmButton);
            this.Controls.Add(this.Label_CloseButton);
            this.Controls.Add(this.Label_Text2);
            this.Controls.Add(this.Label_Text1);
            this.Name = "Remove_Step1";
            this.Size = new System.Drawing.Size(598, 374);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
