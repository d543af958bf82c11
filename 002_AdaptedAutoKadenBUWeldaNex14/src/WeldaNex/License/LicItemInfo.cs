/*
 * One program's license entry: its name, how it is certified, and its expiry. Expires and
 * ExpireDate drive the expiry check in LicClient.GetLicItemState. A Remote entry is usable only
 * after LicClient copies expiry data from the remote license and sets RemoteLoaded at runtime.
 */
using System;
using System.Xml.Serialization;

namespace WeldaNex.License
{
    public class LicItemInfo
    {
        string progName = string.Empty;
        CertType certType = CertType.Local;
        bool remoteLoaded = false;
        bool expires = false;
        /// <summary>
        /// Defaults to NonExpireDate, which CheckVailidity requires whenever Expires is false.
        /// </summary>
        DateTime expireDate = NonExpireDate;

        //---------------------------------------------
        public static DateTime NonExpireDate = new DateTime( 2999, 12, 31 );
        public static DateTime MinExpireDate = new DateTime( 2000, 1, 1 );
        public static DateTime MaxExpireDate = new DateTime( 2999, 12, 31 );

        //---------------------------------------------
        public string ProgramName
        {
            get{ return this.progName; }
            set{ this.progName = value; }
        }

        public CertType CertificationType
        {
            get{ return this.certType; }
            set{ this.certType = value; }
        }

        /// <summary>
        /// Excluded from XML, so it is false after loading and is never written to a file.
        /// </summary>
        [XmlIgnore]
        public bool RemoteLoaded
        {
            get{ return this.remoteLoaded; }
            set { this.remoteLoaded = value; }
        }

        public bool Expires
        {
            get{ return this.expires; }
            set { this.expires = value; }
        }

        public DateTime ExpireDate
        {
            get{ return this.expireDate; }
            set { this.expireDate = value; }
        }

        //---------------------------------------------
        public LicItemInfo()
        {
        }

        //---------------------------------------------
        public void Clear()
        {
            this.progName = string.Empty;
            this.certType = CertType.Local;
            this.remoteLoaded = false;
            this.expires = false;
            this.expireDate = NonExpireDate;
        }

        //---------------------------------------------
        public bool CheckVailidity( ref string errorMsg )
        {
            // プログラム名のチェック
            if( this.progName == null || this.progName == string.Empty )
            {
                errorMsg = "プログラム名がありません。";
                return false;
            }

            // 認証タイプのチェック
            if( this.certType != CertType.Local && this.certType != CertType.Remote && this.certType != CertType.Release )
            {
                // Rejects values outside the three members, such as an integer cast to CertType.
                errorMsg = "認証タイプが不正です。";
                return false;
            }

            // A non-expiring item must keep the sentinel: Expires false with any ExpireDate other
            // than NonExpireDate is rejected.
            if( this.expires == false && this.expireDate != NonExpireDate )
            {
                errorMsg = "有効期限の日付が不正です。";
                return false;
            }

            return true;
        }
        
        //---------------------------------------------
        public enum CertType
        {
            /// <summary>
            /// Release, like Local, needs no remote data in LicClient.
            /// </summary>
            Local,
            Remote,
            Release
        }

        public enum LicState
        {
            /// <summary>
            /// Invalid means the remote data was not available; Expired means the date has passed
            /// or the clock check failed.
            /// </summary>
            Invalid,
            Expired,
            Valid
        }
    }
}
