/*
 * Routes otherwise unhandled exceptions to one reporting path. Each exception is written to the
 * debug output with its full ToString and shown in an error box captioned with the product name.
 * UI-thread exceptions arrive through Application.ThreadException and all others through
 * AppDomain.UnhandledException. Init adds its handlers every time it is called, so calling it
 * twice shows each message twice.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace WeldaNex.Error
{
    /// <summary>
    /// エラー処理を管理するクラス
    /// </summary>
    public class ErrorManager
    {
        #region static メソッド

        /// <summary>
        /// エラー処理を初期化します。
        /// 処理されなかった例外を ShowExceptionMessage で表示するように設定します。
        /// </summary>
        public static void Init()
        {
            // CatchException sends UI-thread exceptions to ThreadException instead of the default
            // WinForms error dialog. WinForms throws InvalidOperationException if this is set
            // after the first window is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // The runtime still terminates the process after this event, so the message box is the
            // last thing the user sees.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }


        /// <summary>
        /// 例外のメッセージを表示します。
        /// </summary>
        /// <param name="ex">例外</param>
        public static void ShowExceptionMessage(Exception ex)
        {
            ShowExceptionMessage(ex, "エラーが発生しました。");
        }


        /// <summary>
        /// メッセージと例外のメッセージを表示します。
        /// </summary>
        /// <param name="ex">例外</param>
        /// <param name="message">メッセージ</param>
        public static void ShowExceptionMessage(Exception ex, string message)
        {
            ShowDebugMessage(ex);

            // The caller's text comes first, then a blank line, then the exception text in
            // parentheses, for example "印刷に失敗しました。" followed by "(message)".
            MessageBox.Show(message + "\n\n(" + ex.Message + ")",
                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// 例外の内容をデバッグ出力に書き出します。(ダイアログは表示しません)
        /// </summary>
        /// <param name="ex">例外</param>
        public static void ShowDebugMessage(Exception ex)
        {
            Debug.WriteLine(ex.ToString());
        }

        #endregion // static メソッド

        #region イベント

        /// <summary>
        /// UI スレッドで処理されなかった例外のイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowExceptionMessage(e.Exception);
        }


        /// <summary>
        /// UI スレッド以外で処理されなかった例外のイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not derive from Exception. In that case nothing is shown or
            // written to the debug output.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                ShowExceptionMessage(ex);
            }
        }

        #endregion // イベント
    }
}
