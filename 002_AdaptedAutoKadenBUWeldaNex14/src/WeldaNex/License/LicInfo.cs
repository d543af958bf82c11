/*
 * Holds one license file's content: user details, this PC's identity, how the clock is verified,
 * the remote license location and the per-program items. LicEncryptor serializes it to XML, so its
 * public properties form the file format. LicClient runs CheckVailidity on both local and remote
 * copies before use, and uses HasRemoteRef to decide whether a remote file must be fetched.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WeldaNex.License
{
    public class LicInfo
    {
        string userName = string.Empty;
        string mailAddress = string.Empty;
        PcIdInfo pcIdInfo = new PcIdInfo();
        /// <summary>
        /// Defaults to the first member, チェックしない, so a file that omits the mode disables clock
        /// checking.
        /// </summary>
        DateCheckMode pcDateCheckMode;
        string dateCheckService = string.Empty;
        /// <summary>
        /// The URL that LicClient downloads when any item is Remote; exposed as RemoteLicenseFile.
        /// </summary>
        string remoteLicenseFileName = string.Empty;
        List<LicItemInfo> licItems = new List<LicItemInfo>();

        //----------------------------------------
        public static string FileFilter = "ライセンス情報テキストファイル (*.txt)|*.txt|XML ファイル (*.xml)|*.xml|全てのファイル (*.*)|*.*";
        /// <summary>
        /// The filter string pairs descriptions with patterns, separated by '|', and index 1
        /// selects the first pair because file dialog filter indexes start at 1.
        /// </summary>
        public static string FileDefExt = "txt";
        public static int FileFilterIndex = 1;

        //----------------------------------------
        public string UserName
        {
            get{ return this.userName; }
            set{ this.userName = value; }
        }

        public string MailAddress
        {
            get{ return this.mailAddress; }
            set { this.mailAddress = value; }
        }

        public PcIdInfo PcIdInfo
        {
            get{ return this.pcIdInfo; }
            set { this.pcIdInfo = value; }
        }

        public DateCheckMode PcDateCheckMode
        {
            get{ return this.pcDateCheckMode; }
            set { this.pcDateCheckMode = value; }
        }

        public string DateCheckService
        {
            get{ return this.dateCheckService; }
            set { this.dateCheckService = value; }
        }

        public string RemoteLicenseFile
        {
            get{ return this.remoteLicenseFileName; }
            set { this.remoteLicenseFileName = value; }
        }
 
        public List<LicItemInfo> LicItems
        {
            get{ return this.licItems; }
            set { this.licItems = value; }
        }

        //----------------------------------------
        public LicInfo()
        {
        }

        //----------------------------------------
        public void Clear()
        {
            this.userName = string.Empty;
            this.mailAddress = string.Empty;
            this.remoteLicenseFileName = string.Empty;
            this.pcDateCheckMode = DateCheckMode.チェックしない;
            this.dateCheckService = string.Empty;

            // Clears in place: the PcIdInfo object and the item list keep their identity, so
            // references held elsewhere see the cleared state.
            this.pcIdInfo.Clear();
            this.licItems.Clear();
        }

        //----------------------------------------
        public bool CheckVailidity( ref string errorMsg )
        {
            // Checks run in order and stop at the first failure, leaving only that message in
            // errorMsg; msg receives the nested detail text.
            string msg = string.Empty;

            // PC識別情報
            if( this.pcIdInfo == null )
            {
                errorMsg = "PC識別情報がありません。";
                return false;
            }
            if( this.pcIdInfo.CheckVailidity( ref msg ) == false )
            {
                errorMsg = "PC識別情報にエラーがあります。\n" + msg;
                return false;
            }

            // 時刻チェックサーバー
            if( this.pcDateCheckMode == DateCheckMode.NTPサーバー )
            {
                if( this.dateCheckService == null || this.dateCheckService == string.Empty )
                {
                    errorMsg = "NTPサーバーが指定されていません。";
                    return false;
                }
            }
            else if( this.pcDateCheckMode == DateCheckMode.HTTP時刻サービス )
            {
                if( this.dateCheckService == null || this.dateCheckService == string.Empty )
                {
                    errorMsg = "HTTP時刻サービスのURLが指定されていません。";
                    return false;
                }
                if( !this.dateCheckService.StartsWith( "http://" ) && !this.dateCheckService.StartsWith( "https://" ) )
                {
                    errorMsg = "HTTP時刻サービスのURLが不正なアドレスです。";
                    return false;
                }
            }

            // ライセンスステータス
            if( this.licItems == null )
            {
                errorMsg = "プログラムのライセンス情報がありません。";
                return false;
            }

            for( int i = 0; i < this.licItems.Count; ++i )
            {
                // Positions in messages are one-based: a fault in licItems[0] is reported as item
                // 1.
                if( this.licItems[i].CheckVailidity( ref msg ) == false )
                {
                    errorMsg = (i + 1). ToString() + "番目のプログラムのライセンス情報にエラーがあります。\n" + msg;
                    return false;
                }
            }

            // プログラム名の重複をチェック
            for( int i = 0; i < this.licItems.Count; ++i )
            {
                LicItemInfo licItemInfo = this.licItems[i];
                // Starting j after i compares each pair once: if items 0 and 2 share a name, the
                // message names items 1 and 3.
                for( int j = (i + 1); j < this.licItems.Count; ++j )
                {
                    LicItemInfo otherLicItemInfo = this.licItems[j];
                    if( licItemInfo.ProgramName == otherLicItemInfo.ProgramName )
                    {
                        errorMsg = (i + 1).ToString() + "番目のプログラムのライセンス情報と"
                             + (j + 1).ToString() + "番目のプログラムのライセンス情報が重複しています。";
                        return false;
                    }
                }
            }

            // Any Remote item requires a remote file location; Local and Release items do not.
            if( HasRemoteRef() )
            {
                if( this.remoteLicenseFileName == null || this.remoteLicenseFileName == string.Empty )
                {
                    errorMsg = "リモート・ライセンス・ファイルが指定されていません。";
                    return false;
                }
            }

            return true;
        }

        //----------------------------------------
        public bool HasRemoteRef()
        {
            bool result = false;

            // True as soon as one item is Remote; an empty list gives false.
            foreach( LicItemInfo licItem in this.licItems )
            {
                if( licItem.CertificationType == LicItemInfo.CertType.Remote )
                {
                    result = true;
                    break;
                }
            }

            return result;
        }
    
        //----------------------------------------
        public enum DateCheckMode
        {
            チェックしない,
            NTPサーバー,
            HTTP時刻サービス
        }
    }
}
