using System;
using System.Linq;
using System.Windows.Forms;

namespace WelmeRa
{
    public partial class Install_Step2 : UserControl
    {
        //===================================================================================================
        //=       Field Declaration

        //===================================================================================================
        //=       Private Field

        private readonly MainFormEventDelegate MainFormEvent;
        private double InstallSizeMB;
        private double DriveCapacity;

        //===================================================================================================
        //=       Method Declaration

        public Install_Step2(MainFormEventDelegate _EventDelegate)
        {
            InitializeComponent();
            MainFormEvent = _EventDelegate;

            // This runs after InitializeComponent, so setting the path text fires TextChanged and
            // fills in the free-space label and the warning state before the page is first shown.
            SetDefaultPath();
        }

        /// <summary>
        /// 버튼 위에 마우스 들어올 때 발생하는 메서드입니다.
        /// </summary>
        private void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseEnter(sender, e);
        }

        /// <summary>
        /// 버튼 위에 있던 마우스가 나갈 때 발생하는 메서드입니다.
        /// </summary>
        private void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseLeave(sender, e);
        }

        /// <summary>
        /// '변경' 버튼을 왼쪽 클릭했을 때 발생하는 이벤트에 바인딩할 메서드입니다.
        /// </summary>
        private void Label_ChangePath_Click(object sender, EventArgs e)
        {
            MouseEventArgs mArgs = e as MouseEventArgs;

            // Only a left click acts. Clicks without MouseEventArgs are ignored.
            if (mArgs != null && mArgs.Button == MouseButtons.Left)
            {
                FolderBrowserDialog dialog = new FolderBrowserDialog();

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    TextBox_InstallPath.Text = dialog.SelectedPath;

                    // A drive root such as "C:\" already ends in a backslash, so one is added only
                    // when it is missing.
                    if (!(dialog.SelectedPath.Last().Equals('\\')))
                    {
                        TextBox_InstallPath.Text += "\\";
                    }

                    TextBox_InstallPath.Text += "WelroZa";
                }
            }
        }

        /// <summary>
        /// '다음' 버튼을 왼쪽 클릭했을 때 발생하는 이벤트에 바인딩할 메서드입니다.
        /// </summary>
        private void Label_ConfirmButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs mArgs = e as MouseEventArgs;

            if (mArgs != null && mArgs.Button == MouseButtons.Left)
            {
                //Main.cs에서 구현한 이벤트를 호출합니다.
                MainFormEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL3, TextBox_InstallPath.Text);
            }
        }

        /// <summary>
        /// '취소' 버튼을 왼쪽 클릭했을 때 발생하는 이벤트에 바인딩할 메서드입니다.
        /// </summary>
        private void Label_CloseButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs mArgs = e as MouseEventArgs;

            if (mArgs != null && mArgs.Button == MouseButtons.Left)
            {
                //Main.cs에서 구현한 이벤트를 호출합니다.
                MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
            }
        }

        /// <summary>
        /// 설치 경로의 기본값을 설정합니다.
        /// </summary>
        private void SetDefaultPath()
        {
            // This throws if the attribute is missing or is not a number, and that aborts the
            // constructor.
            InstallSizeMB = Convert.ToDouble(CommonValue.LauncherVersionXML.DocumentElement.Attributes["InstallSizeMB"].Value);
            Label_InstallSize.Text = Convert.ToString(InstallSizeMB) + " MB";

            string ProgramFilesPath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
            TextBox_InstallPath.Text = ProgramFilesPath + "\\Dragonfly\\WelroZa";
        }

        /// <summary>
        /// 사용자가 설치 경로를 변경했을 때 발생하는 이벤트에 바인딩할 메서드입니다.
        /// </summary>
        private void TextBox_InstallPath_TextChanged(object sender, EventArgs e)
        {
            // An empty box, or a path whose drive can't be read, turns 다음 off until a path is
            // checked.
            if (TextBox_InstallPath.Text.Length == 0)
            {
                Label_ConfirmButton.Enabled = false;
                return;
            }

            try
            {
                // A partial or relative path can give an empty or invalid root, which throws here.
                System.IO.DriveInfo info = new System.IO.DriveInfo(System.IO.Path.GetPathRoot(TextBox_InstallPath.Text));

                if (info.IsReady)
                {
                    // 1_073_741_824 is 1024³, so bytes become binary GB. The value is rounded to
                    // two places before the check, so the test uses the figure the user sees.
                    DriveCapacity = info.AvailableFreeSpace / 1_073_741_824d;
                    DriveCapacity = Math.Round(DriveCapacity, 2);
                    Label_DriveCapacity.Text = Convert.ToString(DriveCapacity) + " GB";

                    // Free space is in GB and the install size in MB, so the GB figure is scaled
                    // back by 1024 and 1024 MB of headroom is added. A 300 MB install on 1.2 GB
                    // free compares 1324 against 1228.8 and is blocked.
                    if (InstallSizeMB + 1024 > DriveCapacity * 1024)
                    {
                        Label_Warning.Visible = true;
                        Label_ConfirmButton.Enabled = false;
                    }
                    else
                    {
                        Label_Warning.Visible = false;
                        Label_ConfirmButton.Enabled = true;
                    }
                }
                else
                {
                    Console.WriteLine("디스크가 준비되지 않았습니다.");
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine("에러: " + Ex.Message);
                Label_ConfirmButton.Enabled = false;
            }
        }
    }
}
