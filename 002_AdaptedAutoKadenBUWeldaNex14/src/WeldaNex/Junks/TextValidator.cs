/*
 * Provides static checks for use inside Validating event handlers, each taking the ErrorProvider
 * as an extra argument. On failure a check cancels the event and attaches a message to the control
 * through SetError. Every check except CheckRequiredText accepts empty text, so a mandatory field
 * needs CheckRequiredText as well. Several checks can run on one control, and only the first
 * failure's message is kept. No check clears an earlier message on success, so that is left to the
 * caller.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace WeldaNex.Junks
{
    /// <summary>
    /// テキスト入力の検証を行うクラス。
    /// Validating イベント ハンドラから呼び出し、検証に失敗した場合は e.Cancel を設定し、
    /// エラー プロバイダにメッセージを表示します。
    /// </summary>
    public class TextValidator
    {
        #region クラス変数

        /// <summary>
        /// コードに使用できる文字列のパターン
        /// </summary>
        private static readonly Regex codePattern = new Regex(@"^[A-Za-z0-9\-_.]+$");

        /// <summary>
        /// 金額として入力できる文字列のパターン(3桁区切りを許可)
        /// </summary>
        private static readonly Regex moneyAmountPattern = new Regex(@"^(\d+|\d{1,3}(,\d{3})+)$");

        /// <summary>
        /// ファイル名に使用できない文字
        /// </summary>
        private static readonly char[] invalidFileNameChars = { '\\', '/', ':', '*', '?', '"', '<', '>', '|' };

        #endregion

        #region static メソッド

        /// <summary>
        /// 必須入力のチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckRequiredText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            // The cast throws InvalidCastException if sender is not a Control.
            Control control = (Control)sender;
            // Whitespace-only text counts as empty here, although the other checks treat it as
            // non-empty.
            if (control.Text.Trim().Length == 0)
            {
                SetError(control, e, errorProvider, "入力が必要です。");
            }
        }


        /// <summary>
        /// コード(英数字、ハイフンなど)のチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckCodeText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            Control control = (Control)sender;
            // Only ASCII letters, digits, hyphen, underscore and period pass. For example,
            // "AB-01.x" passes but "AB 01" fails because of the space.
            if (control.Text.Length > 0 && !codePattern.IsMatch(control.Text))
            {
                SetError(control, e, errorProvider, "コードには英数字とハイフンなどの記号のみ使用できます。");
            }
        }


        /// <summary>
        /// 実数のチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckRealNumberText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            Control control = (Control)sender;
            decimal value;
            // NumberStyles.Number allows surrounding whitespace, a sign, a decimal point and group
            // separators, but no exponent and no currency symbol. In ja-JP "-1,234.5" passes and
            // "1e3" fails. Values beyond the decimal range also fail.
            if (control.Text.Length > 0 &&
                !decimal.TryParse(control.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                SetError(control, e, errorProvider, "数値を入力してください。");
            }
        }


        /// <summary>
        /// 整数のチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckIntegralNumberText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            Control control = (Control)sender;
            long value;
            // Thousands separators are allowed but decimal points are not. "12,345" passes, "12.0"
            // fails, and anything outside the long range fails.
            if (control.Text.Length > 0 &&
                !long.TryParse(control.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
            {
                SetError(control, e, errorProvider, "整数を入力してください。");
            }
        }


        /// <summary>
        /// 金額(数字、3桁区切りのカンマ)のチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckMoneyAmountText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            Control control = (Control)sender;
            // The text is either plain digits or groups of three separated by commas. "18600" and
            // "18,600" pass, while "1,86,00", "-100", "100.5" and " 100" fail, because this check
            // does not trim whitespace.
            if (control.Text.Length > 0 && !moneyAmountPattern.IsMatch(control.Text))
            {
                SetError(control, e, errorProvider, "金額を入力してください。");
            }
        }


        /// <summary>
        /// ファイル名として使用できない文字が含まれていないかチェックを行います。
        /// </summary>
        /// <param name="sender">検証するコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        public static void CheckFileNameText(object sender, CancelEventArgs e, ErrorProvider errorProvider)
        {
            Control control = (Control)sender;
            bool hasControlChar = false;
            // Control characters such as tab or newline are rejected along with the listed
            // symbols. Empty text passes.
            foreach (char c in control.Text)
            {
                hasControlChar |= char.IsControl(c);
            }
            if (hasControlChar || control.Text.IndexOfAny(invalidFileNameChars) >= 0)
            {
                SetError(control, e, errorProvider, "ファイル名に使用できない文字( \\ / : * ? \" < > | )が含まれています。");
            }
        }

        #endregion // static メソッド

        #region private メソッド

        /// <summary>
        /// 検証エラーを設定します。先に設定されたエラーがあればそれを残します。
        /// </summary>
        /// <param name="control">検証したコントロール</param>
        /// <param name="e">イベント引数</param>
        /// <param name="errorProvider">エラー プロバイダ</param>
        /// <param name="message">エラー メッセージ</param>
        private static void SetError(Control control, CancelEventArgs e, ErrorProvider errorProvider, string message)
        {
            // If Cancel is already set, whether by an earlier check or by another handler, the new
            // message is dropped. The order of the check calls therefore decides which message
            // appears.
            if (e.Cancel)
            {
                return;
            }
            e.Cancel = true;
            errorProvider.SetError(control, message);
        }

        #endregion // private メソッド
    }
}
