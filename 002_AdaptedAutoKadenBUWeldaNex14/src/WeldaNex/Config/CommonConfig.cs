/*
 * Resolves, checks and creates a shared data folder named after the application's company name,
 * inside the machine-wide application data folder. MakeReadyCommonDataFolder is the entry point:
 * it returns true at once when the folder exists, can first ask the user to confirm, and then
 * calls MakeCommonDataFolder. That method reports a creation failure in a message box and returns
 * false instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using WeldaNex.Error;

namespace WeldaNex.Config
{
	/// <summary>
	/// 共通設定ファイルを表すクラス
	/// </summary>
    public class CommonConfig
    {
        #region static メソッド

        #region 共通データ格納フォルダ操作

        /// <summary>
        /// 共通データ格納フォルダーパスを取得します。
        /// </summary>
        /// <returns>共通データ格納フォルダーパス</returns>
        public static string GetCommonDataFolderPath()
        {
            // The path is rebuilt on every call by joining with a backslash; for instance a common
            // folder of C:\ProgramData and a company name of Sample give C:\ProgramData\Sample.
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\" + Application.CompanyName;
        }


        /// <summary>
        /// 共通データ格納フォルダーが存在するか調べます。
        /// </summary>
        /// <returns>存在すれば true を返します。</returns>
        public static bool CommonDataFolderExists()
        {
            return System.IO.Directory.Exists(GetCommonDataFolderPath());
        }


        /// <summary>
        /// 共通データ格納フォルダーを作成します。
        /// </summary>
        /// <returns>成功すれば true を返します</returns>
        public static bool MakeCommonDataFolder()
        {
            string commonDataFolderPath = GetCommonDataFolderPath();
            try
            {
                // CreateDirectory also creates missing parent folders and does not fail when the
                // folder already exists.
                System.IO.Directory.CreateDirectory(commonDataFolderPath);
            }
            catch (Exception ex)
            {
                // The exception is logged for debugging and shown to the user, then swallowed, so
                // callers see only the false result.
                ErrorManager.ShowDebugMessage(ex);

                MessageBox.Show("共通設定ファイルの格納フォルダの作成に失敗しました。" +
                    "\n\n(" + ex.Message + ")\n\n",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 必要なら共通データ格納フォルダを作成します。
        /// </summary>
        /// <returns>存在するまたは作成に成功すれば true を返します</returns>
        public static bool MakeReadyCommonDataFolder()
        {
            return MakeReadyCommonDataFolder(false);
        }


        /// <summary>
        /// 必要なら共通データ格納フォルダを作成します。
        /// </summary>
        /// <param name="verbose">ダイアログを表示するなら true</param>
        /// <returns>存在するまたは作成に成功すれば true を返します</returns>
        public static bool MakeReadyCommonDataFolder(bool verbose)
        {
            if (CommonDataFolderExists())
            {
                return true;
            }

            if (verbose)
            {
                DialogResult result = MessageBox.Show(
                    "共通設定ファイルの格納フォルダが存在しません。" +
                    "\n新規に共通設定ファイルの格納フォルダを作成します。" +
                    "\n( " + GetCommonDataFolderPath() + " )" +
                    "\n\nよろしいですか？",
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // Answering No returns false without trying to create the folder, so callers must
                // treat false as "folder not available".
                if (result != DialogResult.Yes)
                {
                    return false;
                }
            }
            return MakeCommonDataFolder();
        }

        #endregion // 共通データ格納フォルダ操作

        #endregion // static メソッド
    }
}
