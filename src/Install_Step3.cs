/*
 * Runs the install step's downloads on a background thread. Initialize stores the target folder
 * and totals the FileCount attributes of the two version XML documents, and ThreadStart then
 * launches RunInstall. RunInstall walks each child node of both documents and hands the server
 * path and file name to RunProcess, which downloads the file into the install folder and moves the
 * progress bar through ProgressBarEvent. After the last file it writes registry values and reports
 * success through the thread delegate. A failed download reports failure instead, and a cancel
 * from ThreadStop makes the loop return without reporting either result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Microsoft.Win32;

namespace WelmeRa
{
    public partial class Install_Step3 : UserControl
    {
        /// <summary>
        /// MainFormEvent is raised on the UI thread by the cancel click; MainFormThreadEvent is
        /// raised from the worker thread to report the final result.
        /// </summary>
        private readonly MainFormEventDelegate MainFormEvent;
        private readonly MainFormEventDelegate MainFormThreadEvent;

        private readonly int ProgressBarMaximumWidth;
        private Thread ProgressThread;
        private CancellationTokenSource CancelToken;
        /// <summary>
        /// True from ThreadStart until ThreadStop clears it; IsThreadRun reports this flag rather
        /// than the thread's own state.
        /// </summary>
        private bool ThreadRunningState;

        private string InstallPath;
        private int ProgressCounter;
        private int ProgressMaxCount;

        public Install_Step3(MainFormEventDelegate _EventDelegate, MainFormEventDelegate _ThreadEventDelegate)
        {
            InitializeComponent();
            
            MainFormEvent = _EventDelegate;
            MainFormThreadEvent = _ThreadEventDelegate;
            // The designer width (552 px) is captured here as the 100% width, because
            // ProgressBarEvent later resizes the panel and its current width no longer holds the
            // full value.
            ProgressBarMaximumWidth = Panel_ProgressBar.Width;
        }
        private void Label_Button_MouseEnter(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseEnter(sender, e);
        }
        private void Label_Button_MouseLeave(object sender, EventArgs e)
        {
            CommonFunction.Label_Button_MouseLeave(sender, e);
        }
        private void Label_CancelButton_Click(object sender, EventArgs e)
        {
            // Only a left mouse click reaches the main form, which then handles the stop request
            // through the event.
            if (e is MouseEventArgs me)
            {
                if (me.Button == MouseButtons.Left)
                {
                    MainFormEvent(CommonEnum.MAINFORM_EVENT.STOPTHREAD_INSTALL);
                }
            }
        }
        public void Initialize(string _InstallPath)
        {
            InstallPath = _InstallPath;

            ProgressCounter = 0;
            // Initialize must run before ThreadStart, since RunProcess builds paths from
            // InstallPath and ProgressBarEvent divides by ProgressMaxCount.
            ProgressMaxCount = GetDownloadFileCount();
        }
        private int GetDownloadFileCount()
        {
            int InstallFileCount = 0;
            XmlElement xmlLauncherVersionRoot = CommonValue.LauncherVersionXML.DocumentElement;
            XmlElement xmlLauncherUpdaterVersionRoot = CommonValue.LauncherUpdaterVersionXML.DocumentElement;

            // The total is the sum of both FileCount attributes, e.g. 10 and 2 give 12; a missing
            // attribute or non-numeric text throws here.
            InstallFileCount += Convert.ToInt32(xmlLauncherVersionRoot.Attributes["FileCount"].Value);
            InstallFileCount += Convert.ToInt32(xmlLauncherUpdaterVersionRoot.Attributes["FileCount"].Value);

            return InstallFileCount;
        }
        public void ThreadStart()
        {
            // A fresh source on each start keeps an earlier cancel from carrying over, and the
            // token is copied to a local so the thread uses this run's token.
            CancelToken = new CancellationTokenSource();
            CancellationToken token = CancelToken.Token;

            ThreadRunningState = true;
            ProgressThread = new Thread(() => { RunInstall(token); });
            ProgressThread.IsBackground = true;
            ProgressThread.Start();
        }
        public void ThreadStop()
        {
            // Cancellation is cooperative: RunInstall checks the token only before each file, so a
            // download already in progress finishes first.
            if (CancelToken != null && ProgressThread.IsAlive)
            {
                ThreadRunningState = false;
                CancelToken.Cancel();
            }
        }
        public bool IsThreadRun()
        {
            return ThreadRunningState;
        }
        private void RunInstall(CancellationToken cancellationToken)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    XmlElement xmlLauncherVersionRoot = CommonValue.LauncherVersionXML.DocumentElement;
                    foreach (XmlNode fileNode in xmlLauncherVersionRoot.ChildNodes)
                    {
                        // Returning here skips the registry step and raises no event.
                        if (cancellationToken.IsCancellationRequested)
                            return;

                        RunProcess(webClient, xmlLauncherVersionRoot.Attributes["DefaultPath"].Value, fileNode.Attributes["FileName"].Value);
                    }


                    XmlElement xmlLauncherUpdaterVersionRoot = CommonValue.LauncherUpdaterVersionXML.DocumentElement;
                    foreach (XmlNode fileNode in xmlLauncherUpdaterVersionRoot.ChildNodes)
                    {
                        if (cancellationToken.IsCancellationRequested)
                            return;

                        RunProcess(webClient, xmlLauncherUpdaterVersionRoot.Attributes["DefaultPath"].Value, fileNode.Attributes["FileName"].Value);
                    }
                }

                // Registry values are written only after every file from both documents has
                // downloaded without an exception.
                SetRegistry();

                MainFormThreadEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL4_SUCCESS);
                // Here ThreadStop is called from the worker itself while it is still alive, so it
                // clears ThreadRunningState.
                ThreadStop();
            }
            catch (ThreadAbortException)
            {
                // ResetAbort keeps the abort from being rethrown when the catch ends, so the
                // thread finishes normally.
                Thread.ResetAbort();
            }
            catch (Exception)
            {
                // A file that failed to download (RunProcess has shown why) ends the install
                // without the registry, on the failure page.
                MainFormThreadEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL4_FAIL);
                ThreadStop();
            }
        }
        public void RunProcess(WebClient _webClient, string _ServerPath, string _FileName)
        {
            // The counter advances before the download, so the bar shows the file being fetched,
            // e.g. the first of 12 files gives 1/12.
            ProgressCounter++;
            ProgressBarEvent(_FileName);

            try
            {
                string url = _ServerPath + _FileName;
                string basePath = Path.GetFullPath(InstallPath + "\\");
                string FilePath = Path.GetFullPath(InstallPath + "\\" + _FileName);
                // GetFullPath resolves ".." segments first. With InstallPath "C:\Game", the name
                // "..\x.dll" resolves to "C:\x.dll", which does not start with "C:\Game\" and is
                // rejected.
                if (!FilePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    // This lands in the catch below, so the message is shown and the exception
                    // still reaches RunInstall as a failure.
                    throw new IOException("Invalid file name: " + _FileName);
                }

                string directory = Path.GetDirectoryName(FilePath);
                if (!Directory.Exists(directory))
                {
                    // CreateDirectory makes every missing level of nested paths before
                    // DownloadFile writes the file.
                    Directory.CreateDirectory(directory);
                }

                _webClient.DownloadFile(url, FilePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("다운로드 중 오류가 발생했습니다: " + ex.Message);
                // The rethrow lets RunInstall's catch end the whole install on the first failed
                // file.
                throw;
            }
        }
        private void SetRegistry()
        {
            try
            {
                // These current-user values are read back by Program.CheckInstallation and
                // Install_Step4.CreateShortcut.
                using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(CommonValue.RegLauncherPath))
                {
                    if (registryKey != null)
                    {
                        XmlElement xmlLauncherVersionRoot = CommonValue.LauncherVersionXML.DocumentElement;
                        XmlElement xmlLauncherUpdaterVersionRoot = CommonValue.LauncherUpdaterVersionXML.DocumentElement;

                        registryKey.SetValue(CommonValue.RegInstallPathKey, InstallPath);
                        registryKey.SetValue(CommonValue.RegLauncherVersionKey, Convert.ToInt32(xmlLauncherVersionRoot.Attributes["Version"].Value));
                        registryKey.SetValue(CommonValue.RegLauncherUpdaterVersionKey, Convert.ToInt32(xmlLauncherUpdaterVersionRoot.Attributes["Version"].Value));

                        SetUninstallerRegistry();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only written to the console, and RunInstall still reports
                // success.
                Console.WriteLine("SetRegistry 오류(1): " + ex.Message);
            }

            try
            {
                using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey(CommonValue.RegCompatibilityPath))
                {
                    if (registryKey != null)
                    {
                        string LauncherExePath = InstallPath + "\\WELROZA.exe";
                        // The value name is the full path of the launcher executable inside the
                        // install folder.
                        registryKey.SetValue(LauncherExePath, "~ WIN7RTM");
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("SetRegistry 오류(2): " + ex.Message);
            }
        }
        private void SetUninstallerRegistry()
        {
            string SetupPath = InstallPath + "\\Setup.exe";
            string UninstallKeyPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
            UninstallKeyPath += "WelroZa";

            try
            {
                // ExtractAssociatedIcon throws when Setup.exe is absent, and a LocalMachine key
                // normally needs administrator rights; either failure skips all five values and is
                // only logged.
                using (Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(SetupPath))
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(UninstallKeyPath))
                {
                    key.SetValue("DisplayName", CommonValue.AppName);
                    key.SetValue("DisplayVersion", "1.0");
                    key.SetValue("UninstallString", SetupPath);
                    key.SetValue("Publisher", "Example Games Co., Ltd.");
                    key.SetValue("DisplayIcon", SetupPath);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("제어판 등록 중 오류 발생: " + ex.Message);
            }
        }
        private void ProgressBarEvent(string _Filename)
        {
            // This is float division, e.g. 3 of 12 gives 0.25, so the bar becomes 552 × 0.25 = 138
            // px wide.
            float fProgressValue = (float)ProgressCounter / ProgressMaxCount;

            // The update only runs when called off the UI thread, which is the case for
            // RunInstall's worker.
            if (InvokeRequired)
            {
                Invoke(new Action(() =>
                {
                    Label_ProgressText.Text = _Filename;
                    float fProgressBarWidth = ProgressBarMaximumWidth * fProgressValue;
                    Panel_ProgressBar.Size = new Size((int)fProgressBarWidth, Panel_ProgressBar.Height);

                    // Refresh repaints at once instead of waiting for the UI thread's next paint
                    // pass.
                    Refresh();
                }));

                Thread.Sleep(10);
            }
        }
    }
}
