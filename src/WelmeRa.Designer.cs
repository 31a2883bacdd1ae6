namespace WelmeRa
{
    partial class WelmeRa
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelmeRa));
            this.Panel_TitleBar = new System.Windows.Forms.Panel();
            this.Label_Title = new System.Windows.Forms.Label();
            this.Panel_CloseButton = new System.Windows.Forms.Panel();
            this.Panel_BackGround = new System.Windows.Forms.Panel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Panel_TitleBar.SuspendLayout();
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
            this.Panel_TitleBar.Size = new System.Drawing.Size(598, 44);
            this.Panel_TitleBar.TabIndex = 26;
            this.Panel_TitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_TitleBar_MouseDown);
            this.Panel_TitleBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_TitleBar_MouseMove);
            this.Panel_TitleBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_TitleBar_MouseUp);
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
            this.Label_Title.Size = new System.Drawing.Size(242, 21);
            this.Label_Title.TabIndex = 7;
            this.Label_Title.Text = "WELMERA";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_CloseButton
            // 
            this.Panel_CloseButton.BackColor = System.Drawing.Color.Black;
            this.Panel_CloseButton.BackgroundImage = global::WelmeRa.Properties.Resources.Btn_Close_Off_32x32;
            this.Panel_CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Panel_CloseButton.Location = new System.Drawing.Point(560, 6);
            this.Panel_CloseButton.Name = "Panel_CloseButton";
            this.Panel_CloseButton.Size = new System.Drawing.Size(32, 32);
            this.Panel_CloseButton.TabIndex = 2;
            this.Panel_CloseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_CloseButton_MouseDown);
            this.Panel_CloseButton.MouseEnter += new System.EventHandler(this.Panel_CloseButton_MouseEnter);
            this.Panel_CloseButton.MouseLeave += new System.EventHandler(this.Panel_CloseButton_MouseLeave);
            this.Panel_CloseButton.MouseHover += new System.EventHandler(this.Panel_CloseButton_MouseHover);
            // 
            // Panel_BackGround
            // 
            this.Panel_BackGround.BackColor = System.Drawing.Color.Transparent;
            this.Panel_BackGround.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_BackGround.Location = new System.Drawing.Point(0, 0);
            this.Panel_BackGround.Name = "Panel_BackGround";
            this.Panel_BackGround.Size = new System.Drawing.Size(600, 420);
            this.Panel_BackGround.TabIndex = 27;
            // 
            // WelmeRa
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(24)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.Panel_TitleBar);
            this.Controls.Add(this.Panel_BackGround);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WelmeRa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WELMERA";
            this.Panel_TitleBar.ResumeLayout(false);
            this.Panel_TitleBar.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel Panel_TitleBar;
        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Panel_CloseButton;
        private System.Windows.Forms.Panel Panel_BackGround;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
