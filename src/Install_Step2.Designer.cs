namespace WelmeRa
{
    partial class Install_Step2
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Label_Title = new System.Windows.Forms.Label();
            this.Label_Text2 = new System.Windows.Forms.Label();
            this.Label_Text1 = new System.Windows.Forms.Label();
            this.Label_ConfirmButton = new System.Windows.Forms.Label();
            this.Label_CloseButton = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.TextBox_InstallPath = new System.Windows.Forms.TextBox();
            this.Label_ChangePath = new System.Windows.Forms.Label();
            this.Label_InstallSize = new System.Windows.Forms.Label();
            this.Label_DriveCapacity = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Label_Warning = new System.Windows.Forms.Label();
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
            this.Label_Title.TabIndex = 36;
            this.Label_Title.Text = "WELROZA 설치 준비";
            this.Label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Text2
            // 
            this.Label_Text2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text2.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text2.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text2.ForeColor = System.Drawing.Color.White;
            this.Label_Text2.Location = new System.Drawing.Point(20, 142);
            this.Label_Text2.Name = "Label_Text2";
            this.Label_Text2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text2.Size = new System.Drawing.Size(120, 30);
            this.Label_Text2.TabIndex = 35;
            this.Label_Text2.Text = "여유 디스크 공간";
            this.Label_Text2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Text1
            // 
            this.Label_Text1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Text1.BackColor = System.Drawing.Color.Transparent;
            this.Label_Text1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Text1.ForeColor = System.Drawing.Color.White;
            this.Label_Text1.Location = new System.Drawing.Point(20, 112);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Text1.Size = new System.Drawing.Size(120, 30);
            this.Label_Text1.TabIndex = 34;
            this.Label_Text1.Text = "필요 디스크 공간";
            this.Label_Text1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.Label_ConfirmButton.TabIndex = 44;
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
            this.Label_CloseButton.TabIndex = 43;
            this.Label_CloseButton.Text = "취소";
            this.Label_CloseButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CloseButton.Click += new System.EventHandler(this.Label_CloseButton_Click);
            this.Label_CloseButton.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_CloseButton.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.DimGray;
            this.panel2.Location = new System.Drawing.Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(558, 1);
            this.panel2.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 201);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(558, 30);
            this.label1.TabIndex = 45;
            this.label1.Text = "설치 위치";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TextBox_InstallPath
            // 
            this.TextBox_InstallPath.BackColor = System.Drawing.Color.Black;
            this.TextBox_InstallPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextBox_InstallPath.Font = new System.Drawing.Font("맑은 고딕", 10F);
            this.TextBox_InstallPath.ForeColor = System.Drawing.Color.White;
            this.TextBox_InstallPath.Location = new System.Drawing.Point(20, 234);
            this.TextBox_InstallPath.Name = "TextBox_InstallPath";
            this.TextBox_InstallPath.Size = new System.Drawing.Size(489, 25);
            this.TextBox_InstallPath.TabIndex = 46;
            this.TextBox_InstallPath.TextChanged += new System.EventHandler(this.TextBox_InstallPath_TextChanged);
            // 
            // Label_ChangePath
            // 
            this.Label_ChangePath.BackColor = System.Drawing.Color.LightGray;
            this.Label_ChangePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Label_ChangePath.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_ChangePath.ForeColor = System.Drawing.Color.Black;
            this.Label_ChangePath.Location = new System.Drawing.Point(518, 234);
            this.Label_ChangePath.Name = "Label_ChangePath";
            this.Label_ChangePath.Size = new System.Drawing.Size(60, 25);
            this.Label_ChangePath.TabIndex = 47;
            this.Label_ChangePath.Text = "변경";
            this.Label_ChangePath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_ChangePath.Click += new System.EventHandler(this.Label_ChangePath_Click);
            this.Label_ChangePath.MouseEnter += new System.EventHandler(this.Label_Button_MouseEnter);
            this.Label_ChangePath.MouseLeave += new System.EventHandler(this.Label_Button_MouseLeave);
            // 
            // Label_InstallSize
            // 
            this.Label_InstallSize.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_InstallSize.BackColor = System.Drawing.Color.Transparent;
            this.Label_InstallSize.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_InstallSize.ForeColor = System.Drawing.Color.White;
            this.Label_InstallSize.Location = new System.Drawing.Point(146, 112);
            this.Label_InstallSize.Name = "Label_InstallSize";
            this.Label_InstallSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_InstallSize.Size = new System.Drawing.Size(160, 30);
            this.Label_InstallSize.TabIndex = 48;
            this.Label_InstallSize.Text = "33.33 MB";
            this.Label_InstallSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_DriveCapacity
            // 
            this.Label_DriveCapacity.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_DriveCapacity.BackColor = System.Drawing.Color.Transparent;
            this.Label_DriveCapacity.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_DriveCapacity.ForeColor = System.Drawing.Color.White;
            this.Label_DriveCapacity.Location = new System.Drawing.Point(146, 142);
            this.Label_DriveCapacity.Name = "Label_DriveCapacity";
            this.Label_DriveCapacity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_DriveCapacity.Size = new System.Drawing.Size(160, 30);
            this.Label_DriveCapacity.TabIndex = 49;
            this.Label_DriveCapacity.Text = "55.55 GB";
            this.Label_DriveCapacity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.label5.TabIndex = 50;
            this.label5.Text = "'다음' 버튼을 클릭하면 아래 지정된 설치 위치에 설치를 진행합니다.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label_Warning
            // 
            this.Label_Warning.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Label_Warning.AutoSize = true;
            this.Label_Warning.BackColor = System.Drawing.Color.Transparent;
            this.Label_Warning.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Label_Warning.ForeColor = System.Drawing.Color.Red;
            this.Label_Warning.Location = new System.Drawing.Point(20, 172);
            this.Label_Warning.Name = "Label_Warning";
            this.Label_Warning.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label_Warning.Size = new System.Drawing.Size(374, 17);
            this.Label_Warning.TabIndex = 51;
            this.Label_Warning.Text = "디스크 공간이 부족합니다. 충분한 여유 공간을 확보해 주세요.";
            this.Label_Warning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_Warning.Visible = false;
            // 
            // Install_Step2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Label_Warning);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Label_DriveCapacity);
            this.Controls.Add(this.Label_InstallSize);
            this.Controls.Add(this.Label_ChangePath);
            this.Controls.Add(this.TextBox_InstallPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Label_ConfirmButton);
            this.Controls.Add(this.Label_CloseButton);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Label_Title);
            this.Controls.Add(this.Label_Text2);
            this.Controls.Add(this.Label_Text1);
            this.Name = "Install_Step2";
            this.Size = new System.Drawing.Size(598, 374);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Label Label_Text2;
        private System.Windows.Forms.Label Label_Text1;
        private System.Windows.Forms.Label Label_ConfirmButton;
        private System.Windows.Forms.Label Label_CloseButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TextBox_InstallPath;
        private System.Windows.Forms.Label Label_ChangePath;
        private System.Windows.Forms.Label Label_InstallSize;
        private System.Windows.Forms.Label Label_DriveCapacity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Label_Warning;
    }
}
