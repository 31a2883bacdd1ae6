/*
 * Hosts the borderless installer window and switches its wizard pages. Each page is a UserControl
 * placed at (1, 45), below the title bar, and is shown by adding it to Panel_BackGround. Pages
 * request a switch by calling EventDelegate with a MAINFORM_EVENT value and optional arguments.
 * The step-3 pages report completion from their worker through ThreadEventDelegate, which marshals
 * onto the UI thread. SETUPTYPE picks the starting path, and ExitApplication asks for confirmation
 * before stopping a running step-3 worker and quitting.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace WelmeRa
{
    public partial class WelmeRa : Form
    {
        #region Variables
        /// <summary>
        /// Cursor offset captured on a left press in the title bar. MouseMove subtracts it from the
        /// cursor's screen position to place the form. For example, a press at (100, 20) and a
        /// cursor later at screen (600, 320) puts the form at (500, 300).
        /// </summary>
        Point StartPoint = new Point(0, 0);
        bool TitleBarOnClick = false;
        /// <summary>
        /// Fixed at construction. It chooses the start page and which step-3 page ExitApplication
        /// checks for a running worker.
        /// </summary>
        private readonly SETUPTYPE SetupType;
        private readonly MainFormEventDelegate EventDelegate;
        /// <summary>
        /// Handed only to the step-3 pages, whose workers call it from another thread.
        /// </summary>
        private readonly MainFormEventDelegate ThreadEventDelegate;
        /// <summary>
        /// The page fields stay null until InitializeInstall, InitializeRepair or InitializeRemove
        /// creates them. The null checks in ExitApplication rely on this.
        /// </summary>
        Install_Step1 InstallStep1;
        Install_Step2 InstallStep2;
        Install_Step3 InstallStep3;
        Install_Step4 InstallStep4;
        SelectRepairRemove RepairRemoveSelectStep;
        Remove_Step1 RemoveStep1;
        Remove_Step2 RemoveStep2;
        Remove_Step3 RemoveStep3;
        Remove_Step4 RemoveStep4;
        #endregion

        #region Constructor
        /// <summary>
        /// Both delegates are created before the switch because the Initialize methods pass them to
        /// the pages and fire the first page event through EventDelegate. A SETUPTYPE with no case
        /// here, such as REPAIR, builds no page.
        /// </summary>
        public WelmeRa(SETUPTYPE _SetupType)
        {
            InitializeComponent();

            EventDelegate = new MainFormEventDelegate(EventFunction);
            ThreadEventDelegate = new MainFormEventDelegate(ThreadEventFunction);

            SetupType = _SetupType;

            switch (SetupType)
            {
                case SETUPTYPE.INSTALL:
                    InitializeInstall();
                    break;

                case SETUPTYPE.SELECT_REPAIR_REMOVE:
                    InitializeSelectRepairRemove();
                    break;
            }

        }
        #endregion

        #region Controller
        #region Control Property
        /// <summary>
        /// Only the left button starts a drag. The offset is stored so the form keeps its position
        /// relative to the cursor.
        /// </summary>
        private void Panel_TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TitleBarOnClick = true;
                StartPoint = new Point(e.X, e.Y);
            }
        }

        private void Panel_TitleBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (TitleBarOnClick)
            {
                Point p = PointToScreen(e.Location);
                Location = new Point(p.X - StartPoint.X, p.Y - StartPoint.Y);
            }
        }

        /// <summary>
        /// A release of any button ends the drag, even one that did not start it.
        /// </summary>
        private void Panel_TitleBar_MouseUp(object sender, MouseEventArgs e)
        {
            TitleBarOnClick = false;
        }
        #endregion

        #region Close Button
        /// <summary>
        /// This acts on the press rather than on a full click, and it goes through the same
        /// confirmation path as the EXIT event.
        /// </summary>
        private void Panel_CloseButton_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ExitApplication();
            }
        }

        private void Panel_CloseButton_MouseEnter(object sender, EventArgs e)
        {
            Panel_CloseButton.BackgroundImage = Properties.Resources.Btn_Close_On_32x32;
        }

        private void Panel_CloseButton_MouseHover(object sender, EventArgs e)
        {
            ToolTip.SetToolTip(Panel_CloseButton, "닫기");
        }

        private void Panel_CloseButton_MouseLeave(object sender, EventArgs e)
        {
            Panel_CloseButton.BackgroundImage = Properties.Resources.Btn_Close_Off_32x32;
        }
        #endregion

        public void ExitApplication()
        {
            // This stays false when no step-3 page exists yet, so the application exits without
            // asking.
            bool IsInstallorRemoveOn = false;

            switch(SetupType)
            {
                case SETUPTYPE.INSTALL:
                    if (InstallStep3 != null)
                    {
                        IsInstallorRemoveOn = InstallStep3.IsThreadRun();
                    }
                    // Every exit in INSTALL mode asks for the shortcuts, but CreateShortcut makes
                    // them only after a successful install, so closing the finish page acts as 마침.
                    InstallStep4.CreateShortcut();
                    break;

                case SETUPTYPE.REPAIR:
                    if (InstallStep3 != null)
                    {
                        IsInstallorRemoveOn = InstallStep3.IsThreadRun();
                    }                    
                    break;

                case SETUPTYPE.SELECT_REPAIR_REMOVE:
                    // A repair chosen here runs InstallStep3 while SetupType stays
                    // SELECT_REPAIR_REMOVE, so either worker may be running.
                    if (RemoveStep3 != null)
                    {
                        IsInstallorRemoveOn = RemoveStep3.IsThreadRun();
                    }
                    else if (InstallStep3 != null)
                    {
                        IsInstallorRemoveOn = InstallStep3.IsThreadRun();
                    }
                    break;
            }
            
            // Unless the AlertForm returns OK, the method returns and the window stays open with
            // the worker untouched.
            if (IsInstallorRemoveOn)
            {
                AlertForm alert = new AlertForm();
                DialogResult result = alert.ShowDialog();

                if (DialogResult.OK == result)
                {
                    // Only a removal has RemoveStep3. Install and repair both share InstallStep3,
                    // because InitializeRepair reuses the install steps 3 and 4.
                    if (RemoveStep3 != null)
                        RemoveStep3.ThreadStop();
                    else
                        InstallStep3.ThreadStop();
                }
                else
                    return;
            }
            
            Application.Exit();
        }

        public void EventFunction(params object[] ParameterValues)
        {
            // ParameterValues[0] must be a MAINFORM_EVENT. CHANGESTEP_INSTALL3 and
            // CHANGESTEP_REMOVE3 also need the install path as a string at index 1.
            CommonEnum.MAINFORM_EVENT EventType = (CommonEnum.MAINFORM_EVENT)ParameterValues[0];

            // Every event but a STOPTHREAD one first empties the panel, so each step view must be
            // re-added below. An event with no matching case leaves the panel blank; a STOPTHREAD
            // event keeps the page on screen unless the user stops a worker that still runs.
            if (EventType != CommonEnum.MAINFORM_EVENT.STOPTHREAD_INSTALL && EventType != CommonEnum.MAINFORM_EVENT.STOPTHREAD_REMOVE)
                Panel_BackGround.Controls.Clear();

            switch (EventType)
            {
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL1:
                    Panel_BackGround.Controls.Add(InstallStep1);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL2:
                    Panel_BackGround.Controls.Add(InstallStep2);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL3:
                    Panel_BackGround.Controls.Add(InstallStep3);
                    // Initialize gets the path before ThreadStart, so the value is set before the
                    // worker begins.
                    InstallStep3.Initialize((string)ParameterValues[1]);
                    InstallStep3.ThreadStart();
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL4_FAIL:
                    Panel_BackGround.Controls.Add(InstallStep4);
                    InstallStep4.SetFailMessage();
                    break;
                case CommonEnum.MAINFORM_EVENT.STOPTHREAD_INSTALL:
                    // If the worker has already ended, nothing happens and the step-3 page stays
                    // shown.
                    if (InstallStep3.IsThreadRun())
                    {
                        AlertForm alert = new AlertForm();
                        DialogResult result = alert.ShowDialog();

                        // The worker may have finished while the dialog was open.
                        if (DialogResult.OK == result && InstallStep3.IsThreadRun())
                        {
                            InstallStep3.ThreadStop();
                            // Needed here because STOPTHREAD events skip the clear at the top, and
                            // step 3 is still in the panel.
                            Panel_BackGround.Controls.Clear();
                            Panel_BackGround.Controls.Add(InstallStep4);
                            InstallStep4.SetCancelMessage();
                        }
                    }
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_SELECTREMOVEREPAIR:
                    Panel_BackGround.Controls.Add(RepairRemoveSelectStep);
                    break;
                // The panel is already empty at this point. InitializeRepair builds new step 3 and
                // 4 pages and re-enters this method with CHANGESTEP_INSTALL3, which clears the
                // panel again and starts the worker.
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REPAIR:
                    InitializeRepair(CommonValue.LauncherInstallPath);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE:
                    InitializeRemove(CommonValue.LauncherInstallPath);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE1:
                    Panel_BackGround.Controls.Add(RemoveStep1);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE2:
                    Panel_BackGround.Controls.Add(RemoveStep2);
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE3:
                    Panel_BackGround.Controls.Add(RemoveStep3);
                    RemoveStep3.Initialize((string)ParameterValues[1]);
                    RemoveStep3.ThreadStart();
                    break;
                case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE4_FAIL:
                    Panel_BackGround.Controls.Add(RemoveStep4);
                    RemoveStep4.SetFailMessage();
                    break;
                case CommonEnum.MAINFORM_EVENT.STOPTHREAD_REMOVE:
                    if (RemoveStep3.IsThreadRun())
                    {
                        AlertForm alert = new AlertForm();
                        DialogResult result = alert.ShowDialog();

                        if (DialogResult.OK == result && RemoveStep3.IsThreadRun())
                        {
                            RemoveStep3.ThreadStop();
                            Panel_BackGround.Controls.Clear();
                            Panel_BackGround.Controls.Add(RemoveStep4);
                            RemoveStep4.SetCancelMessage();
                        }
                    }
                    break;
                case CommonEnum.MAINFORM_EVENT.EXIT:
                    ExitApplication();
                    break;
            }
        }

        /// <summary>
        /// The body runs only when the caller is off the UI thread. Invoke blocks that worker
        /// thread until the page switch below has finished on the UI thread.
        /// </summary>
        public void ThreadEventFunction(params object[] ParameterValues)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    // The panel is cleared for every event, including ones with no case below,
                    // which leave it empty.
                    Panel_BackGround.Controls.Clear();
                    CommonEnum.MAINFORM_EVENT EventType = (CommonEnum.MAINFORM_EVENT)ParameterValues[0];

                    switch (EventType)
                    {
                        case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL4_SUCCESS:
                            Panel_BackGround.Controls.Add(InstallStep4);
                            InstallStep4.SetInstallSuccess();
                            break;

                        case CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL4_FAIL:
                            Panel_BackGround.Controls.Add(InstallStep4);
                            InstallStep4.SetFailMessage();
                            break;

                        // Unlike the install success case, no message method is called on
                        // RemoveStep4. It is shown as it is.
                        case CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE4_SUCCESS:
                            Panel_BackGround.Controls.Add(RemoveStep4);
                            break;
                    }

                    System.Threading.Thread.Sleep(10);
                }));
            }            
        }
        #endregion

        #region Function
        /// <summary>
        /// The version XML loads first, before any page exists. All four install pages are created
        /// once, up front, so later events only re-add these same instances.
        /// </summary>
        private void InitializeInstall()
        {
            LoadConfigurationXML();

            InstallStep1 = new Install_Step1(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            InstallStep2 = new Install_Step2(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            InstallStep3 = new Install_Step3(EventDelegate, ThreadEventDelegate)
            {
                Location = new Point(1, 45)
            };

            InstallStep4 = new Install_Step4(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            EventDelegate(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL1);
        }

        /// <summary>
        /// Both XmlDocuments are replaced before any download. If the first download succeeds and
        /// the second throws, LauncherVersionXML is loaded and LauncherUpdaterVersionXML stays
        /// empty. Only a message box reports the failure, and page setup continues.
        /// </summary>
        private void LoadConfigurationXML()
        {
            try
            {
                CommonValue.LauncherVersionXML = new XmlDocument();
                CommonValue.LauncherUpdaterVersionXML = new XmlDocument();

                using (WebClient client = new WebClient())
                {
                    using (MemoryStream LauncherVersionStreamData = new MemoryStream(client.DownloadData(CommonValue.CDNRootPath + CommonValue.LauncherFolderPath + CommonValue.LauncherVersionFilePath)))
                        CommonValue.LauncherVersionXML.Load(LauncherVersionStreamData);

                    using (MemoryStream LauncherUpdaterVersionStreamData = new MemoryStream(client.DownloadData(CommonValue.CDNRootPath + CommonValue.LauncherFolderPath + CommonValue.UpdaterVersionFilePath)))
                        CommonValue.LauncherUpdaterVersionXML.Load(LauncherUpdaterVersionStreamData);
                }
            }
            catch(Exception e)
            {
                MessageBox.Show("Version File Error: " + e.Message);
            }
        }

        /// <summary>
        /// Only the chooser page is built here. The repair or remove pages are built later, when
        /// CHANGESTEP_REPAIR or CHANGESTEP_REMOVE arrives.
        /// </summary>
        private void InitializeSelectRepairRemove()
        {
            RepairRemoveSelectStep = new SelectRepairRemove(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            EventDelegate(CommonEnum.MAINFORM_EVENT.CHANGESTEP_SELECTREMOVEREPAIR);
        }

        /// <summary>
        /// Fresh step 3 and 4 instances replace any earlier ones. The licence and step 2 pages are
        /// skipped, and the worker starts at once with the given install path.
        /// </summary>
        private void InitializeRepair(string _InstallPath)
        {
            LoadConfigurationXML();

            InstallStep3 = new Install_Step3(EventDelegate, ThreadEventDelegate)
            {
                Location = new Point(1, 45)
            };

            InstallStep4 = new Install_Step4(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            EventDelegate(CommonEnum.MAINFORM_EVENT.CHANGESTEP_INSTALL3, _InstallPath);
        }

        /// <summary>
        /// RemoveStep2 receives the install path when it is constructed. RemoveStep3 receives a
        /// path only later, through the CHANGESTEP_REMOVE3 event's second argument.
        /// </summary>
        private void InitializeRemove(string _InstallPath)
        {
            RemoveStep1 = new Remove_Step1(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            RemoveStep2 = new Remove_Step2(EventDelegate, _InstallPath)
            {
                Location = new Point(1, 45)
            };

            RemoveStep3 = new Remove_Step3(EventDelegate, ThreadEventDelegate)
            {
                Location = new Point(1, 45)
            };

            RemoveStep4 = new Remove_Step4(EventDelegate)
            {
                Location = new Point(1, 45)
            };

            EventDelegate(CommonEnum.MAINFORM_EVENT.CHANGESTEP_REMOVE1);
        }
        #endregion
    }
}
