/*
 * Drives the setup window as a user would, through the Ui helpers, along the install path: the
 * licence page (Install_Step1), the path page (Install_Step2), the progress page (Install_Step3)
 * and the finish page (Install_Step4). Downloads come from the ContentServer collection fixture,
 * so the tests compare installed files with the files it serves. They also check the registry
 * values and the shortcuts the setup writes. Several tests edit shared static state in
 * CommonValue, such as LauncherVersionXML and EULAFilePath, and SetupTest.Dispose clears the
 * windows, files, keys and shortcuts after each test.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

namespace WelmeRa.Tests
{
    /// <summary>
    /// Each test gets its own temporary InstallPath from SetupTest, so registry checks can match
    /// this test's values only.
    /// </summary>
    public class InstallTests : SetupTest
    {
        /// <summary>Runs Program.Main; once its window shows, notes the step and presses the close button.</summary>
        private static Control RunMain()
        {
            // Set inside the timer tick and read only after Main has returned.
            Control page = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            // A WinForms timer ticks on this thread, so it can fire only while Main is pumping
            // messages inside the Invoke below.
            timer.Tick += (sender, e) =>
            {
                WelmeRa form = Application.OpenForms.OfType<WelmeRa>().FirstOrDefault();
                if (form != null && form.Visible)
                {
                    // The timer is disposed before the click so it cannot fire again while the
                    // window is closing.
                    timer.Dispose();
                    page = Ui.Page(form);
                    Ui.Click(form, "Panel_CloseButton_MouseDown");
                }
            };
            timer.Start();
            // Does not return until Main ends, which the close click in the tick brings about.
            typeof(WelmeRa).Assembly.EntryPoint.Invoke(null, null);
            return page;
        }

        [Fact]
        public void Start_opens_the_licence_page_or_with_an_install_the_repair_remove_choice()
        {
            // With no registry entry yet, Main starts in install mode.
            Assert.IsType<Install_Step1>(RunMain());

            // An install-path value under the launcher key is enough for the next start to count
            // as installed.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(CommonValue.RegLauncherPath))
                key.SetValue(CommonValue.RegInstallPathKey, InstallPath);
            Assert.IsType<SelectRepairRemove>(RunMain());
            // Main also loads the registered path into CommonValue, and SetupTest.Dispose resets
            // it to empty.
            Assert.Equal(InstallPath, CommonValue.LauncherInstallPath);
        }

        [Fact]
        public void Title_bar_drags_the_window_and_closing_during_an_install_asks_before_stopping()
        {
            WelmeRa form = Ui.Open();
            Point start = form.Location;
            // Pressing at (100, 20) and moving to (130, 60) is a drag of 30 right and 40 down, and
            // the window moves by the same amount.
            Ui.Click(form, "Panel_TitleBar_MouseDown", 100, 20);
            Ui.Click(form, "Panel_TitleBar_MouseMove", 130, 60);
            Assert.Equal(new Point(start.X + 30, start.Y + 40), form.Location);

            // With 300 extra launcher entries, the download is still running when the close button
            // is pressed.
            Ui.LengthenDownload();
            form.EventFunction(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL3, InstallPath);
            // The answer is set up before the click, so its timer is already waiting when the
            // alert opens; closing the alert keeps the install going.
            Ui.AnswerAlert(stop: false);
            Ui.Click(form, "Panel_CloseButton_MouseDown");
            Assert.False(form.IsDisposed);
            Ui.PumpUntil(() => Ui.Page(form) is Install_Step4);
        }

        [Fact]
        public void Licence_page_shows_the_servers_EULA_and_agreeing_opens_the_path_page()
        {
            string served = CommonValue.EULAFilePath;
            // Points the licence at a file the server does not have; the error message box is
            // closed by the timer set up next.
            CommonValue.EULAFilePath = "Configuration/missing.txt";
            Ui.CloseMessageBox();
            Install_Step1 missing = (Install_Step1)Ui.Page(Ui.Open());
            // Restored right after opening, before any assert can fail, so the second window and
            // later tests read the served licence.
            CommonValue.EULAFilePath = served;
            Assert.False(Ui.Get<Label>(missing, "Label_ConfirmButton").Enabled);

            WelmeRa form = Ui.Open();
            Install_Step1 step1 = Assert.IsType<Install_Step1>(Ui.Page(form));
            // The expected text is read from the same folder the content server serves.
            string eula = File.ReadAllText(Path.Combine(ContentServer.Cdn, "Configuration", "WELROZA_EULA.txt"));
            Assert.Equal(eula, Ui.Get<RichTextBox>(step1, "RichTextBox_LicenseContents").Text);

            Ui.Click(step1, "Label_ConfirmButton_Click");
            Assert.IsType<Install_Step2>(Ui.Page(form));
        }

        [Fact]
        public void Path_page_shows_the_sizes_and_next_starts_the_install_in_the_path()
        {
            WelmeRa form = Ui.Open();
            Install_Step2 step2 = Ui.PathPage(form, InstallPath);

            // The size comes from the InstallSizeMB attribute of the version list, and the free
            // space is shown in GB.
            Assert.Equal("120 MB", Ui.Get<Label>(step2, "Label_InstallSize").Text);
            Assert.EndsWith(" GB", Ui.Get<Label>(step2, "Label_DriveCapacity").Text);
            Assert.False(Ui.Get<Label>(step2, "Label_Warning").Visible);
            Ui.Click(step2, "Label_ConfirmButton_Click");
            Assert.IsType<Install_Step3>(Ui.Page(form));
            Ui.PumpUntil(() => Ui.Page(form) is Install_Step4);
        }

        [Fact]
        public void Path_page_needs_1024_MB_of_free_space_beyond_the_install_size()
        {
            Ui.Open();
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(InstallPath));
            // Free space in MB as the page rounds it: for example, 10.5 GiB free gives 10.5 × 1024
            // = 10752 MB.
            double freeMB = System.Math.Round(drive.AvailableFreeSpace / 1_073_741_824d, 2) * 1024;

            foreach (bool enough in new[] { true, false })
            {
                // The install size is set 200 MB under or over the point where exactly 1024 MB
                // would be left. With 10752 MB free, that gives 9528 (enough) or 9928 (not
                // enough), a margin that rounding cannot cross.
                double size = freeMB - 1024 + (enough ? -200 : 200);
                CommonValue.LauncherVersionXML.DocumentElement.SetAttribute("InstallSizeMB", size.ToString(CultureInfo.InvariantCulture));
                // A page that is not on the window; typing the path makes it recompute the warning
                // and the button state.
                Install_Step2 step2 = new Install_Step2(p => { });
                Ui.Get<TextBox>(step2, "TextBox_InstallPath").Text = InstallPath;

                Assert.Equal(!enough, Ui.Get<Label>(step2, "Label_Warning").Visible);
                Assert.Equal(enough, Ui.Get<Label>(step2, "Label_ConfirmButton").Enabled);
            }
        }

        [Fact]
        public void Install_downloads_every_listed_file_with_progress_and_writes_the_registry()
        {
            WelmeRa failed = Ui.Open();
            XmlElement root = CommonValue.LauncherVersionXML.DocumentElement;
            ((XmlElement)root.AppendChild(root.FirstChild.CloneNode(true))).SetAttribute("FileName", "missing.exe");
            // Closes the error message that the failed download shows, which may appear on the
            // worker's thread.
            Ui.CloseMessageBox();
            Ui.Click(Ui.PathPage(failed, InstallPath), "Label_ConfirmButton_Click");
            Ui.PumpUntil(() => Ui.Page(failed) is Install_Step4);
            Assert.Equal("설치 작업이 실패하였습니다.", Ui.Get<Label>(Ui.Page(failed), "Label_Text1").Text);
            // A failed install writes no launcher key.
            Assert.Null(Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath));
            failed.Dispose();

            WelmeRa form = Ui.Install(InstallPath);

            Ui.AssertDownloaded(InstallPath);
            Install_Step3 step3 = Ui.Get<Install_Step3>(form, "InstallStep3");
            // The updater is the last file downloaded, so its name stays on the progress label.
            Assert.Equal("WELROZA_Updater.exe", Ui.Get<Label>(step3, "Label_ProgressText").Text);
            // At the end, the progress bar fills its full width.
            Assert.Equal(Ui.Get<int>(step3, "ProgressBarMaximumWidth"), Ui.Get<Panel>(step3, "Panel_ProgressBar").Width);
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath))
            {
                Assert.Equal(InstallPath, key.GetValue(CommonValue.RegInstallPathKey));
                Assert.Equal(3, key.GetValue(CommonValue.RegLauncherVersionKey));
                Assert.Equal(2, key.GetValue(CommonValue.RegLauncherUpdaterVersionKey));
            }
            using (RegistryKey layers = Registry.CurrentUser.OpenSubKey(CommonValue.RegCompatibilityPath))
                Assert.Equal("~ WIN7RTM", layers.GetValue(InstallPath + "\\WELROZA.exe"));
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(Ui.UninstallKey))
                Assert.Equal(InstallPath + "\\Setup.exe", uninstall.GetValue("UninstallString"));
        }

        /// <summary>Starts an install that is still running when 취소 is pressed and the dialog answered.</summary>
        private (WelmeRa, Install_Step3) CancelRunningInstall(bool stop)
        {
            // Jumps straight to the progress page with the path, skipping the licence and path
            // pages.
            WelmeRa form = Ui.Open();
            Ui.LengthenDownload();
            form.EventFunction(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL3, InstallPath);
            Install_Step3 step3 = (Install_Step3)Ui.Page(form);

            Ui.AnswerAlert(stop);
            Ui.Click(step3, "Label_CancelButton_Click");
            return (form, step3);
        }

        [Fact]
        public void Cancel_install_answered_stop_ends_the_download_without_registry_on_the_cancelled_page()
        {
            (WelmeRa form, Install_Step3 step3) = CancelRunningInstall(stop: true);
            // Stopping switches to the finish page at once, with the cancelled text.
            Install_Step4 step4 = Assert.IsType<Install_Step4>(Ui.Page(form));
            Assert.Equal("설치 작업이 취소되었습니다.", Ui.Get<Label>(step4, "Label_Text1").Text);

            // The worker may still be writing, so the checks wait until its thread has ended.
            Ui.PumpUntil(() => !Ui.Get<Thread>(step3, "ProgressThread").IsAlive);
            // The updater is downloaded last, so its absence shows the download ended early.
            Assert.False(File.Exists(Path.Combine(InstallPath, "WELROZA_Updater.exe")));
            Assert.Null(Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath));
        }

        [Fact]
        public void Cancel_install_answered_close_keeps_the_progress_page_and_the_install_goes_on()
        {
            (WelmeRa form, Install_Step3 step3) = CancelRunningInstall(stop: false);
            // Answering close leaves the same progress page instance in place.
            Assert.Same(step3, Ui.Page(form));

            Ui.PumpUntil(() => Ui.Page(form) is Install_Step4);
            Ui.AssertDownloaded(InstallPath);

            // A 취소 that comes after the install has ended leaves the finish page on screen.
            Ui.Click(step3, "Label_CancelButton_Click");
            Assert.IsType<Install_Step4>(Ui.Page(form));
        }

        [Fact]
        public void Finish_creates_the_ticked_shortcuts_only_after_a_successful_install_and_exits()
        {
            // This window has never installed anything.
            WelmeRa form = Ui.Open();
            // Before a successful install, CreateShortcut makes neither shortcut.
            Ui.Get<Install_Step4>(form, "InstallStep4").CreateShortcut();
            Assert.DoesNotContain(Ui.Shortcuts, File.Exists);
            form.Dispose();

            form = Ui.Install(InstallPath);
            Install_Step4 step4 = (Install_Step4)Ui.Page(form);
            // The Start-menu box is unticked, so only the desktop shortcut should be made.
            Ui.Get<CheckBox>(step4, "CheckBox_MakeStartLink").Checked = false;
            Ui.Click(step4, "Label_ConfirmButton_Click");

            Assert.True(form.IsDisposed);
            // Shortcut Save writes the target path as the file's text, so the desktop link holds
            // the installed exe path.
            Assert.Equal(InstallPath + "\\WELROZA.exe", File.ReadAllText(Ui.Shortcuts[0]));
            Assert.False(File.Exists(Ui.Shortcuts[1]));
        }
    }
}
