/*
 * Holds a cached text together with the time it was cached. It is a plain data holder with
 * read/write properties and no logic.
 */
using System;

namespace WeldaNex.License
{
    // リモート・ライセンスのキャッシュ (暗号化してキャッシュ・ファイルに保存する)
    public class LicCacheData
    {
        /// <summary>
        /// Starts at the moment of construction, so an instance whose CachedDate is never set
        /// reports when it was created.
        /// </summary>
        DateTime cachedDate = DateTime.Now;
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        string cachedText = string.Empty;

        //----------------------------------------
        // キャッシュした日時
        public DateTime CachedDate
        {
            get{ return this.cachedDate; }
            set{ this.cachedDate = value; }
        }

        // キャッシュしたライセンス情報の文字列
        public string CachedText
        {
            get{ return this.cachedText; }
            set{ this.cachedText = value; }
        }

        //----------------------------------------
        public LicCacheData()
        {
        }
    }
}
