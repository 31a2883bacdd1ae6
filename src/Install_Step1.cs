/*
 * Shows the licence-agreement page of the install flow. The constructor builds the controls, then
 * downloads the licence text from a path joined from three CommonValue parts and shows it in a
 * read-only box. A left click on 동의함 asks the main form, through the delegate it was given, to
 * switch to install step 2; a left click on 취소 asks it to exit. If the download throws, an error
 * box appears and 동의함 is disabled, so this page cannot lead on to step 2.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace WelmeRa
{
    public class Install_Step1 : UserControl
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Label Label_Text2;
        private System.Windows.Forms.Label Label_Text1;
        private System.Windows.Forms.RichTextBox RichTextBox_LicenseContents;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label Label_ConfirmButton;
        private System.Windows.Forms.Label Label_CloseButton;

        private readonly MainFormEventDelegate MainFormEvent;

        /// <summary>
        /// InitializeComponent has to run first, because SetEULA writes into
        /// RichTextBox_LicenseContents and may disable Label_ConfirmButton. The download runs
        /// synchronously here, so construction waits for it to finish or fail.
        /// </summary>
        public Install_Step1(MainFormEventDelegate _EventDelegate)
        {
            InitializeComponent();

            MainFormEvent = _EventDelegate;

            SetEULA(CommonValue.CDNRootPath + CommonValue.LauncherFolderPath + CommonValue.EULAFilePath);
        }

        #region Event
        private void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseEnter(sender, e);
        }

        private void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseLeave(sender,e);
        }

        private void Label_ConfirmButton_Click(object sender, EventArgs e)
        {
            // The cast yields null for a Click raised without mouse data, so only a real
            // left-button click advances. Any other button does nothing.
            MouseEventArgs m = e as MouseEventArgs;

            if (m != null && m.Button == MouseButtons.Left)
            {
                MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL2);
            }
        }

        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = e as MouseEventArgs;

            if (m != null && m.Button == MouseButtons.Left)
            {
                MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }
        #endregion
        /// <summary>
        /// DownloadString blocks the calling UI thread. On success the whole response replaces the
        /// box text. On any exception the box keeps the empty text set by InitializeComponent.
        /// </summary>
        private void SetEULA(string _EULAFilePath)
        {
            string EULAFileContents;

            using (WebClient webClient = new WebClient())
            {
                try
                {
                    EULAFileContents = webClient.DownloadString(_EULAFilePath);
                }
                catch (Exception e)
                {
                    // Without the licence text there is nothing to agree to, so 동의함 stays off.
                    MessageBox.Show("EULA 파일 다운로드에 실패하였습니다. 오류 메시지: " + e.Message);
                    Label_ConfirmButton.Enabled = false;
                    return;
                }
            }
            
            RichTextBox_LicenseContents.Text = EULAFileContents;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_Text2 = new System.Windows.Forms.Label();
            this.Label_Text1 = new System.Windows.Forms.Label();
            this.RichTextBox_LicenseContents = new System.Windows.Forms.RichTextBox();
            this.panel2 = new Panel();
            this.Label_ConfirmButton = new System.Windows.Forms.Label();
            this.Label_CloseButton = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            this.Label_Title.TabIndex = 33;
            this.Label_Title.Text = "WELROZA 최종 사용자 사용권 계약";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Label_Text2.TabIndex = 32;
            this.Label_Text2.Text = "하단의 계약 내용을 확인 후 동의해주시면 설치가 계속 진행됩니다.";
            this.Label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Label_Text1.TabIndex = 31;
            this.Label_Text1.Text = "WELROZA 설치를 위해 최종 사용자 사용권 계약에 대한 동의가 필요합니다.";
            this.Label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RichTextBox_LicenseContents
            // 
            this.RichTextBox_LicenseContents.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.RichTextBox_LicenseContents.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox_LicenseContents.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.RichTextBox_LicenseContents.ForeColor = System.Drawing.Color.White;
            this.RichTextBox_LicenseContents.Location = new System.Drawing.Point(20, 107);
            this.RichTextBox_LicenseContents.Name = "RichTextBox_LicenseContents";
            this.RichTextBox_LicenseContents.ReadOnly = true;
            this.RichTextBox_LicenseContents.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.RichTextBox_LicenseContents.Size = new System.Drawing.Size(558, 191);
            this.RichTextBox_LicenseContents.TabIndex = 34;
            this.RichTextBox_LicenseContents.Text = "";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 1);
            this.panel2.TabIndex = 39;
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
            this.Label_ConfirmButton.TabIndex = 41;
            this.Label_ConfirmButton.Text = "동의함";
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
            this.Label_CloseButton.TabIndex = 40;
            this.Label_CloseButton.Text = "취소";
            this.Label_CloseButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CloseButton.Click += new System.EventHandler(this.Label_CloseButton_Click);
            this.Label_CloseButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_CloseButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // Install_Step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Label_ConfirmButton);
            this.Controls.Add(this.Label_CloseButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.RichTextBox_LicenseContents);
            this.Controls.Add(this.Label_Title);
            this.Controls.Add(this.Label_Text2);
            this.Controls.Add(this.Label_Text1);
            this.Name = "Install_Step1";
            this.Size = new System.Drawing.Size(598, 374);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
