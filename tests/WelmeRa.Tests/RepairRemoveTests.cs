/*
 * Covers the second-start branch, where a registered install makes Open show the repair/remove
 * choice instead of the licence page. Each test first installs with Ui.Install, then uses Choose
 * to tick a radio button and confirm. Repair must restore changed and deleted files. A completed
 * removal must delete the folder, both registry keys and the shortcuts, while a stopped removal
 * must keep them.
 */
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace WelmeRa.Tests
{
    public class RepairRemoveTests : SetupTest
    {
        /// <summary>
        /// Needs an install made beforehand; otherwise the page is not SelectRepairRemove and the
        /// assert fails.
        /// </summary>
        private WelmeRa Choose(string radioButton)
        {
            WelmeRa form = Ui.Open();
            SelectRepairRemove select = Assert.IsType<SelectRepairRemove>(Ui.Page(form));
            Ui.Get<RadioButton>(select, radioButton).Checked = true;
            Ui.Click(select, "Label_ConfirmButton_Click");
            return form;
        }

        [Fact]
        public void Repair_downloads_the_files_again_into_the_registered_path()
        {
            Ui.Install(InstallPath).Dispose();
            // Changes one file and deletes another so that the repair has something to restore.
            File.WriteAllText(Path.Combine(InstallPath, "WELROZA.exe"), "changed");
            File.Delete(Path.Combine(InstallPath, "data", "readme.txt"));

            WelmeRa form = Choose("RadioButton_Repair");
            // The worker waits for the window to draw its first file, so the repair still runs.
            Ui.AnswerAlert(stop: false);
            Ui.Click(form, "Panel_CloseButton_MouseDown");
            Assert.False(form.IsDisposed);
            Ui.PumpUntil(() => Ui.Page(form) is Install_Step4);
            Ui.AssertDownloaded(InstallPath);
        }

        /// <summary>Installs with both shortcuts, then on a second start chooses removal and confirms it; the removal has begun.</summary>
        private WelmeRa StartRemoval()
        {
            // Leaves the launcher key that makes the next Open show the repair/remove choice.
            WelmeRa installed = Ui.Install(InstallPath);
            Ui.Get<Install_Step4>(installed, "InstallStep4").CreateShortcut();
            installed.Dispose();
            Assert.All(Ui.Shortcuts, link => Assert.True(File.Exists(link)));

            WelmeRa form = Choose("RadioButton_Remove");
            Ui.Click(Assert.IsType<Remove_Step1>(Ui.Page(form)), "Label_ConfirmButton_Click");
            // Removal asks for confirmation on two pages before Remove_Step3 starts the work.
            Ui.Click(Assert.IsType<Remove_Step2>(Ui.Page(form)), "Label_ConfirmButton_Click");
            Assert.IsType<Remove_Step3>(Ui.Page(form));
            return form;
        }

        [Fact]
        public void Remove_deletes_the_files_the_registry_entries_and_the_shortcuts()
        {
            WelmeRa form = StartRemoval();
            Ui.PumpUntil(() => Ui.Page(form) is Remove_Step4);
            // A cancel after the removal has ended leaves the finish page on screen.
            Ui.Click(Ui.Get<Remove_Step3>(form, "RemoveStep3"), "Label_CancelButton_Click");
            Assert.IsType<Remove_Step4>(Ui.Page(form));

            Assert.False(Directory.Exists(InstallPath));
            Assert.Null(Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath));
            Assert.Null(Registry.LocalMachine.OpenSubKey(Ui.UninstallKey));
            Assert.DoesNotContain(Ui.Shortcuts, File.Exists);
        }

        [Fact]
        public void Remove_stopped_as_the_close_dialog_does_keeps_the_registry_entries_and_the_shortcuts()
        {
            Remove_Step3 step3 = (Remove_Step3)Ui.Page(StartRemoval());
            // Stops the removal worker in the same way the close dialog does; the checks wait for
            // its thread to end before looking at what is left.
            step3.ThreadStop();
            Ui.PumpUntil(() => !Ui.Get<Thread>(step3, "ProgressThread").IsAlive);

            Assert.True(Directory.Exists(InstallPath));
            Assert.NotNull(Registry.CurrentUser.OpenSubKey(CommonValue.RegLauncherPath));
            Assert.NotNull(Registry.LocalMachine.OpenSubKey(Ui.UninstallKey));
            Assert.All(Ui.Shortcuts, link => Assert.True(File.Exists(link)));
        }
    }
}
