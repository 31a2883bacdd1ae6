/*
 * Entry point that picks the setup mode from the registry and starts the main form with it.
 * CheckInstallation treats a stored install path under the current user's launcher key as an
 * existing install. If the setup is running from that install folder, it starts a copy from the
 * temp folder with elevation and exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using Microsoft.Win32;

namespace WelmeRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            SETUPTYPE setupType = SETUPTYPE.INSTALL;
            // When an install path is found, the form opens in repair/remove mode instead of a
            // fresh install.
            if (CheckInstallation())
            {
                setupType = SETUPTYPE.SELECT_REPAIR_REMOVE;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new WelmeRa(setupType));
        }
        static bool CheckInstallation()
        {
            bool bInstalled = false;

            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath))
            {
                if (registryKey != null)
                {
                    object oInstallPath = registryKey.GetValue(CommonValue.RegInstallPathKey);
                    if (oInstallPath != null)
                    {
                        // The path is kept in CommonValue so later pages can use it.
                        CommonValue.LauncherInstallPath = Convert.ToString(oInstallPath);
                        bInstalled = true;
                    }

                    registryKey.Dispose();

                    string CurrentPath = AppDomain.CurrentDomain.BaseDirectory;
                    string InstallPath = CommonValue.LauncherInstallPath + "\\";
                    // The comparison is an exact, case-sensitive string match. BaseDirectory ends
                    // with a separator, so a stored "C:\Game" matches a run from "C:\Game\".
                    if(CurrentPath.Equals(InstallPath))
                    {
                        RestartSetup(InstallPath);
                    }
                }
            }

            return bInstalled;
        }
        private static void RestartSetup(string _InstallPath)
        {
            // 현재 실행 중인 Setup 파일의 경로
            string setupFilePath = AppDomain.CurrentDomain.BaseDirectory + AppDomain.CurrentDomain.FriendlyName;

            // 임시 경로 생성
            string tempDirectory = Path.Combine(Path.GetTempPath(), "Dragonfly");
            Directory.CreateDirectory(tempDirectory);

            // 설치 파일 임시 폴더로 복사
            string tempSetupPath = Path.Combine(tempDirectory, "WelmeRa.exe");
            // Overwrite is true, so a copy left by an earlier run is replaced.
            File.Copy(setupFilePath, tempSetupPath, true);

            // 임시 경로에서 Setup 프로그램 실행
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = tempSetupPath,
                Verb = "runas" // 관리자 권한으로 실행 (UAC 요청)
            };

            try
            {
                // Exit is reached only if Start succeeds; if Start throws, for example when the
                // elevation prompt is declined, the message is shown and this process continues.
                Process.Start(startInfo);
                // 현재 프로세스 종료
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                MessageBox.Show("WelmeRa 실행에 실패했습니다: " + ex.Message);
            }
        }
    }
}
