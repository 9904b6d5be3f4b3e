/*
 * Runs a firmware-update setup flow that starts the moment the window is built. The constructor
 * makes the executable's folder the working directory, runs a silent helper, and counts supported
 * monitors through the hub libraries. It then either shows an error, launches the chip-specific
 * updater, or asks whether to update the companion app. YES runs that update on a BackgroundWorker
 * while a DispatcherTimer animates progress. AfterWork, back on the UI thread, then launches the
 * updater. The shared VIA_RTK field decides which updater runs, and ISP_finish tells the worker's
 * completion and the timer that the companion update has ended.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Shapes;

using System.Windows.Threading;
using System.Diagnostics.Eventing.Reader;
using System.Xml;
using RTK_HUB = installer.VIA_HUB;

namespace installer
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        int iResult = 0;
        bool bResult;
        string CurrentPath;
        /// <summary>
        /// Flags for SetThreadExecutionState; AfterWork passes ES_CONTINUOUS alone, which clears
        /// any continuous power requirement held by this thread.
        /// </summary>
        public enum EXECUTION_STATE : uint
        {
            ES_AWAYMODE_REQUIRED = 0x00000040,
            ES_CONTINUOUS = 0x80000000,
            ES_DISPLAY_REQUIRED = 0x00000002,
            ES_SYSTEM_REQUIRED = 0x00000001
        }
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern EXECUTION_STATE SetThreadExecutionState(EXECUTION_STATE esFlags);
        uint result;

        //---vifp---//
        int ISP_finish = 0;

        /// <summary>
        /// Handle bundle for one monitor, copied field by field into the VIA_HUB and RTK_HUB handle
        /// types before their model queries.
        /// </summary>
        public struct Monitor_Handle
        {
            public int index;
            public IntPtr VIA;
            public IntPtr MTK;
            public int Realtek;
            public int Genesys;
        };

        public struct Monitor_Devie
        {
            public Monitor_Handle m_handle;
            public string Model_Name;
        }

        /// <summary>
        /// Window-style constants used by YES_Click to strip the title-bar system menu, which also
        /// removes the close button while the update runs.
        /// </summary>
        private const int GWL_STYLE = -16;           // Sets a new window style
        private const int WS_SYSMENU = 0x00080000;    // WS_SYSMENU --> The window has a window menu on its title bar. The WS_CAPTION style must also be specified.
        private const UInt32 WM_CLOSE = 0x0010;

        [DllImport("user32.dll", SetLastError = true)]
        static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll")]
        private extern static IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Timer state: sec drives the progress bar, while m and s are the minutes and seconds
        /// shown in flash_time.
        /// </summary>
        int sec = 0;
        int h=0, m=0, s = 0;
        string ver = "";

        //---config---//
        public struct Update_Device
        {
            public string index;
            public string model_name;
            public string handle;
            public string type;
            public string fw;
            public string exe;
        };

        List<Update_Device> UpdateProfile = new List<Update_Device>();
        string Update_Name = "Upd.xml";

        DispatcherTimer timerISP = new DispatcherTimer();

        bool match_flag = false;

        /// <summary>
        /// -1 means no supported device was found, and the constructor checks for it before
        /// anything else.
        /// </summary>
        int VIA_RTK = -1; // 0--VIA   1--RTK  2--more than one
        List<IntPtr> via_dev = new List<IntPtr>();
        List<IntPtr> mtk_dev = new List<IntPtr>();

        public List<Monitor_Devie> AllMonitor = new List<Monitor_Devie>();
        int rtk_handle = -1;
        int rtk_type = -1;

        /// <summary>
        /// The window does all its work here, so most outcomes hide or close it before the user can
        /// interact with it.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            Assembly CurrAsem = Assembly.GetExecutingAssembly();
            CurrentPath = CurrAsem.Location;
            // Keeps the trailing backslash so that CurrentPath + "UpdFW_RTK.exe" forms a full
            // path.
            int spi = CurrentPath.LastIndexOf('\\');
            CurrentPath = CurrentPath.Substring(0, spi + 1);
            // Makes relative names such as VLIV07.exe, Upd.xml and the UpdFW executables resolve
            // against the program's own folder.
            Directory.SetCurrentDirectory(CurrentPath);
            progress_flash.Visibility = Visibility.Hidden;
            flash_time.Visibility = Visibility.Hidden;

            progress_flash.Visibility = Visibility.Hidden;
            YES.Visibility = Visibility.Hidden;
            NO.Visibility = Visibility.Hidden;
            W_Q.Visibility = Visibility.Hidden;
            Update_Q.Visibility = Visibility.Hidden;
            int pExitCode = 0;
            // Blocks until the helper exits; its exit code and result are not used to decide the
            // flow.
            bResult = LaunchAndWait("VLIV07.exe", "/SP /VERYSILENT", ref pExitCode, true);
            Check_VIA_RTK();
            if (VIA_RTK == -1)
            {
                // Both error branches move W_Q and Update_Q into fixed positions, show a two-line
                // message, and return with the window left open.
                progress_flash.Visibility = Visibility.Hidden;
                Thickness m = W_Q.Margin;
                m.Left = 0;
                m.Top = 107;
                m.Right = -30;
                m.Bottom = 173;
                W_Q.Margin = m;
                W_Q.FontSize = 16; W_Q.HorizontalAlignment = HorizontalAlignment.Stretch; W_Q.Text = "                 Can't find monitor device."; Update_Q.FontSize = 16; Update_Q.HorizontalAlignment = HorizontalAlignment.Left;
                Thickness M = Update_Q.Margin;
                M.Left = 50;
                M.Top = 164;
                M.Right = -118;
                M.Bottom = 122;
                Update_Q.Margin = M; Update_Q.Width = 525; Update_Q.Text = "Please make sure the USB upstream port is connected.";
                W_Q.Visibility = Visibility.Visible;
                Update_Q.Visibility = Visibility.Visible;
                return;
            }
            if (VIA_RTK > 1)
            {
                progress_flash.Visibility = Visibility.Hidden;
                Thickness m = W_Q.Margin;
                m.Left = 0;
                m.Top = 107;
                m.Right = -30;
                m.Bottom = 173;
                W_Q.Margin = m;
                W_Q.FontSize = 16; W_Q.HorizontalAlignment = HorizontalAlignment.Stretch; W_Q.Text = "         More than one Monitor has been detected."; Update_Q.FontSize = 16; Update_Q.HorizontalAlignment = HorizontalAlignment.Left;
                Thickness M = Update_Q.Margin;
                M.Left = 50;
                M.Top = 164;
                M.Right = -118;
                M.Bottom = 122;
                Update_Q.Margin = M; Update_Q.Width = 525; Update_Q.Text = "Please connect only one monitor when updating firmware.";
                W_Q.Visibility = Visibility.Visible;
                Update_Q.Visibility = Visibility.Visible;
                return;
            }
            //UpdPack 
            string pvalue = "Software\\Norrano\\AppCenter\\Apinfo\\OSDSidekick";
            try
            {
                // The 32-bit registry view is used so that the companion app's key is found on
                // 64-bit Windows as well.
                RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32); //for load 32bit reg.                
                using (RegistryKey masterKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                using (RegistryKey appkey = masterKey.OpenSubKey(pvalue))
                {
                    if (appkey != null)
                    {
                        // Strips three single characters to leave only digits. For example,
                        // "X12.3456.7" becomes "12.3456.7", then "123456.7", then "1234567".
                        ver = (string)appkey.GetValue("Version");
                        ver = ver.Remove(0, 1);
                        ver = ver.Remove(2, 1);
                        ver = ver.Remove(6, 1);
                        masterKey.Close();
                    }
                }
            }
            catch (Exception)
            {
                string e_cmd = "";
                Hide(); this.Visibility = Visibility.Hidden;
                // Only 0 or 1 can reach this point, because -1 and 2 returned earlier, so exactly
                // one updater name is chosen.
                if (VIA_RTK == 1) e_cmd = "UpdFW_RTK.exe";
                else if (VIA_RTK == 0) e_cmd = "UpdFW_Nova.exe";
                Thread.Sleep(500);
                Hide(); this.Visibility = Visibility.Hidden;
                int i_ExitCode = 0;
                // Waits for the updater to exit before closing this window, so the setup process
                // lasts as long as the update.
                LaunchAndWait(CurrentPath + e_cmd, "", ref i_ExitCode, true);
                Close();
                return;
            }
            if (ver == "" || ver == null)
            {
                string e_cmd = "";
                Hide(); this.Visibility = Visibility.Hidden;
                if (VIA_RTK == 1) e_cmd = "UpdFW_RTK.exe";
                else if (VIA_RTK == 0) e_cmd = "UpdFW_Nova.exe";
                Thread.Sleep(500);
                Hide(); this.Visibility = Visibility.Hidden;
                int i_ExitCode = 0;
                LaunchAndWait(CurrentPath + e_cmd, "", ref i_ExitCode, true);
                Close();
                return;
            }

            int softver = Convert.ToInt32(ver);
            // A numeric version below this threshold leads to the update offer; any other version
            // runs the firmware updater directly.
            if (softver < 2206071)
            {
                // The method returns with the window visible, and the rest of the flow continues
                // in YES_Click or NO_Click.
                Update_Q.Text = "        Update OSD Sidekick ?";
                Update_Q.Visibility = Visibility.Visible;
                YES.Visibility = Visibility.Visible;
                NO.Visibility = Visibility.Visible;
                return;
            }
            else
            {
                //为最新的版本------------//
                string e_cmd = "";
                Hide(); this.Visibility = Visibility.Hidden;
                if (VIA_RTK == 1) e_cmd = "UpdFW_RTK.exe";
                else if (VIA_RTK == 0) e_cmd = "UpdFW_Nova.exe";
                Thread.Sleep(500);
                Hide(); this.Visibility = Visibility.Hidden;
                int i_ExitCode = 0;
                LaunchAndWait(CurrentPath + e_cmd, "", ref i_ExitCode, true);
                Close();
            }
        }

        /// <summary>
        /// Each probe has its own empty catch, so a library that fails to load or throws counts as
        /// zero devices instead of stopping detection.
        /// </summary>
        private void Check_VIA_RTK()
        {
            int rtk_flag = 0;
            try
            {
                if (RTK_HUB.DLL_init())
                {
                    // The Realtek handle is released before and after counting, so no handle stays
                    // open when GetModel_RTK later opens its own.
                    RTK_HUB.RTK_HND_Release();
                    rtk_flag = RTK_HUB.RTK_Get_MultiHID(0x0BDA, 0x1100);
                    RTK_HUB.RTK_HND_Release();
                }
            }
            catch { }

            int via_flag = 0;
            try
            {
                via_flag = VIA_HUB.VIA_find_Device();
            }
            catch { }

            try
            {
                via_dev.Clear(); mtk_dev.Clear();
                via_dev = GET_VIA_USB_Device(0x2109, 0x8883);

                mtk_dev = GET_VIA_USB_Device(0x2109, 0x8886);
            }
            catch { }

            int amd_flag = 0;

            // Adds up every detected device across chip families. For example, one via_dev entry
            // plus rtk_flag 0 gives 1 and selects VIA (0), while two via_dev entries give 2 and
            // trigger the "more than one" message.
            int sum = mtk_dev.Count + via_dev.Count + rtk_flag + amd_flag;
            if (sum == 0) { VIA_RTK = -1; return; }
            else if (sum >= 2) VIA_RTK = 2;
            else if (sum == 1)
            {
                // When the single device is neither a via_dev entry nor the Realtek one, VIA_RTK
                // stays -1.
                if (via_dev.Count == 1) VIA_RTK = 0;
                if (rtk_flag == 1) VIA_RTK = 1;
            }
        }

        /// <summary>
        /// A profile matches when its model equals the monitor's Model_Name and its index equals
        /// the monitor's position as a decimal string. For example, AllMonitor[1] with model "X"
        /// matches index "1", model "X", type "2", setting rtk_handle to 1 and rtk_type to 2. A
        /// later match overwrites an earlier one.
        /// </summary>
        public bool Check_Match()
        {
            bool match = false;
            string i = "";

            for (int j = 0; j < AllMonitor.Count; j++)
            {
                i = j.ToString();
                for (int k = 0; k < UpdateProfile.Count; k++)
                {
                    if (UpdateProfile[k].model_name == AllMonitor[j].Model_Name && i == UpdateProfile[k].index)
                    {
                        rtk_handle = j;
                        // A profile whose type element was empty holds "-1" here, so rtk_type
                        // becomes -1.
                        rtk_type = Convert.ToInt32(UpdateProfile[k].type);
                        match = true;
                    }
                }
            }

            return match;
        }

        public string GetModel_VIA(Monitor_Handle hh)
        {
            byte[] SN_bytes = new byte[50];

            VIA_HUB.GetSocModel_VIA(new VIA_HUB.Monitor_Handle { index = hh.index, MTK = hh.MTK, Realtek = hh.Realtek, Genesys = hh.Genesys, VIA = hh.VIA }, SN_bytes);


            byte[] tmp_SN_bytes = new byte[50];
            int i;
            // Copies bytes until the first one outside the range 32 to 127, so a NUL terminator
            // ends the string. For example, 'A', 'B', 0 yields "AB".
            for (i = 0; SN_bytes[i] >= 32 && SN_bytes[i] <= 127; i++)
            {
                tmp_SN_bytes[i] = SN_bytes[i];
            }
            tmp_SN_bytes[i] = 0;
            string strSN = Encoding.ASCII.GetString(tmp_SN_bytes, 0, i);

            return strSN;
        }
        public string GetModel_RTK(Monitor_Handle hh)
        {
            byte[] SN_bytes = new byte[50];

            RTK_HUB.Monitor_Handle k = new RTK_HUB.Monitor_Handle();
            k.index = hh.index;
            k.MTK = hh.MTK;
            k.Realtek = hh.Realtek;
            k.Genesys = hh.Genesys;
            k.VIA = hh.VIA;
            // Releases any open Realtek handle and opens the one numbered by hh.Realtek before
            // reading the model; any exception yields an empty string.
            try
            {
                RTK_HUB.RTK_HND_Release();
                RTK_HUB.RTK_Open_mutiHID(hh.Realtek);
                RTK_HUB.GetSocModel_Realtek(k, SN_bytes);
                byte[] tmp_SN_bytes = new byte[50];
                int n;
                for (n = 0; SN_bytes[n] >= 32 && SN_bytes[n] <= 127; n++)
                {
                    tmp_SN_bytes[n] = SN_bytes[n];
                }
                tmp_SN_bytes[n] = 0;
                string strSN = Encoding.ASCII.GetString(tmp_SN_bytes, 0, n);

                return strSN;
            }
            catch { return ""; }
        }

        /// <summary>
        /// The native call returns an array of device pointers ended by IntPtr.Zero. The loop
        /// copies the pointers up to that terminator, so an empty array gives an empty list.
        /// </summary>
        public unsafe static List<IntPtr> GET_VIA_USB_Device(ushort VID, ushort PID)
        {
            List<IntPtr> datas = new List<IntPtr>();

            IntPtr* AP = VIA_HUB.Check_VIA_USB_Device(VID, PID);

            for (int i = 0; AP[i] != IntPtr.Zero; i++)
            {
                datas.Add(AP[i]);
            }

            return datas;
        }
        /// <summary>
        /// Queries the fixed IDs 0x2109/0x8886, the same pair that Check_VIA_RTK passes to
        /// GET_VIA_USB_Device for mtk_dev.
        /// </summary>
        public unsafe static List<IntPtr> GET_MTK_USB_Device(ushort VID, ushort PID)
        {
            List<IntPtr> datas = new List<IntPtr>();

            IntPtr* AP = VIA_HUB.Check_VIA_USB_Device(0x2109, 0x8886);

            for (int i = 0; AP[i] != IntPtr.Zero; i++)
            {
                datas.Add(AP[i]);
            }

            return datas;
        }

        //---vifp---//
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }
        /// <summary>
        /// Returns Start's result, which stays true if an exception is swallowed. iRes is set only
        /// when bWait is true and the process exits normally.
        /// </summary>
        private static bool LaunchAndWait(string Exe, string strCmd,
                                            ref int iRes, bool bWait = true)
        {
            bool bRes = true;

            Process pr = new Process();
            ProcessStartInfo info = new ProcessStartInfo();
            info.FileName = Exe;                             //路徑
            info.Arguments = strCmd;                         //參數(使用cmd命令需添加 /C)

            if (strCmd == null)
                info.CreateNoWindow = false;                 //true不顯示cmd視窗
            else
                info.CreateNoWindow = true;                  //true不顯示cmd視窗

            // With shell execution, a bare file name resolves against the current directory the
            // constructor set.
            info.UseShellExecute = true;
            info.WindowStyle = ProcessWindowStyle.Hidden;    //Minimized , Hidden , Maximized Normal
            pr.StartInfo = info;
            try
            {
                bRes = pr.Start();

                if (bWait)
                {
                    pr.WaitForExit();                        //等待 Process 結束
                    iRes = pr.ExitCode;                      //回傳值
                }
            }

            catch (Exception) { }                            //失敗會進入

            pr.Close();                                      //關閉
            return bRes;
        }

        private void CloseWindow(IntPtr hwnd)
        {
            SendMessage(hwnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Runs on the worker thread. It starts updpack.exe, then every 2 seconds looks for a
        /// top-level window titled "install" and closes it once found, or stops looking once
        /// updpack.exe has exited.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs e)
        {
            IntPtr hwnd;
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = "updpack.exe";
            myProcess.Start();

            do
            {
                Thread.Sleep(2000);
                hwnd = FindWindow(null, "install");
            } while (hwnd == IntPtr.Zero && !myProcess.HasExited);
            myProcess.Close();

            CloseWindow(hwnd);
            // Set before the worker completes, so AfterWork and timerISP_Tick both see the update
            // as finished, whether its window was closed or updpack.exe exited first.
            ISP_finish = 1;
        }

        private void DuringWork(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the window and controls can be changed
        /// here directly.
        /// </summary>
        private void AfterWork(object sender, RunWorkerCompletedEventArgs e)
        {
            int i_ExitCode = 0;
            // A failed companion update, such as a missing updpack.exe, goes on to the firmware
            // updater as well.
            if (ISP_finish == 1 || e.Error != null)
            {
                progress_flash.Visibility = Visibility.Hidden;
                flash_time.Visibility = Visibility.Hidden;
                timerISP.Stop();
                Hide(); this.Visibility = Visibility.Hidden;

                string e_cmd = "";
                if (VIA_RTK == 1) e_cmd = "UpdFW_RTK.exe";
                else if (VIA_RTK == 0) e_cmd = "UpdFW_Nova.exe";
                Hide(); this.Visibility = Visibility.Hidden;
                Thread.Sleep(500);

                //---vifp---//
                LaunchAndWait(e_cmd, "", ref i_ExitCode, true);
                Close();
            }
            // This part also runs after Close when the updater ran, and it resets the visible
            // controls.
            SetThreadExecutionState(EXECUTION_STATE.ES_CONTINUOUS);
            Update_Q.Visibility = Visibility.Visible;
            progress_flash.Visibility = Visibility.Hidden;
            flash_time.Visibility = Visibility.Hidden;
            progress_flash.Visibility = Visibility.Hidden;
            YES.Visibility = Visibility.Hidden;
            NO.Visibility = Visibility.Hidden;
        }


        /// <summary>
        /// Shows the elapsed time before advancing it. The first tick shows "0 : 00", the 60th
        /// shows "0 : 59" and rolls s over to 0 with m 1, and the 61st shows "1 : 00". The progress
        /// value rises by 1 each second.
        /// </summary>
        private void timerISP_Tick(object sender, EventArgs e)
        {
            sec++;
            progress_flash.Value = sec;

            //---vifp---//
            if (ISP_finish == 1)
            {
                timerISP.Stop();
                progress_flash.Visibility = Visibility.Hidden;
                flash_time.Visibility = Visibility.Hidden;
                MessageBox.Show("finish");
            }

            flash_time.Text = m + " : " + String.Format("{0:00}", s);
            if (++s > 59)
            {
                s = 0;
                if (++m > 59)
                {
                    m = 0;
                }
            }
        }

        /// <summary>
        /// Builds one profile from a node's children, matching element names without regard to
        /// case. Unknown names are ignored, and a missing element leaves its field null.
        /// </summary>
        private void DisplayNodes_Sub(XmlNode node)
        {
            Update_Device profile = new Update_Device();
            XmlNodeList nodeList;
            string nn;

            nodeList = node.ChildNodes;
            foreach (XmlNode childNode in nodeList)
            {
                nn = childNode.Name;
                    
                    switch (nn.ToLower())
                    {
                        case "index":
                        // An empty value is written back into the loaded document as "-1" as well
                        // as into the profile.
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.index = childNode.InnerText; break;
                        case "model":
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.model_name = childNode.InnerText; break;
                        case "id":
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.handle = childNode.InnerText; break;
                        case "type":
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.type = childNode.InnerText; break;
                        case "fw":
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.fw = childNode.InnerText; break;
                        case "exe":
                        if (childNode.InnerText == null || childNode.InnerText == "") childNode.InnerText = "-1";
                        profile.exe = childNode.InnerText; break;
                    }
            }
            // Each child of the root adds one profile, even one with no recognised elements.
            UpdateProfile.Add(profile);
        }
        /// <summary>
        /// Writes the root's type, name and attributes to the console, then turns every child of
        /// the root into an UpdateProfile entry.
        /// </summary>
        private void DisplayNodes(XmlNode node)
        {
            XmlAttributeCollection attrCol;
            XmlNodeList nodeList;

            if (node.NodeType == XmlNodeType.Text)
                Console.WriteLine("Type = [" + node.NodeType + "] Value = " + node.Value);
            else
                Console.WriteLine("Type = [" + node.NodeType + "] Name = " + node.Name);

            if (node.Attributes != null)
            {
                attrCol = node.Attributes;
                foreach (XmlAttribute attr in attrCol)
                    Console.WriteLine("Attribute Name = " + attr.Name + "; Attribute Value = " + attr.Value);
            }

            nodeList = node.ChildNodes;
            foreach (XmlNode childNode in nodeList)
            {
                DisplayNodes_Sub(childNode);
            }
        }
        public void LoadProfileXML()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // A null XmlResolver stops the loader from fetching external DTDs or entities
                // named in the file.
                xmlDoc.XmlResolver = null;

                xmlDoc.Load(System.IO.Path.Combine(Environment.CurrentDirectory, Update_Name));
                XmlNode root = xmlDoc.DocumentElement;
                DisplayNodes(root);
            }
            catch
            {
                using (XmlWriter writer = XmlWriter.Create(Update_Name))
                {
                    writer.WriteStartElement("body");
                    writer.WriteEndElement();
                    writer.Flush();
                }
            }
        }

        private void YES_Click(object sender, RoutedEventArgs e)
        {
            
            var hwnd = new WindowInteropHelper(this).Handle;
            // Clears WS_SYSMENU from the current style bits, leaving every other style flag as it
            // was.
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~WS_SYSMENU);

            YES.Visibility = Visibility.Hidden;
            NO.Visibility = Visibility.Hidden;
            Update_Q.Text = "Update OSD Sidekick...";

            var worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.DoWork += DoWork;
            worker.ProgressChanged += DuringWork;
            worker.RunWorkerCompleted += AfterWork;

            ISP_finish = 0;
            sec = 0;
            // A new timer is created each time, and sec is reset so the progress bar starts from
            // zero.
            timerISP = new DispatcherTimer();
            timerISP.Interval = TimeSpan.FromMilliseconds(1000);
            timerISP.Tick += timerISP_Tick;
            timerISP.Start();
            progress_flash.Visibility = Visibility.Visible;
            flash_time.Visibility = Visibility.Visible;
            // Started last so that the timer and progress controls are already visible when the
            // worker begins.
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Skips the companion-app update and launches the chip-specific firmware updater, waiting
        /// for it to exit before closing.
        /// </summary>
        private void NO_Click(object sender, RoutedEventArgs e)
        {
            string e_cmd = "";

            Hide(); this.Visibility = Visibility.Hidden;

            if (VIA_RTK == 1) e_cmd = "UpdFW_RTK.exe";
            else if (VIA_RTK == 0) e_cmd = "UpdFW_Nova.exe";
            // Waits briefly after hiding so the window is gone before the updater appears.
            Thread.Sleep(500);
            Hide(); this.Visibility = Visibility.Hidden;


            int i_ExitCode = 0;
            LaunchAndWait(e_cmd, "", ref i_ExitCode, true);
            Close();
        }
    }
}
