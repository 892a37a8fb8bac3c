/*
 * ucMenu is a WPF menu bar in which each click handler opens a modal form. For forms that change
 * configuration or stock, it passes a menu code to AfterMenuClick subscribers once the form raises
 * its own completion event. MenuLoad must run first: it reads each item's required level from the
 * database into its Tag, then enables items whose level does not exceed the current user level.
 * Login and logout rerun only that enabling step. Switching language merges a resource dictionary
 * and raises ChangeLang, while Loaded marks the active language and shows the version and build
 * date.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using AutoScale.BLL;
using AutoScale.Forms;
using SystemClass = AutoScale.Business.Common.SystemClass;

namespace AutoScale.UserControls
{
    /// <summary>
    /// ucMenu.xaml 的交互逻辑
    /// </summary>
    public partial class ucMenu : UserControl
    {
        public ucMenu()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by both events; the string is a menu code naming the action that finished, or
        /// empty for a language switch.
        /// </summary>
        public delegate void ParamEventArgs(string MenuCode);
        /// <summary>
        /// Invoked directly after a null check, so raising it with no subscribers does nothing.
        /// </summary>
        private ParamEventArgs evAfterMenuClick;
        public event ParamEventArgs AfterMenuClick
        {
            add { evAfterMenuClick += value; }
            remove { evAfterMenuClick -= value; }
        }

        /// <summary>
        /// Raised only by the language handler, always with an empty string.
        /// </summary>
        private ParamEventArgs evChangeLang;
        public event ParamEventArgs ChangeLang
        {
            add { evChangeLang += value; }
            remove { evChangeLang -= value; }
        }

        private void mMaterialAndBucket_Click(object sender, RoutedEventArgs e)
        {
            frm_MaterialAndBucket frm = new AutoScale.Forms.frm_MaterialAndBucket();
            // The handler is attached before ShowDialog because ShowDialog blocks until the form
            // closes. Subscribers hear about the change only if the form raises
            // ModifyBucketConfig, not merely because it was closed.
            frm.ModifyBucketConfig += new frm_MaterialAndBucket.ParamEventArgs(() => {
                if (evAfterMenuClick != null) evAfterMenuClick("MaterialAndBucket");
            });
            frm.ShowDialog();
        }

        private void mFormula_Click(object sender, RoutedEventArgs e)
        {
            frm_Formula frm = new frm_Formula();
            frm.ShowDialog();
        }

        private void mLogin_Click(object sender, RoutedEventArgs e)
        {
            frm_UserLogin frm = new frm_UserLogin();
            // Rights are rebound before subscribers are notified, so they see the enabled states
            // for the newly logged-in level.
            frm.AfterLogin += new frm_UserLogin.ParamEventArgs(() => {
                bindUserRights();
                if (evAfterMenuClick != null) evAfterMenuClick("UserLogin");
            });
            frm.ShowDialog();
        }

        private void mLogout_Click(object sender, RoutedEventArgs e)
        {
            // At level 0, bindUserRights leaves enabled only items whose level tag is 0, which
            // includes any item with no row in the menu table.
            Common.Mtd.UserLevel = 0;
            Common.Mtd.UserName = string.Empty;
            bindUserRights();
        }

        private void mExit_Click(object sender, RoutedEventArgs e)
        {
            // Closing the main window ends the session through that window rather than calling
            // Shutdown here.
            Application.Current.MainWindow.Close();
        }

        private void mBarcode_Click(object sender, RoutedEventArgs e)
        {
            frm_MaterialBarcode frm = new AutoScale.Forms.frm_MaterialBarcode();
            frm.ShowDialog();
        }

        private void mBucketStock_Click(object sender, RoutedEventArgs e)
        {
            frm_BucketStockAdjust frm = new AutoScale.Forms.frm_BucketStockAdjust();
            frm.FinishStockAdjust += new frm_BucketStockAdjust.ParamEventArgs(() => {
                if (evAfterMenuClick != null) evAfterMenuClick("BucketStock");
            });
            frm.ShowDialog();
        }

        private void mBucketStockAdd_Click(object sender, RoutedEventArgs e)
        {
            frm_TankStorageAdd frm = new AutoScale.Forms.frm_TankStorageAdd();
            // Both stock forms report the same code "BucketStock", so subscribers cannot tell the
            // adjust form from the add form.
            frm.FinishStockAdd += new frm_TankStorageAdd.ParamEventArgs(() => {
                if (evAfterMenuClick != null) evAfterMenuClick("BucketStock");
            });
            frm.ShowDialog();
        }

        private void mBucketStockAddForManualScale_Click(object sender, RoutedEventArgs e)
        {
            frm_BucketStockBarcodeAdd frm = new frm_BucketStockBarcodeAdd();
            frm.ShowDialog();
        }

        private void mWorkOrder_Click(object sender, RoutedEventArgs e)
        {
            frm_WorkOrder frm = new AutoScale.Forms.frm_WorkOrder();
            frm.ShowDialog();
        }

        private void mFinishWorkOrder_Click(object sender, RoutedEventArgs e)
        {
            frm_FinishWorkOrder frm = new AutoScale.Forms.frm_FinishWorkOrder();
            frm.ShowDialog();
        }

        private void mTransferData_Click(object sender, RoutedEventArgs e)
        {
            frm_TransferDataTasks frm = new AutoScale.Forms.frm_TransferDataTasks();
            frm.ShowDialog();
        }

        private void mBatchWeighingReport_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_BatchReport frm = new AutoScale.Forms.frm_Rpt_BatchReport();
            frm.ShowDialog();
        }

        private void mWeighingRecord_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_WeighingRecord frm = new AutoScale.Forms.frm_Rpt_WeighingRecord();
            frm.ShowDialog();
        }

        private void mErrorRecord_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_ErrorLog frm = new AutoScale.Forms.frm_Rpt_ErrorLog();
            frm.ShowDialog();
        }

        private void mBucketStockAdjustRecord_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_BucketStockAdjust frm = new AutoScale.Forms.frm_Rpt_BucketStockAdjust();
            frm.ShowDialog();
        }

        private void mWeighingBarcode_Click(object sender, RoutedEventArgs e)
        {
            frm_WeighingBarcode frm = new AutoScale.Forms.frm_WeighingBarcode();
            frm.ShowDialog();
        }

        private void mInventory_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_WorkOrderCostAnalysis frm = new AutoScale.Forms.frm_Rpt_WorkOrderCostAnalysis();
            frm.ShowDialog();
        }


        private void mScanRecord_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_BucketStockInRecord frm = new AutoScale.Forms.frm_Rpt_BucketStockInRecord();
            frm.ShowDialog();
        }

        private void mWeighingParaConf_Click(object sender, RoutedEventArgs e)
        {

            // CommType 0 opens the configuration dialog locally, while 1 leaves it to subscribers
            // through "SystemConfig". Any other value does nothing.
            if (Common.Mtd.CommType == 0)
            {
                frm_SystemConfig frm = new AutoScale.Forms.frm_SystemConfig();
                frm.ShowDialog();
            }
            else if (Common.Mtd.CommType == 1)
            {
                if (evAfterMenuClick != null) evAfterMenuClick("SystemConfig");
            }
        }

        private void mFactoryParaConf_Click(object sender, RoutedEventArgs e)
        {
            frm_FactoryConfig frm = new AutoScale.Forms.frm_FactoryConfig();
            frm.ModifyFactoryConfig += (new frm_FactoryConfig.ParamEventArgs(() => {
                if (evAfterMenuClick != null) evAfterMenuClick("FactoryParaConf");
            }));
            frm.ShowDialog();
        }

        private void mPassword_Click(object sender, RoutedEventArgs e)
        {
            frm_ChangePassword frm = new frm_ChangePassword();
            frm.ShowDialog();
        }

        private void mLangCN_Click(object sender, RoutedEventArgs e)
        {
            // The language code comes from the clicked item's Tag, so this one handler serves
            // every language entry. A Tag of X loads Resources/Resources.X.xaml.
            Common.Mtd.Language = ((MenuItem)sender).Tag.ToString();

            foreach (MenuItem item in mLanguage.Items)
            {
                item.IsChecked = false;
                // The check mark is recomputed for every item, so only the item whose Tag matches
                // the new language stays checked.
                item.IsChecked = item.Tag.ToString() == Common.Mtd.Language;
            }
            string resFileName = string.Format("Resources/Resources.{0}.xaml", Common.Mtd.Language);
            // A new dictionary is appended on every switch. WPF resolves keys from the most
            // recently merged dictionary first, so the latest language wins while earlier
            // dictionaries remain in the collection.
            Application.Current.Resources.MergedDictionaries.Add(new ResourceDictionary() { Source = new Uri(resFileName, UriKind.RelativeOrAbsolute) });
            if (evChangeLang != null) evChangeLang("");//字符串为空表示界面语言切换，MenuCode为空表示语言切换，menucode不为空时表示在其他界面进行语言切换
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (MenuItem item in mLanguage.Items)
            {
                // Applies the same check-mark rule at load time so the menu reflects the language
                // that was already active.
                item.IsChecked = item.Tag.ToString() == Common.Mtd.Language;
            }
            // Shows the assembly version followed by the date the assembly file was last written,
            // formatted as v:version[yyyyMMdd].
            AppVer.Text = string.Format("v:{0}[{1}]"
              , Assembly.GetExecutingAssembly().GetName().Version.ToString()
              , System.IO.File.GetLastWriteTime(this.GetType().Assembly.Location).ToString("yyyyMMdd")
              );
        }

        #region 方法
        public void MenuLoad()
        {
            // Order matters: bindMenuLevel writes the level tags that bindUserRights parses.
            // Reversing the calls would parse whatever Tags the markup set.
            bindMenuLevel();
            bindUserRights();
            // FoolProofing makes exactly one of the two stock-entry items visible: barcode entry
            // when true, plain stock add when false.
            mBucketStockAdd.Visibility = SystemClass.SysteSetting.FoolProofing ? Visibility.Collapsed : Visibility.Visible;
            mBarcode.Visibility = !SystemClass.SysteSetting.FoolProofing ? Visibility.Collapsed : Visibility.Visible;

            // When FunctionType is above 1, these five items are hidden whatever the user's
            // rights.
            if (Common.Mtd.FunctionType > 1)
            {
                mWeighingParaConf.Visibility = Visibility.Collapsed;
                mFactoryParaConf.Visibility = Visibility.Collapsed;
                mErrorRecord.Visibility = Visibility.Collapsed;
                mBucketStockAddForManualScale.Visibility = Visibility.Collapsed;
                mManualWeighingInquiry.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Walks the top-level items of mRoot and their direct MenuItem children. An item is
        /// enabled when its tag level is at or below UserLevel; for example, tag "2" is disabled at
        /// level 1 and enabled at level 3.
        /// </summary>
        private void bindUserRights()
        {
            try
            {
                foreach (MenuItem item in mRoot.Items)
                {
                    // A top-level item with no Tag ends the whole walk, so any later items keep
                    // their previous enabled state.
                    if (item.Tag == null) return;

                    item.IsEnabled = int.Parse(item.Tag.ToString()) <= Common.Mtd.UserLevel;
                    foreach (Object obj in item.Items)
                    {
                        // This is an exact type check, so separators and any types derived from
                        // MenuItem are both skipped.
                        if (obj.GetType() != typeof(MenuItem)) continue;

                        MenuItem subItem = (MenuItem)obj;
                        // A null or non-numeric child Tag throws here. The catch then shows the
                        // message, and the remaining items keep their earlier state.
                        subItem.IsEnabled = int.Parse(subItem.Tag.ToString()) <= Common.Mtd.UserLevel;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }




        /// <summary>
        /// Fetches the menu-level table once through B_MainForm and wraps it in a single DataView
        /// that is re-filtered for every item, two menu levels deep.
        /// </summary>
        private void bindMenuLevel()
        {
            try
            {
                B_MainForm bMainForm = new B_MainForm();
                DataTable dtMenu = bMainForm.GetMenuLevel();
                DataView dv = new DataView(dtMenu);
                foreach (MenuItem item in mRoot.Items)
                {
                    item.Tag = GetMenuTag(dv, item.Name);
                    foreach (Object obj in item.Items)
                    {
                        if (obj.GetType() != typeof(MenuItem)) continue;
                        MenuItem subItem = (MenuItem)obj;
                        subItem.Tag = GetMenuTag(dv, subItem.Name);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the LevelID of the first row whose MenuName equals the item's Name. It falls
        /// back to "0" when no row matches or the filter fails, so unlisted items need level 0.
        /// </summary>
        private string GetMenuTag(DataView dv, string MenuName)
        {
            string tag = "0";
            try
            {
                // Each call replaces the previous RowFilter, so filters never accumulate across
                // items on the shared view.
                dv.RowFilter = "MenuName='" + MenuName + "'";
                if (dv.Count > 0) tag = dv[0]["LevelID"].ToString();
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
            return tag;
        }

        #endregion

        private void mMaterialConsumption_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_MaterialConsumption frm = new AutoScale.Forms.frm_Rpt_MaterialConsumption();
            frm.ShowDialog();
        }

        /// <summary>
        /// Like the other report entries this only opens a modal form; this item is also hidden by
        /// MenuLoad when FunctionType is above 1.
        /// </summary>
        private void mManualWeighingInquiry_Click(object sender, RoutedEventArgs e)
        {
            frm_Rpt_ManualWeighingInquiry frm = new AutoScale.Forms.frm_Rpt_ManualWeighingInquiry();
            frm.ShowDialog();
        }

        private void mDataBaseClean_Click(object sender, RoutedEventArgs e)
        {
            // Opens the cleanup form modally without notifying subscribers, so views depending on
            // the cleaned data are not refreshed by this menu.
            frm_DataBaseClean frm = new AutoScale.Forms.frm_DataBaseClean();
            frm.ShowDialog();
        }
    }
}
