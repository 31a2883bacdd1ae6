using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelmeRa.Tests
{
    /// <summary>
    /// Starts stubs/cdn/serve.py and routes the program's downloads to it, as http_proxy does.
    /// </summary>
    public sealed class ContentServer : IDisposable
    {
        private static readonly string Stubs = Path.Combine(FindRoot(), "stubs");
        public static readonly string Cdn = Path.Combine(Stubs, "cdn", "DragonflyPatchServer", "Launcher");
        private readonly Process Server;

        public ContentServer()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string serve = Path.Combine(Stubs, "cdn", "serve.py");
            Server = Process.Start(new ProcessStartInfo("python3", $"\"{serve}\" {port}") { UseShellExecute = false, RedirectStandardError = true });
            Server.BeginErrorReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("serve.py did not start");
        }

        public void Dispose()
        {
            Server.Kill();
        }

        private static string FindRoot()
        {
            DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(folder.FullName, "stubs")))
                folder = folder.Parent;
            return folder.FullName;
        }
    }

    [CollectionDefinition("setup")]
    public class SetupCollection : ICollectionFixture<ContentServer> { }

    /// <summary>
    /// Each test installs into its own folder; afterwards its windows, files, registry entries
    /// and shortcuts are removed.
    /// </summary>
    [Collection("setup")]
    public abstract class SetupTest : IDisposable
    {
        protected readonly string InstallPath = Path.Combine(Path.GetTempPath(), "WelroZa-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Dispose();
            Application.DoEvents();

            if (Directory.Exists(InstallPath))
                Directory.Delete(InstallPath, true);
            Registry.CurrentUser.DeleteSubKeyTree(CommonValue.RegLauncherPath, false);
            using (RegistryKey layers = Registry.CurrentUser.OpenSubKey(CommonValue.RegCompatibilityPath, true))
                layers?.DeleteValue(InstallPath + "\\WELROZA.exe", false);
            Registry.LocalMachine.DeleteSubKey(Ui.UninstallKey, false);
            foreach (string link in Ui.Shortcuts)
                File.Delete(link);
            CommonValue.LauncherInstallPath = "";
        }
    }

    /// <summary>
    /// Drives the program's forms as a user does, through their own handlers.
    /// </summary>
    public static class Ui
    {
        public const string UninstallKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\WelroZa";
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The desktop and Start-menu shortcuts where Install_Step4 puts them.</summary>
        public static readonly string[] Shortcuts =
        {
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "WELROZA.lnk"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", "WELROZA.lnk")
        };

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        /// <summary>The left mouse button on a control of the owner, given by its handler's name.</summary>
        public static void Click(object owner, string handler, int x = 0, int y = 0)
        {
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>The step shown on the main window.</summary>
        public static Control Page(WelmeRa form)
        {
            return Get<Panel>(form, "Panel_BackGround").Controls.Cast<Control>().SingleOrDefault();
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Once a window that matches opens, on any thread, acts on it.</summary>
        private static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next AlertForm: 중단 (stop) or 닫기 (keep going).</summary>
        public static void AnswerAlert(bool stop)
        {
            WhenOpen(form => form is AlertForm, alert => Click(alert, stop ? "Label_ConfirmButton_Click" : "Label_CloseButton_Click"));
        }

        /// <summary>Closes the next message box, shown on the window's thread or on a worker's.</summary>
        public static void CloseMessageBox()
        {
            WhenOpen(form => form.GetType().Name == "MessageBoxForm", box => box.BeginInvoke(new Action(box.Close)));
        }

        /// <summary>Opens the window as Program.Main does, in the mode the registry gives.</summary>
        public static WelmeRa Open()
        {
            MethodInfo check = typeof(WelmeRa).Assembly.GetType("WelmeRa.Program").GetMethod("CheckInstallation", Any);
            WelmeRa form = new WelmeRa((bool)check.Invoke(null, null) ? SETUPTYPE.SELECT_REPAIR_REMOVE : SETUPTYPE.INSTALL);
            form.Show();
            return form;
        }

        /// <summary>Agrees to the licence and types the path on the path page.</summary>
        public static Install_Step2 PathPage(WelmeRa form, string path)
        {
            Click(Page(form), "Label_ConfirmButton_Click");
            Install_Step2 step2 = (Install_Step2)Page(form);
            Get<TextBox>(step2, "TextBox_InstallPath").Text = path;
            return step2;
        }

        /// <summary>Agrees to the licence and installs into the path; ends on the finish page.</summary>
        public static WelmeRa Install(string path)
        {
            WelmeRa form = Open();
            Click(PathPage(form, path), "Label_ConfirmButton_Click");
            PumpUntil(() => Page(form) is Install_Step4);
            return form;
        }

        /// <summary>Lists the launcher 300 times more, so that a download is still running when a test acts.</summary>
        public static void LengthenDownload()
        {
            XmlElement root = CommonValue.LauncherVersionXML.DocumentElement;
            for (int i = 0; i < 300; i++)
                root.PrependChild(root.FirstChild.CloneNode(true));
            root.SetAttribute("FileCount", Convert.ToString(root.ChildNodes.Count));
        }

        /// <summary>Every file of the stand-in server's two lists is in the path as served.</summary>
        public static void AssertDownloaded(string path)
        {
            foreach (string served in new[] { "Files/WELROZA.exe", "Files/Setup.exe", "Files/data/readme.txt", "Updater/WELROZA_Updater.exe" })
            {
                string local = served.Substring(served.IndexOf('/') + 1);
                Assert.Equal(File.ReadAllText(Path.Combine(ContentServer.Cdn, served)), File.ReadAllText(Path.Combine(path, local)));
            }
        }
    }
}
