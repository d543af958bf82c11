/*
 * Builds the per-printer settings file path for a print document. The file name is the runtime
 * type name plus the printer name, with characters that Windows forbids in file names replaced by
 * '_', placed under the common data folder. Example: a subclass ReportDoc with printer HP:1 gives
 * ReportDoc_HP_1.txt.
 */
using System.Drawing.Printing;
using WeldaNex.Config;

namespace WeldaNex.Printing
{
    /// <summary>
    /// WeldaNex の印刷ドキュメント
    /// </summary>
    public class SaPrtDocument : PrintDocument
    {
        /// <summary>
        /// このドキュメントのプリンタ設定を保存するファイル名を取得します。(共通データ格納フォルダの下)
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>プリンタ設定ファイルのフルパス</returns>
        public string PrinterSettingsDataFilename(string printerName)
        {
            // GetType returns the runtime subclass, so each document type gets its own file for
            // the same printer.
            string name = GetType().Name + "_" + printerName;
            foreach (char c in "\\/:*?\"<>|")
            {
                name = name.Replace(c, '_');
            }
            return CommonConfig.GetCommonDataFolderPath() + @"\" + name + ".txt";
        }
    }
}
