/*
 * Borderless modal prompt that reports its choice through DialogResult. The confirm label sets OK,
 * while the close label and the title-bar close panel both set Cancel, and each then closes the
 * form. The label buttons share their hover colouring from CommonFunction, and the title-bar panel
 * swaps its own images on enter and leave.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace WelmeRa
{
    public class AlertForm : Form
    {
        private IContainer components;
        private Panel Panel_TitleBar;
        private Label Label_Title;
        private Panel Panel_CloseButton;
        private Label Label_ConfirmButton;
        private Label Label_CloseButton;
        private Label Label_Text2;
        private Label Label_Text1;
        private Panel Panel_BackGround;
        /// <summary>
        /// Created with the components container, so disposing components in Dispose also disposes
        /// this tooltip.
        /// </summary>
        private ToolTip ToolTip;

        public AlertForm()
        {
            InitializeComponent();
        }

        private void Panel_CloseButton_MouseDown(object sender, MouseEventArgs e)
        {
            //  왼쪽 마우스 클릭일 때,
            if (e.Button == MouseButtons.Left)
            {
                CloseButtonEvent();
            }
        }

        private void Panel_CloseButton_MouseEnter(object sender, EventArgs e)
        {
            Panel_CloseButton.BackgroundImage = Properties.Resources.Btn_Close_On_32x32;
        }

        private void Panel_CloseButton_MouseHover(object sender, EventArgs e)
        {
            // Calling this on every hover only replaces the text for the same control; it does not
            // stack tooltips.
            ToolTip.SetToolTip(Panel_CloseButton, "닫기");
        }

        private void Panel_CloseButton_MouseLeave(object sender, EventArgs e)
        {
            Panel_CloseButton.BackgroundImage = Properties.Resources.Btn_Close_Off_32x32;
        }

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

        private void Label_ConfirmButton_Click(object sender, EventArgs e)
        {
            // Label clicks made with the mouse carry MouseEventArgs, so a Click raised without
            // them does nothing here, and only the left button confirms.
            MouseEventArgs _e = e as MouseEventArgs;

            if (_e != null && _e.Button == MouseButtons.Left)
            {
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs _e = e as MouseEventArgs;

            if (_e != null && _e.Button == MouseButtons.Left)
            {
                CloseButtonEvent();
            }
        }

        private void CloseButtonEvent()
        {
            // Both cancel paths go through here, so the title-bar panel and the close label always
            // give the caller the same Cancel result.
            DialogResult = DialogResult.Cancel;

            Close();
        }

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
        /// Only Label_CloseButton is placed inside Panel_BackGround; the confirm label and both
        /// text labels sit directly on the form, and the form has no border of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_TitleBar = new System.Windows.Forms.Panel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_CloseButton = new System.Windows.Forms.Panel();
            this.Label_ConfirmButton = new System.Windows.Forms.Label();
            this.Label_CloseButton = new System.Windows.Forms.Label();
            this.Label_Text2 = new System.Windows.Forms.Label();
            this.Label_Text1 = new System.Windows.Forms.Label();
            this.Panel_BackGround = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_TitleBar.SuspendLayout();
            this.Panel_BackGround.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_TitleBar
            // 
            this.Panel_TitleBar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Panel_TitleBar.BackColor = System.Drawing.Color.Black;
            this.Panel_TitleBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_TitleBar.Controls.Add(this.Label_Title);
            this.Panel_TitleBar.Controls.Add(this.Panel_CloseButton);
            this.Panel_TitleBar.Location = new System.Drawing.Point(1, 1);
            this.Panel_TitleBar.Name = "Panel_TitleBar";
            this.Panel_TitleBar.Size = new System.Drawing.Size(358, 44);
            this.Panel_TitleBar.TabIndex = 20;
            // 
            // Label_Title
            // 
            this.Label_Title.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Title.AutoSize = true;
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Title.ForeColor = System.Drawing.Color.White;
            this.Label_Title.Location = new System.Drawing.Point(8, 11);
            this.Label_Title.Name = "Label_Title";
            this.Label_Title.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Title.Size = new System.Drawing.Size(42, 21);
            this.Label_Title.TabIndex = 7;
            this.Label_Title.Text = "알림";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_CloseButton
            // 
            this.Panel_CloseButton.BackColor = System.Drawing.Color.Black;
            this.Panel_CloseButton.BackgroundImage = global::WelmeRa.Properties.Resources.Btn_Close_Off_32x32;
            this.Panel_CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_CloseButton.Location = new System.Drawing.Point(321, 6);
            this.Panel_CloseButton.Name = "Panel_CloseButton";
            this.Panel_CloseButton.Size = new System.Drawing.Size(32, 32);
            this.Panel_CloseButton.TabIndex = 2;
            this.Panel_CloseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_CloseButton_MouseDown);
            this.Panel_CloseButton.MouseEnter += new System.EventHandler(this.Panel_CloseButton_MouseEnter);
            this.Panel_CloseButton.MouseLeave += new System.EventHandler(this.Panel_CloseButton_MouseLeave);
            this.Panel_CloseButton.MouseHover += new System.EventHandler(this.Panel_CloseButton_MouseHover);
            // 
            // Label_ConfirmButton
            // 
            this.Label_ConfirmButton.BackColor = System.Drawing.Color.LightGray;
            this.Label_ConfirmButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_ConfirmButton.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_ConfirmButton.ForeColor = System.Drawing.Color.Black;
            this.Label_ConfirmButton.Location = new System.Drawing.Point(110, 166);
            this.Label_ConfirmButton.Name = "Label_ConfirmButton";
            this.Label_ConfirmButton.Size = new System.Drawing.Size(60, 28);
            this.Label_ConfirmButton.TabIndex = 24;
            this.Label_ConfirmButton.Text = "중단";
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
            this.Label_CloseButton.Location = new System.Drawing.Point(190, 165);
            this.Label_CloseButton.Name = "Label_CloseButton";
            this.Label_CloseButton.Size = new System.Drawing.Size(60, 28);
            this.Label_CloseButton.TabIndex = 23;
            this.Label_CloseButton.Text = "닫기";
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
            this.Label_Text2.Location = new System.Drawing.Point(6, 108);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text2.Size = new System.Drawing.Size(348, 30);
            this.Label_Text2.TabIndex = 22;
            this.Label_Text2.Text = "중단하시겠습니까?";
            this.Label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label_Text1
            // 
            this.Label_Text1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text1.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text1.ForeColor = System.Drawing.Color.White;
            this.Label_Text1.Location = new System.Drawing.Point(6, 75);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text1.Size = new System.Drawing.Size(348, 30);
            this.Label_Text1.TabIndex = 21;
            this.Label_Text1.Text = "작업이 진행 중입니다.";
            this.Label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_BackGround
            // 
            this.Panel_BackGround.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BackGround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_BackGround.Controls.Add(this.Label_CloseButton);
            this.Panel_BackGround.Location = new System.Drawing.Point(0, 0);
            this.Panel_BackGround.Name = "Panel_BackGround";
            this.Panel_BackGround.Size = new System.Drawing.Size(360, 220);
            this.Panel_BackGround.TabIndex = 25;
            // 
            // AlertForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(360, 220);
            this.Controls.Add(this.Panel_TitleBar);
            this.Controls.Add(this.Label_ConfirmButton);
            this.Controls.Add(this.Label_Text2);
            this.Controls.Add(this.Label_Text1);
            this.Controls.Add(this.Panel_BackGround);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AlertForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alert";
            this.Panel_TitleBar.ResumeLayout(false);
            this.Panel_TitleBar.PerformLayout();
            this.Panel_BackGround.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
