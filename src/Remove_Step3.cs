/*
 * Runs the removal on a background thread and shows its progress. The caller calls Initialize
 * first, which sets the target folder and counts its files for the progress scale, and then calls
 * ThreadStart. The worker deletes files and folders bottom-up and then the root folder. It then
 * clears the HKCU launcher key, the HKLM Uninstall entry and the shortcuts, and finally reports
 * CHANGESTEP_REMOVE4_SUCCESS. ProgressCounter and ProgressMaxCount are written on the worker
 * thread and turned into UI updates through Invoke.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WelmeRa
{
    public class Remove_Step3 : UserControl
    {
        private readonly MainFormEventDelegate MainFormEvent;
        private readonly MainFormEventDelegate MainFormThreadEvent;
        /// <summary>
        /// Full bar width from the designer (552 pixels). It is read once in the constructor
        /// because ProgressBarEvent later overwrites the panel's width.
        /// </summary>
        private readonly int ProgressBarMaximumWidth;
        private Thread ProgressThread;
        private CancellationTokenSource CancelToken;
        /// <summary>
        /// Set true by ThreadStart and false only by ThreadStop, which RunProcess also calls after
        /// reporting success. IsThreadRun returns it.
        /// </summary>
        private bool ThreadRunningState;
        private string UninstallPath;
        /// <summary>
        /// Counted before each delete is tried, so a file that fails to delete still advances the
        /// bar.
        /// </summary>
        private int ProgressCounter;
        private int ProgressMaxCount;
        private IContainer components;
        private Label Label_CancelButton;
        private Panel panel2;
        private Panel Panel_ProgressBar;
        private Panel panel1;
        private Label Label_ProgressText;
        private Label Label_Title;
        private Label Label_Text1;

        public Remove_Step3(MainFormEventDelegate _EventDelegate, MainFormEventDelegate _ThreadEventDelegate)
        {
            this.InitializeComponent();
            this.MainFormEvent = _EventDelegate;
            this.MainFormThreadEvent = _ThreadEventDelegate;
            this.ProgressBarMaximumWidth = this.Panel_ProgressBar.Width;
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
            if (e is MouseEventArgs args && (args.Button == MouseButtons.Left))
            {
                this.MainFormEvent(CommonEnum.MAINFORM_EVENT.STOPTHREAD_REMOVE);
            }
        }

        /// <summary>
        /// Must run before ThreadStart: it fixes the folder the worker deletes and resets the
        /// counter, so a repeated run starts the bar from zero.
        /// </summary>
        public void Initialize(string _UninstallPath)
        {
            this.UninstallPath = _UninstallPath;
            this.ProgressCounter = 0;
            this.ProgressMaxCount = CommonFunction.CountFiles(UninstallPath);
        }

        public void ThreadStart()
        {
            // A fresh token source is created for each run. The token is copied into a local for
            // the lambda, while ThreadStop cancels through the field.
            CancelToken = new CancellationTokenSource();
            CancellationToken token = CancelToken.Token;
            // Set before Start, so IsThreadRun is already true when ThreadStart returns.
            this.ThreadRunningState = true;
            this.ProgressThread = new Thread(() => this.RunProcess(token))
            {
                IsBackground = true
            };

            this.ProgressThread.Start();
        }

        public void ThreadStop()
        {
            // Flags and signals the token; the running thread checks it between files and then
            // ends without the registry and shortcut cleanup.
            if (this.CancelToken != null && this.ProgressThread.IsAlive)
            {
                // ProgressThread is non-null whenever CancelToken is, because ThreadStart assigns
                // both. When RunProcess calls this after success, its own thread is still alive,
                // so the flag is cleared on that path too.
                this.ThreadRunningState = false;
                this.CancelToken.Cancel();
            }
        }

        public bool IsThreadRun()
        {
            return this.ThreadRunningState;
        }

        private void RunProcess(CancellationToken cancellationToken)
        {
            try
            {
                this.DeleteAllInFolder(this.UninstallPath, this.UninstallPath, cancellationToken);
                // On cancellation the worker returns without raising any step event, and the root
                // folder, registry entries and shortcuts are left in place.
                if (cancellationToken.IsCancellationRequested)
                    return;

                try
                {
                    // Non-recursive delete: it succeeds only if DeleteAllInFolder emptied the
                    // root. If it throws, the error is logged and the cleanup below still runs.
                    Directory.Delete(this.UninstallPath);
                }
                catch (Exception e)
                {
                    Console.WriteLine("루트 폴더 삭제 오류 : " + e.Message);
                }

                this.DeleteRegistry();
                this.RemoveUninstallerRegistry();
                this.RemoveShortcut();

                // Sent through the second delegate from the constructor, and called from the
                // worker thread.
                this.MainFormThreadEvent(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE4_SUCCESS);
                this.ThreadStop();
            }
            catch (ThreadAbortException)
            {
                // ResetAbort stops a Thread.Abort from being rethrown at the end of this catch, so
                // the thread ends quietly.
                Thread.ResetAbort();
            }
        }

        /// <summary>
        /// Depth-first: this folder's files, then each subfolder recursively, then this folder once
        /// empty. The root is passed as both arguments and never deleted here. Example: root
        /// C:\Game holding data\a.sff deletes a.sff, then removes data, and returns with C:\Game
        /// still present.
        /// </summary>
        private void DeleteAllInFolder(string _FolderPath, string _RootFolder, CancellationToken cancellationToken)
        {
            try
            {
                // A file that fails to delete is skipped, and the rest of the folder and the
                // subfolders below are still tried.
                string[] files = Directory.GetFiles(_FolderPath);
                foreach (string file in files)
                {
                    // Checked before each file, so a cancel takes effect within one file.
                    // Returning also skips the subfolders and this folder's own delete.
                    if (cancellationToken.IsCancellationRequested)
                        return;

                    this.ProgressCounter++;
                    this.ProgressBarEvent(file);
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("파일 삭제 오류 : " + e.Message);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("파일 삭제 오류 : " + e.Message);
            }

            try
            {
                // Kept in its own try, so a failure listing files, caught above, still lets the
                // subfolders be tried.
                string[] subDirs = Directory.GetDirectories(_FolderPath);
                foreach (string subDir in subDirs)
                {
                    if (cancellationToken.IsCancellationRequested)
                        return;

                    this.DeleteAllInFolder(subDir, _RootFolder, cancellationToken);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("폴더 재귀 오류 : " + e.Message);
            }

            try
            {
                // Exact string comparison with the root that RunProcess passed. Directory.Delete
                // is non-recursive, so a folder still holding a file throws here and is only
                // logged.
                if (!_FolderPath.Equals(_RootFolder))
                {
                    Directory.Delete(_FolderPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("폴더 삭제 오류 : " + e.Message);
            }
        }

        private void DeleteRegistry()
        {
            // 레지스트리 항목을 재귀적으로 삭제
            try
            {
                // Removes the whole tree under the key; with false as the second argument a
                // missing key is not an error.
                Registry.CurrentUser.DeleteSubKeyTree(CommonValue.RegLauncherPath, false);
            }
            catch (Exception e)
            {
                Console.WriteLine("오류: " + e.Message);
            }
        }

        private void RemoveUninstallerRegistry()
        {
            string registryPath = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
            registryPath += "WelroZa";

            try
            {
                // 레지스트리 항목 삭제
                RegistryKey parentRegistryKey = Registry.LocalMachine;
                // DeleteSubKey with false ignores a missing key, but it throws if the key has
                // subkeys or cannot be written under HKLM. Any such error is only logged.
                parentRegistryKey.DeleteSubKey(registryPath, false);
            }
            catch (Exception e)
            {
                Console.WriteLine("Uninstall 레지스트리 항목 삭제 중 오류 발생: " + e.Message);
            }
        }

        private void RemoveShortcut()
        {
            // Both the desktop and the Start menu shortcut that Install_Step4 creates are removed.
            // A failed delete is only logged, so the worker still reaches the success event.
            string shortcutPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\WELROZA.lnk";

            // 단축아이콘 파일 삭제
            try
            {
                if (File.Exists(shortcutPath))
                {
                    File.Delete(shortcutPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("단축아이콘 삭제 오류 : " + e.Message);
            }

            string startMenuShortcutPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", "WELROZA.lnk");

            // 단축아이콘 파일 삭제
            try
            {
                if (File.Exists(startMenuShortcutPath))
                {
                    File.Delete(startMenuShortcutPath);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("단축아이콘 삭제 오류 : " + e.Message);
            }
        }

        /// <summary>
        /// 참조 : 
        /// https://stackoverflow.com/questions/525154/invokerequired-being-cross-thread-on-wpf-combobox-is-false
        /// </summary>
        private void ProgressBarEvent(string _Filename)
        {
            //0~1.0F
            float fProgressValue = (float)ProgressCounter / ProgressMaxCount;

            // Computed on the worker and captured by the closure. Example: 25 of 100 files gives
            // 0.25, so the bar becomes 552 * 0.25 = 138 pixels wide.
            Action action = new Action(() =>
            {
                // Strips the uninstall folder prefix: with C:\Game, the file C:\Game\data\a.sff is
                // shown as \data\a.sff.
                Label_ProgressText.Text = _Filename.Substring(UninstallPath.Length);

                float width = ProgressBarMaximumWidth * fProgressValue;
                Panel_ProgressBar.Size = new Size((int)width, Panel_ProgressBar.Height);

                // Panel_ProgressBar 그리는 갱신에 대한 쓰레드가 분리되지 않아
                // 명시적인 Refresh 호출하여 Label_ProgressText 가 Panel_ProgressBar 에 
                // 덮어씌워지지 않도록 한다.
                this.Refresh();
            });

            // The action runs only through Invoke, so the display changes only when this is called
            // off the UI thread, as RunProcess does. Invoke blocks the worker until the update is
            // done.
            if (InvokeRequired)
            {
                Invoke(action);
                // Adds 10 ms per file to the worker, so 1,000 files take at least 10 extra
                // seconds.
                Thread.Sleep(10);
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
        /// The bar (23,191, 552x14) sits 3 pixels inside the dark track panel1 (20,188, 558x20).
        /// The cancel label starts hidden and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.Label_CancelButton = new Label();
            this.panel2 = new Panel();
            this.Panel_ProgressBar = new Panel();
            this.panel1 = new Panel();
            this.Label_ProgressText = new Label();
            this.Label_Title = new Label();
            this.Label_Text1 = new Label();
            base.SuspendLayout();
            this.Label_CancelButton.BackColor = Color.LightGray;
            this.Label_CancelButton.Cursor = Cursors.Hand;
            this.Label_CancelButton.Enabled = false;
            this.Label_CancelButton.Font = new Font("맑은 고딕", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 129);
            this.Label_CancelButton.ForeColor = Color.Black;
            this.Label_CancelButton.Location = new Point(493, 330);
            this.Label_CancelButton.Name = "Label_CancelButton";
            this.Label_CancelButton.Size = new Size(85, 24);
            this.Label_CancelButton.TabIndex = 46;
            this.Label_CancelButton.Text = "취소";
            this.Label_CancelButton.TextAlign = ContentAlignment.MiddleCenter;
            this.Label_CancelButton.Visible = false;
            this.Label_CancelButton.Click += new EventHandler(this.Label_CancelButton_Click);
            this.Label_CancelButton.MouseEnter += new EventHandler(this.Label_Button_MouseEnter);
            this.Label_CancelButton.MouseLeave += new EventHandler(this.Label_Button_MouseLeave);
            this.panel2.BackColor = Color.DimGray;
            this.panel2.Location = new Point(20, 311);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(558, 1);
            this.panel2.TabIndex = 45;
            this.Panel_ProgressBar.BackColor = Color.FromArgb(0, 139, 162);
            this.Panel_ProgressBar.Location = new Point(23, 191);
            this.Panel_ProgressBar.Name = "Panel_ProgressBar";
            this.Panel_ProgressBar.Size = new Size(552, 14);
            this.Panel_ProgressBar.TabIndex = 44;
            this.panel1.BackColor = Color.FromArgb(16, 16, 16);
            this.panel1.Location = new Point(20, 188);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(558, 20);
            this.panel1.TabIndex = 43;
            this.Label_ProgressText.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_ProgressText.ForeColor = Color.LightGray;
            this.Label_ProgressText.Location = new Point(20, 155);
            this.Label_ProgressText.Name = "Label_ProgressText";
            this.Label_ProgressText.Size = new Size(538, 24);
            this.Label_ProgressText.TabIndex = 42;
            this.Label_ProgressText.Text = @"data\weapon\weapon_065.sff";
            this.Label_ProgressText.TextAlign = ContentAlignment.MiddleLeft;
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
            this.Label_Text1.Anchor = AnchorStyles.Right;
            this.Label_Text1.BackColor = Color.Transparent;
            this.Label_Text1.Font = new Font("맑은 고딕", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            this.Label_Text1.ForeColor = Color.White;
            this.Label_Text1.Location = new Point(20, 89);
            this.Label_Text1.Name = "Label_Text1";
            this.Label_Text1.RightToLeft = RightToLeft.No;
            this.Label_Text1.Size = new Size(417, 30);
            this.Label_Text1.TabIndex = 40;
            this.Label_Text1.Text = "제거 작업이 진행 중입니다. 잠시만 기다려 주시기 바랍니다.";
            this.Label_Text1.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.Label_CancelButton);
            base.Controls.Add(this.panel2);
            base.Controls.Add(this.Panel_ProgressBar);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.Label_ProgressText);
            base.Controls.Add(this.Label_Title);
            base.Controls.Add(this.Label_Text1);
            base.Name = "Remove_Step3";
            base.Size = new Size(598, 374);
            base.ResumeLayout(false);
        }
    }
}
