/*
 * Starts the WPF application as a single instance and reads machine and feature settings from
 * appSettings into static members of Mtd. It then picks the startup window from the function type,
 * machine type and scale communication settings. Settings must be loaded before the switch because
 * the window choice reads them. The handler next sets the UI culture, merges a language resource
 * dictionary, and calls ClearLogs and TestDBConn. Any exception in the handler shows its message
 * and shuts the application down.
 */
using System;
using System.Configuration;
using System.Windows;
using Common;
using AutoScale.BLL;

namespace AutoScale
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Holds the named mutex in a field so it stays referenced for the lifetime of this
        /// instance; the mutex is owned from creation, and a second instance checks it.
        /// </summary>
        System.Threading.Mutex mutex;

        public App()
        {
            // Hooking Startup here makes the handler run before WPF opens the window named by
            // StartupUri, so the assignments below take effect.
            this.Startup += new StartupEventHandler(App_Startup);
        }

        private void App_Startup(object sender, StartupEventArgs e)
        {
            try
            {
                bool runone;
                // runone comes back false when a mutex named AutoScale already exists. In that
                // case this process shows a message and exits with code 0.
                mutex = new System.Threading.Mutex(true, "AutoScale", out runone);
                if (!runone)
                {
                    MessageBox.Show("程序已打开", "", MessageBoxButton.OK, MessageBoxImage.Error);
                    //监视器关闭，委托线程也会关闭退出,跟随进程消亡而消亡
                    System.Environment.Exit(0);
                }

                // Each of these string settings falls back to a default when blank: BU_Code to A1,
                // MachineID to 1 and BarcodeCheckingType to 1. A key missing from the config makes
                // AppSettings return null, and ToString then throws into the catch below.
                Mtd.BU_Code = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["BU_Code"].ToString()) ? "A1" : System.Configuration.ConfigurationManager.AppSettings["BU_Code"].ToString(); //BU ID
                Mtd.MachineID = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["MachineID"].ToString()) ? "1" : System.Configuration.ConfigurationManager.AppSettings["MachineID"].ToString();  //机台ID 
                // Numeric settings default when blank (BucketLowGaugeValue to 0, MachineType to
                // 20, FunctionType to 0). Non-numeric text makes Parse throw, which ends startup
                // through the catch.
                Mtd.BucketLowGaugeValue = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["BucketLowGaugeValue"].ToString()) ? 0 : decimal.Parse(System.Configuration.ConfigurationManager.AppSettings["BucketLowGaugeValue"].ToString()); //高低台秤砣 
                Mtd.MachineType = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["MachineType"].ToString()) ? 20 : int.Parse(System.Configuration.ConfigurationManager.AppSettings["MachineType"].ToString());//机型：M0402 M0804 M1206 M1406 M1608 M2010 M2412 
                Mtd.FunctionType = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["FunctionType"].ToString()) ? 0 : int.Parse(System.Configuration.ConfigurationManager.AppSettings["FunctionType"].ToString());  //功能类型 0：与MES系统交互进行生产，1：实验室配方程称，2：手动称量不取配方，3：手动称量取配方（配方要和MES系统同步），9：测试功能
                Mtd.Language = ConfigurationManager.AppSettings["Language"].ToString();
                Mtd.BarcodeCheckingType = string.IsNullOrWhiteSpace(System.Configuration.ConfigurationManager.AppSettings["BarcodeCheckingType"].ToString()) ? "1" : System.Configuration.ConfigurationManager.AppSettings["BarcodeCheckingType"].ToString(); // 条码检视: 0：人工条码检视。1：自动条码检视。（单机版只支持0）
                // These flags are true only for exactly Y; N, y, blank or any other text yields
                // false.
                Mtd.MESExist = ConfigurationManager.AppSettings["MESExist"].ToString() == "Y"; //MES是否存在及是否可访问：Y：存在，N：不存在
                Mtd.FormulaNeedVerify = ConfigurationManager.AppSettings["FormulaNeedVerify"].ToString() == "Y"; //配方是否需要验证：Y：需要，N：不需要
                Mtd.AllowDeleteFormula = ConfigurationManager.AppSettings["AllowDeleteFormula"].ToString() == "Y"; //是否允许对称重配方进行删除和修改：Y：允许，N：不允许
                Mtd.FoolProofing = ConfigurationManager.AppSettings["FoolProofing"].ToString() == "Y"; //是否防呆防错：Y：防呆防错，N：不防呆防错
                Mtd.CompletionBarcodeUpload = ConfigurationManager.AppSettings["CompletionBarcodeUpload"].ToString() == "Y"; //Bucket/Liner检视是否上传MES：Y：上传，N：不上传
                // CommType and OnLineManualScaleType have no blank fallback, so an empty value
                // throws FormatException and the application shuts down.
                Mtd.CommType = int.Parse(System.Configuration.ConfigurationManager.AppSettings["CommType"].ToString()); //电子秤通讯方式: 0：TCP。1：RS232。2：OPC。3：手动输入
                Mtd.OnLineManualScaleType = int.Parse(System.Configuration.ConfigurationManager.AppSettings["OnLineManualScaleType"].ToString()); //生产界面联用手动称按键称量: 0：不联用，界面显示。1：联用，界面不显示

                // FunctionType picks the mode, then MachineType picks the window. A FunctionType
                // other than 0, 1, 2, 3 or 9 matches no case, so no StartupUri is assigned here
                // and startup carries on with the language and log steps.
                switch (Mtd.FunctionType)
                {
                    case 0:

                        switch (Mtd.MachineType)
                        {
                            case 20:

                                // For machine type 20, CommType 0 splits further on
                                // OnLineManualScaleType. Any CommType besides 0 or 1 leaves
                                // StartupUri unassigned by this switch.
                                if (Mtd.CommType == 0)
                                {
                                    if (Mtd.OnLineManualScaleType == 0) //不联用，界面显示
                                    {
                                        Current.StartupUri = new Uri("M2010.xaml", UriKind.RelativeOrAbsolute);
                                    }
                                    else //联用，界面不显示
                                    {
                                        Current.StartupUri = new Uri("M2010_MS.xaml", UriKind.RelativeOrAbsolute);
                                    }
                                }
                                else if (Mtd.CommType == 1)
                                {
                                    Current.StartupUri = new Uri("M2010.xaml", UriKind.RelativeOrAbsolute);
                                }
                                break;
                            case 24:
                                Current.StartupUri = new Uri("M2412.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 16:
                                Current.StartupUri = new Uri("M1608.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 12:
                                Current.StartupUri = new Uri("M1206.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 8:
                                // Example: FunctionType 0, MachineType 8, CommType 0 and
                                // OnLineManualScaleType 1 resolve to M0804_MS.xaml. With CommType
                                // 1 the same machine gets M0804_1.xaml instead, whatever
                                // OnLineManualScaleType says.
                                if(Mtd.CommType == 0)
                                {
                                    if (Mtd.OnLineManualScaleType == 0) //不联用，界面显示
                                    {
                                        Current.StartupUri = new Uri("M0804.xaml", UriKind.RelativeOrAbsolute);
                                    }
                                    else //联用，界面不显示
                                    {
                                        Current.StartupUri = new Uri("M0804_MS.xaml", UriKind.RelativeOrAbsolute);
                                    }
                                }
                                else if (Mtd.CommType == 1)
                                {
                                    Current.StartupUri = new Uri("M0804_1.xaml", UriKind.RelativeOrAbsolute);
                                }
                                break;
                            case 4:
                                Current.StartupUri = new Uri("M0402.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            // An unlisted machine type ends the process at once with exit code 0
                            // and no message. Because Environment.Exit is not an exception, the
                            // catch below never sees it.
                            default:
                                System.Environment.Exit(0);
                                break;
                        }
                        break;
                    case 1:

                        switch (Mtd.MachineType)
                        {
                            // In function type 1, machine types 4, 6, 8, 9 and 10 all share the
                            // M1010 window.
                            case 4:
                            case 6:
                            case 8:
                            case 9:
                            case 10:
                                Current.StartupUri = new Uri("M1010.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            default:
                                System.Environment.Exit(0);
                                break;
                        }
                        break;
                    case 2:

                        switch (Mtd.MachineType)
                        {
                            case 8:
                                Current.StartupUri = new Uri("ManualScaleSWS.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            default:
                                System.Environment.Exit(0);
                                break;
                        }
                        break;
                    case 3:

                        switch (Mtd.MachineType)
                        {
                            // In function type 3, machine type 0 is a valid choice here, unlike in
                            // the production mode.
                            case 0:
                                Current.StartupUri = new Uri("ManualScaleEPLA.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 8:
                                Current.StartupUri = new Uri("ManualScaleSWS.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 100:
                                Current.StartupUri = new Uri("ManualScalePowder.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            default:
                                System.Environment.Exit(0);
                                break;
                        }
                        break;
                    case 9:

                        switch (Mtd.MachineType)
                        {
                            // Function type 9 uses machine types 999 and 998 to select test
                            // windows, and 8 for the regular M0804 window.
                            case 999:
                                Current.StartupUri = new Uri("ManualScaleSWS_test.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            case 998:
                                Current.StartupUri = new Uri("M0402_test.xaml", UriKind.RelativeOrAbsolute);
                                break;

                            case 8:
                                Current.StartupUri = new Uri("M0804.xaml", UriKind.RelativeOrAbsolute);
                                break;
                            default:
                                System.Environment.Exit(0);
                                break;
                        }
                        break;
                }

                #region 界面语言

                // The UI culture of the startup thread changes only when Language is non-empty. A
                // name the runtime does not recognise throws CultureNotFoundException into the
                // catch.
                if (!string.IsNullOrEmpty(Mtd.Language))

                    System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Mtd.Language);

                // Language is inserted into the path as-is, so a value of en-US loads
                // Resources/Resources.en-US.xaml. Merging it into the application resources makes
                // its keys visible to every window.
                string resFileName = string.Format("Resources/Resources.{0}.xaml", Mtd.Language);

                Current.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri(resFileName, UriKind.RelativeOrAbsolute) });

                #endregion

                #region 清理以前历史记录

                // ClearLogs is an instance method, so a fresh Mtd is created just for this call.
                // The settings loaded above stay in Mtd's static members.
                Mtd mtd = new Mtd();

                mtd.ClearLogs();

                #endregion

                #region 测试数据库连接

                // Runs after the window choice and the resources are set. Anything TestDBConn
                // throws reaches the catch below, which shows the message and calls Shutdown.
                AutoScale.BLL.B_MainForm formBLL = new B_MainForm();
                formBLL.TestDBConn();

                #endregion
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, without its type or stack. Shutdown then
                // ends the application, so a configuration or parse error stops startup at
                // whichever step raised it.
                MessageBox.Show(ex.Message);
                Application.Current.Shutdown();
            }
        }
    }
}
