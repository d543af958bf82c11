/*
 * Holds a fixed pair of display text and value, set only through the constructor and exposed
 * read-only. There is no ToString override, so a ComboBox shows the type name unless DisplayMember
 * is set to "DisplayString".
 */
namespace WeldaNex.Junks
{
    /// <summary>
    /// コンボボックスの項目(表示文字列と値の組)を表すクラス
    /// </summary>
    public class ComboBoxItem
    {
        #region クラス変数
        private string displayString;
        private string valueString;
        #endregion

        #region プロパティ
        /// <summary>
        /// 表示文字列
        /// </summary>
        public string DisplayString
        {
            get { return displayString; }
        }


        /// <summary>
        /// 値
        /// </summary>
        public string ValueString
        {
            get { return valueString; }
        }
        #endregion // プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="displayString">表示文字列</param>
        /// <param name="valueString">値</param>
        public ComboBoxItem(string displayString, string valueString)
        {
            // Both arguments are stored as given, so null values are accepted.
            this.displayString = displayString;
            this.valueString = valueString;
        }
    }
}
