/*
 * Shows the last installer page. A left click on the confirm label creates the chosen shortcuts
 * and asks the main form to exit. Shortcuts are made only after SetInstallSuccess, with their
 * target rebuilt from the install path in the current user's launcher registry key. SetFailMessage
 * and SetCancelMessage replace the page text for the other outcomes.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace WelmeRa
{
    public partial class Install_Step4 : UserControl
    {
        private readonly MainFormEventDelegate MainFormEvent;
        /// <summary>
        /// Stays false on the fail and cancel pages, so the confirm click then only exits.
        /// </summary>
        private bool IsInstallSuccess;
        public Install_Step4(MainFormEventDelegate _EventDelegate)
        {
            InitializeComponent();

            MainFormEvent = _EventDelegate;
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
            if (e is MouseEventArgs me)
            {
                if (me.Button == MouseButtons.Left)
                {
                    // Shortcuts are created before EXIT is raised, so they exist before the
                    // application closes.
                    CreateShortcut();
                    MainFormEvent(CommonEnum.MAINFORM_EVENT.EXIT);
                }
            }
        }
        public void SetInstallSuccess()
        {
            this.IsInstallSuccess = true;
        }
        public void CreateShortcut()
        {
            if (!IsInstallSuccess)
                return;

            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath))
            {
                if (registryKey != null)
                {
                    // If the value is missing, the earlier CommonValue.LauncherInstallPath is
                    // kept, such as one set by Program.CheckInstallation.
                    object oInstallPath = registryKey.GetValue(CommonValue.RegInstallPathKey);
                    if (oInstallPath != null)
                    {
                        CommonValue.LauncherInstallPath = Convert.ToString(oInstallPath);
                    }

                    registryKey.Dispose();

                    string LauncherTargetPath = CommonValue.LauncherInstallPath + "\\WELROZA.exe";

                    // 바탕화면 바로가기 생성
                    if (CheckBox_MakeDesktopLink.Checked)
                    {
                        string strDTPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "WELROZA.lnk");
                        CommonFunction.CreateShortcut(LauncherTargetPath, strDTPath);
                    }

                    // 시작 메뉴 바로가기 생성
                    if (CheckBox_MakeStartLink.Checked)
                    {
                        // The shortcut goes into the Programs subfolder of the current user's
                        // Start menu.
                        string strSTPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", "WELROZA.lnk");
                        CommonFunction.CreateShortcut(LauncherTargetPath, strSTPath);
                    }
                }
            }
        }
        public void SetFailMessage()
        {
            Label_Text1.Text = "설치 작업이 실패하였습니다.";
            // The second line is cleared so the success wording does not remain under a fail or
            // cancel message.
            Label_Text2.Text = "";
        }
        public void SetCancelMessage()
        {
            Label_Text1.Text = "설치 작업이 취소되었습니다.";
            Label_Text2.Text = "";
        }
    }
}
