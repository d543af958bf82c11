/*
 * Starts the Windows Forms app. It exits with an error message box unless both the common settings
 * data folder and the data folders configuration file exist. Only then does it point
 * "DataDirectory" at the configured MDB folder, run the order list form, and save user settings
 * once that form closes.
 */
using System;
using System.Windows.Forms;
using WeldaNex.Config;
using WeldaNex.Error;
using VALVIRENLib;

namespace VALVIREN
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //----- エラーハンドルの初期化 -----
            ErrorManager.Init();
            DecimalTextConverter.Install();


            //----- アプリケーション設定 -----
            Application.EnableVisualStyles();                   //コントロールの描画をVisual Styles に変更する
            // Both calls must come before the first window is created, or
            // SetCompatibleTextRenderingDefault throws.
            Application.SetCompatibleTextRenderingDefault(false);//コントロールのテキスト描画にGDI+ではなくTextRenderer(GDI)を使う。


            //---- 共通設定データディレクトリがあるか確かめる ----
            if (CommonConfig.CommonDataFolderExists() == false)
            {
                //無い場合は初期化されていないのでメッセージボックスを出して終了する
                string dir_common = CommonConfig.GetCommonDataFolderPath();
                MessageBox.Show(Application.ProductName + "の初期設定が完了していません。" + "\n\n" +
                    "共通設定データディレクトリ(" + dir_common + ")が作成されていません。" + "\n\n" +
                    Application.ProductName + "の初期設定を実行して下さい。", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips the form and the settings save.
                return;
            }


            //---- データフォルダへのパスのファイル(DataFoldersConfig.XML)があるか確かめる ----
            if(VALVIRENLib.DataFoldersConfig.DataFoldersConfigFileExists() == false)
            {
                //無い場合は初期化されていないのでメッセージボックスを出して終了する
                MessageBox.Show(Application.ProductName + "の初期設定が完了していません。" + "\n\n" +
                    "データフォルダ設定ファイルが見つかりません。" + "\n\n" +
                    Application.ProductName + "の初期設定を実行して下さい。", Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //データフォルダへのパスを読み込んでMDB参照パスを取得して、アプリケーションにセットする
            DataFoldersConfig data_folders_config = VALVIRENLib.DataFoldersConfig.Load();
            // Connection strings containing |DataDirectory| resolve through this value, so it must
            // be set before the form opens any database.
            AppDomain.CurrentDomain.SetData("DataDirectory", data_folders_config.MDBDataFolderPath);

            //---- フォーム画面の起動 ----
            Application.Run(new FormOrderList());

            //---- アプリケーションの設定値のセーブ ----
            Properties.Settings.Default.Save();
        }

    }
}
