using System;
using System.IO;
using System.Text.RegularExpressions;

namespace VALVIREN {
    
    
    public partial class valvirenDataSet {
        
        /// <summary>
        /// テーブル アダプタが使う SQLite の接続文字列を取得します。
        /// |DataDirectory| (データフォルダ設定の MDB フォルダ、Windows 形式のパス) は、
        /// SQLite (ネイティブ ライブラリ) が開けるように、この環境のパスにして埋め込みます。
        /// (Mono の MONO_IOMAP はマネージ コードのファイル操作にしか効かないため)
        /// </summary>
        internal static string ConnectionString {
            // SQLite opens the file natively, so a Windows-style |DataDirectory| path has to be
            // rewritten into a path of this environment before it is used.
            get {
                string connectionString = global::VALVIREN.Properties.Settings.Default.valvirenConnectionString;
                string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                // On Windows, or when DataDirectory is unset, the string is returned unchanged.
                if (Path.DirectorySeparatorChar == '\\' || dataDirectory == null) {
                    return connectionString;
                }
                // ドライブ名を除き、区切りを '/' にする (C:\TVEC\MDB → /TVEC/MDB)
                dataDirectory = Regex.Replace(dataDirectory, @"^[A-Za-z]:", string.Empty).Replace('\\', '/');
                // The pattern takes one optional separator and everything up to ';'. For example,
                // "|DataDirectory|\sub\a.db;" becomes "/TVEC/MDB/sub/a.db;".
                return Regex.Replace(connectionString, @"\|DataDirectory\|[\\/]?([^;]*)",
                    m => Path.Combine(dataDirectory, m.Groups[1].Value.Replace('\\', '/')));
            }
        }
    }
}
