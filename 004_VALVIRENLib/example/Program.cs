/*
 * Prepares the common data folder and then the data-folder settings file, passing true to both
 * preparation calls. If either call returns false, setup stops silently. Only after both succeed
 * is the settings file loaded and its MDB, Excel, template and document folder paths shown in one
 * message box.
 */
using System;
using System.Windows.Forms;
using WeldaNex.Config;
using WeldaNex.Error;
using VALVIRENLib;

namespace VALVIRENSetup
{
    /// <summary>
    /// VALVIREN の初期設定。
    /// 共通データ格納フォルダと、データフォルダ設定ファイル (既定のフォルダ) を用意します。
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            ErrorManager.Init();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 共通データ格納フォルダの用意
            if (!CommonConfig.MakeReadyCommonDataFolder(true))
            {
                return;
            }

            // データフォルダ設定ファイルの用意
            if (!DataFoldersConfig.MakeReadyDataFoldersConfigFile(true))
            {
                return;
            }

            // Load runs only after both preparation calls have returned true.
            DataFoldersConfig config = DataFoldersConfig.Load();
            MessageBox.Show(Application.ProductName + "の初期設定が完了しました。\n\n"
                + "MDB: " + config.MDBDataFolderPath + "\n"
                + "Excel: " + config.ExcelDataFolderPath + "\n"
                + "テンプレート: " + config.ExcelTemplateDataFolderPath + "\n"
                + "資料: " + config.DocumentFolderPath,
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
