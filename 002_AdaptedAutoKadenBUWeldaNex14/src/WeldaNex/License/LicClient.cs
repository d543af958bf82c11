/*
 * Loads, verifies and evaluates per-program licenses for this machine. GetLicenseInfo reads and
 * validates the encrypted local license file. When any item is marked Remote, it downloads a
 * second license, falling back to a ten-day cache, and copies that license's expiry data onto the
 * local items. CheckLicense and GetLicItemState then decide whether one program's item is valid or
 * expired, using a date from GetCheckedDate. GetCheckedDate compares the PC clock with an NTP or
 * HTTP time service, or with the previous check record in DateCheck.txt when no service answers.
 * Most failures come back as a ref error message rather than an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

using WeldaNex.Error;
using WeldaNex.NTPClient;

namespace WeldaNex.License
{
    /// <summary>
    /// Stateless static helper: every file path is rebuilt from Application.CompanyName on each
    /// call, so nothing is kept between calls.
    /// </summary>
    public class LicClient
    {
        /// <summary>
        /// Overload for callers that do not need the expiry details; it passes throwaway locals
        /// seeded with no-expiry defaults and returns the same result as the full overload.
        /// </summary>
        public static bool CheckLicense( LicInfo _licInfo, string _programName, ref string _errorMsg )
        {
            bool expires = false;
            DateTime expireDate = LicItemInfo.NonExpireDate;
            return CheckLicense( _licInfo, _programName, ref expires, ref expireDate, ref _errorMsg );
        }

        public static bool CheckLicense( LicInfo _licInfo, string _programName, ref bool _expires, ref DateTime _expireDate, ref string _errorMsg )
        {
            LicItemInfo licItemInfo = null;

            // Only the first item whose ProgramName matches exactly is used;
            // LicInfo.CheckVailidity rejects duplicate names, so a LicInfo loaded through
            // GetLicenseInfo has at most one match.
            foreach( LicItemInfo item in _licInfo.LicItems )
            {
                if( item.ProgramName == _programName )
                {
                    licItemInfo = item;
                    break;
                }
            }

            if( licItemInfo == null )
            {
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + _programName + "のライセンスが登録されていません。";
                return false;
            }

            // Both Invalid and Expired map to false; the message for the specific state is left in
            // _errorMsg.
            return GetLicItemState( _licInfo, licItemInfo, ref _expires, ref _expireDate, ref _errorMsg ) == LicItemInfo.LicState.Valid;
        }

        //--------------------------------------------------------------
        public static LicItemInfo.LicState GetLicItemState( LicInfo _licInfo, LicItemInfo _licItem, ref bool _expires, ref DateTime _expireDate, ref string _errorMsg )
        {
            // LicItem情報取得チェック
            if( _licItem.CertificationType == LicItemInfo.CertType.Remote && !_licItem.RemoteLoaded )
            {
                // A Remote item is usable only after GetLicenseInfo has copied the remote expiry
                // data onto it and set RemoteLoaded. If the remote file and the cache both failed,
                // every Remote item ends here as Invalid, and _expires and _expireDate keep the
                // caller's values.
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + _licItem.ProgramName + "のライセンス情報を参照できません。";
                return LicItemInfo.LicState.Invalid;
            }

            // Expiry details are reported before the date check, so they are filled in even when
            // the result is Expired.
            _expires = _licItem.Expires;
            _expireDate = _licItem.ExpireDate;

            // 有効期限チェック
            if( _licItem.Expires )
            {
                DateTime dateTimeNow = DateTime.Now;
                // If a checked date cannot be established (clock out of range, clock set back, or
                // no previous check record while offline), the item counts as Expired and
                // GetCheckedDate's message stays in _errorMsg.
                if( GetCheckedDate( _licInfo, ref dateTimeNow, ref _errorMsg ) == false)
                {
                    return LicItemInfo.LicState.Expired;
                }
                // Adding one day makes the expiry date inclusive: with ExpireDate at the midnight
                // that starts day D, the license stays valid until the midnight that starts day
                // D+1 and is Expired only after that moment.
                if( dateTimeNow.CompareTo( _licItem.ExpireDate.AddDays( 1 ) ) > 0 )
                {
                    _errorMsg = "ライセンス・エラー" + Environment.NewLine + _licItem.ProgramName + "のライセンス有効期限(" + _licItem.ExpireDate.ToString( "D" ) + ")が過ぎています。";
                    return LicItemInfo.LicState.Expired;
                }
            }

            // Non-expiring items reach here without any clock check.
            return LicItemInfo.LicState.Valid;
        }

        //--------------------------------------------------------------
        // ライセンス情報取得＆セットアップ
        public static LicInfo GetLicenseInfo( ref string _errorMsg )
        {
            LicInfo licInfoLocal;
            LicInfo licInfoRemote;

            // The local file is mandatory: if it is missing, unreadable, undecryptable,
            // structurally invalid or not for this PC, null is returned with the reason in
            // _errorMsg.
            licInfoLocal = GetLicenseInfoLocal( GetLocalLicenseFilePath(), ref _errorMsg );
            if( licInfoLocal == null )
            {
                return null;
            }

            // リモート・ライセンスがなければ、ローカルの information を返す
            if( licInfoLocal.HasRemoteRef() == false )
            {
                return licInfoLocal;
            }

            // リモートからライセンス・ファイル取得＆セットアップ
            licInfoRemote = GetLicenseInfoRemote( licInfoLocal, ref _errorMsg );
            // When the remote fetch fails, the local info is still returned, but its Remote items
            // keep RemoteLoaded false, so GetLicItemState reports them Invalid. _errorMsg can
            // therefore be set even though a non-null result comes back.
            if( licInfoRemote != null )
            {
                // ライセンス情報を更新
                foreach( LicItemInfo licItemLocal in licInfoLocal.LicItems )
                {
                    // Only Remote items are overwritten; Local and Release items keep the dates
                    // from the local file, and a Remote item with no same-named entry in the
                    // remote file stays unloaded.
                    if( licItemLocal.CertificationType == LicItemInfo.CertType.Remote )
                    {
                        foreach( LicItemInfo licItemRemote in licInfoRemote.LicItems )
                        {
                            if( licItemLocal.ProgramName == licItemRemote.ProgramName )
                            {
                                // RemoteLoaded is marked XmlIgnore, so UpdateLocalLicenseFile
                                // never writes it, though the copied Expires and ExpireDate would
                                // be written.
                                licItemLocal.RemoteLoaded = true;
                                licItemLocal.Expires = licItemRemote.Expires;
                                licItemLocal.ExpireDate = licItemRemote.ExpireDate;
                                break;
                            }
                        }
                    }
                }
            }
            return licInfoLocal;
        }

        //--------------------------------------------------------------
        // ローカル・ライセンス・ファイル更新
        public static bool UpdateLocalLicenseFile( LicInfo _licInfo )
        {
            bool result = false;
            StreamWriter writer = null;

            try
            {
                string encryptedText;

                // Serializes and encrypts the whole LicInfo for License.txt under the common
                // application data folder; a failure is shown to the user through
                // ShowExceptionMessage rather than only logged.
                encryptedText = LicEncryptor.GetSerializedString( _licInfo, true );
                // A StreamWriter opened on a path overwrites any existing file rather than
                // appending.
                writer = new StreamWriter( GetLocalLicenseFilePath() );
                writer.Write( encryptedText );
                result = true;
            }
            catch( Exception ex )
            {
                ErrorManager.ShowExceptionMessage( ex, "ライセンス・ファイルの更新に失敗しました。" );
            }
            finally
            {
                if( writer != null )
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
            return result; ;
        }

        //--------------------------------------------------------------
        // ローカルファイルからライセンス情報取得＆セットアップ
        public static LicInfo GetLicenseInfoLocal( string _localFileName, ref string _errorMsg )
        {
            string encryptedText = GetLicInfoTextFromLocalFile( _localFileName, ref _errorMsg );

            // A null result (read failure) or an empty file both end the load here; for an empty
            // file _errorMsg is left untouched.
            if( encryptedText == null || encryptedText == string.Empty )
            {
                return null;
            }

            LicInfo licInfo = GetLicInfoFromEncryptedText( encryptedText, ref _errorMsg );
            if( licInfo == null )
            {
                return null;
            }

            // Structural and PC checks run before the info is returned, so this method returns
            // null rather than a LicInfo that fails either one.
            if( CheckLicInfoValidity( licInfo, ref _errorMsg ) == false )
            {
                return null;
            }

            return licInfo;
        }

        //--------------------------------------------------------------
        // ローカルファイルからライセンス情報取得
        private static string GetLicInfoTextFromLocalFile( string _fileName, ref string _errorMsg )
        {
            string licInfoText = string.Empty;
            StreamReader reader = null;

            try
            {
                // Any read failure (missing file, no access) returns null, so callers can tell it
                // from an empty file, which comes back as an empty string.
                reader = new StreamReader( _fileName );
                licInfoText = reader.ReadToEnd();
            }
            catch( Exception ex )
            {
                licInfoText = null;
                ErrorManager.ShowDebugMessage( ex );
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + "ライセンス・ファイルの読み込みに失敗しました。";
            }
            finally
            {
                if( reader != null )
                {
                    reader.Close();
                    reader.Dispose();
                }
            }
            return licInfoText;
        }

        //--------------------------------------------------------------
        // ライセンスファイルフルパス取得
        private static string GetLocalLicenseFilePath()
        {
            // The license is machine-wide, under the common application data folder in a subfolder
            // named after Application.CompanyName; the cache and date-check files sit in the
            // per-user application data folder instead.
            return Environment.GetFolderPath( Environment.SpecialFolder.CommonApplicationData ) + "\\" + Application.CompanyName + "\\License.txt";
        }

        //--------------------------------------------------------------
        // リモートファイルからライセンス情報取得＆セットアップ
        private static LicInfo GetLicenseInfoRemote( LicInfo _licInfoLocal, ref string _errorMsg )
        {
            LicInfo licInfoRemote = null;
            // Server first, cache second: the cache is read only when the download produced no
            // text.
            string licInfoText = GetLicInfoTextFromRemoteServer( _licInfoLocal.RemoteLicenseFile, ref _errorMsg );
            bool loadResult = (licInfoText != null && licInfoText != string.Empty);

            // 参照できない場合はキャッシュから取得
            if ( !loadResult )
            {
                licInfoText = GetLicInfoTextFromCache( _licInfoLocal, ref _errorMsg );
                loadResult = (licInfoText != null && licInfoText != string.Empty);
            }

            if ( loadResult )
            {
                licInfoRemote = GetLicInfoFromEncryptedText( licInfoText, ref _errorMsg );
                if ( licInfoRemote != null )
                {
                    // Remote text, whether from the server or the cache, must pass the same
                    // decrypt and validity checks as the local file, including the match against
                    // this PC.
                    loadResult = CheckLicInfoValidity( licInfoRemote, ref _errorMsg );
                }
                else
                {
                    loadResult = false;
                }
            }

            if ( loadResult )
            {
                // A successful load, even one served from the cache, rewrites the cache file with
                // a new LicCacheData holding this text.
                SaveLicInfoTextToCache( licInfoText );
                return licInfoRemote;
            }
            else
            {
                // キャッシュファイルを削除
                string cacheFile = GetLicInfoTextCacheFilePath();
                try
                {
                    // Any failed load removes the cache, so text that failed validation or an
                    // expired cache is not offered again; File.Delete does not throw when the file
                    // is absent, and other errors are only logged.
                    File.Delete( cacheFile );
                }
                catch( Exception ex )
                {
                    ErrorManager.ShowDebugMessage( ex );
                }
            }
            return null;
        }

        //--------------------------------------------------------------
        // リモートファイルからライセンス情報取得
        private static string GetLicInfoTextFromRemoteServer( string _fileName, ref string _errorMsg )
        {
            string licInfoText = string.Empty;
            WebClient webClient = null;

            try
            {
                webClient = new WebClient();
                // _fileName is used as a URL; on failure the initial empty string is returned,
                // which GetLicenseInfoRemote treats as the cue to try the cache.
                licInfoText = webClient.DownloadString( _fileName );
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + "リモート・ライセンス・ファイルの読み込みに失敗しました。";
            }
            finally
            {
                if( webClient != null )
                {
                    webClient.Dispose();
                }
            }
            return licInfoText;
        }

        //--------------------------------------------------------------
        // キャッシュファイルからライセンス情報取得
        private static string GetLicInfoTextFromCache( LicInfo _licInfoLocal, ref string _errorMsg )
        {
            string licInfoText = string.Empty;
            StreamReader reader = null;

            try
            {
                // Unlike the local-file reader, every failure in this method returns an empty
                // string rather than null.
                reader = new StreamReader( GetLicInfoTextCacheFilePath() );
                licInfoText = reader.ReadToEnd();
            }
            catch( Exception ex )
            {
                licInfoText = string.Empty;
                ErrorManager.ShowDebugMessage( ex );
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + "ライセンス・キャッシュ・ファイルの読み込みに失敗しました。";
                return string.Empty;
            }
            finally
            {
                if( reader != null )
                {
                    reader.Close();
                    reader.Dispose();
                }
            }

            LicCacheData cacheData = null;
            try
            {
                // The cache wraps the remote license text in an encrypted LicCacheData; the
                // wrapped CachedText is itself encrypted license text, which
                // GetLicInfoFromEncryptedText decrypts again later.
                cacheData = (LicCacheData)LicEncryptor.GetDeserializedObject( typeof(LicCacheData), licInfoText, true );
            }
            catch( Exception )
            {
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + "ライセンス・キャッシュの取得に失敗しました。";
                return string.Empty;
            }

            // キャッシュには有効期間情報だけチェックする ①キャッシュが有効期限切れのときはリモートから取得している ②有効期間中にリモート不調になると、有効期限切れのキャッシュを使う事になるので
            DateTime dateTimeNow = DateTime.Now;
            // The cache age is measured against the checked date, so this call also runs the clock
            // check and updates DateCheck.txt; if the check fails, the cache is unusable.
            if( GetCheckedDate( _licInfoLocal, ref dateTimeNow, ref _errorMsg ) == false)
            {
                return string.Empty;
            }
            // A cache is accepted for ten days after CachedDate: written at 09:00 on day D, it is
            // still used at 09:00 on day D+10 and rejected a moment later.
            if( cacheData.CachedDate.AddDays(10) < dateTimeNow )
            {
                _errorMsg = "ライセンス・エラー" + Environment.NewLine + "ライセンス・キャッシュの有効期限が切れています。";
                return string.Empty;
            }

            return cacheData.CachedText;
        }

        //--------------------------------------------------------------
        private static void SaveLicInfoTextToCache( string _licInfoText )
        {
            // Failures are only logged and nothing is returned, so a failed cache write does not
            // affect the license just loaded.
            LicCacheData cacheData = new LicCacheData();
            cacheData.CachedText = _licInfoText;
            
            StreamWriter writer = null;

            try
            {
                string cacheText = LicEncryptor.GetSerializedString( cacheData, true );
                // The per-user company folder may not exist yet and StreamWriter does not create
                // directories, so it is created first; CreateDirectory does nothing if the folder
                // already exists.
                Directory.CreateDirectory( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + "\\" + Application.CompanyName );
                writer = new StreamWriter( GetLicInfoTextCacheFilePath() );
                writer.Write( cacheText );
                return;
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
            }
            finally
            {
                if( writer != null )
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
            return;
        }

        //--------------------------------------------------------------
        // LicCacheファイルフルパス取得
        private static string GetLicInfoTextCacheFilePath()
        {
            return Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + "\\" + Application.CompanyName + "\\LicCache.txt";
        }

        //--------------------------------------------------------------
        private static LicInfo GetLicInfoFromEncryptedText( string _encryptedText, ref string _errorMsg )
        {
            LicInfo licInfo = null;

            try
            {
                // Returns null on any decrypt or deserialize failure; LicEncryptor has already
                // logged the exception before rethrowing it.
                licInfo = (LicInfo)LicEncryptor.GetDeserializedObject( typeof(LicInfo), _encryptedText, true );
            }
            catch( Exception )
            {
                _errorMsg = "ライセンス・セットアップ・エラー" + Environment.NewLine + "ライセンス情報の取得に失敗しました。";
            }

            return licInfo;
        }

        //--------------------------------------------------------------
        private static bool CheckLicInfoValidity( LicInfo _licInfo, ref string _errorMsg )
        {
            string errorMsg = string.Empty;
            // LicInfo.CheckVailidity runs first, so a structurally bad file reports its own
            // message before the PC identity is compared.
            if( _licInfo.CheckVailidity( ref errorMsg ) == false )
            {
                _errorMsg = "ライセンス・セットアップ・エラー" + Environment.NewLine + errorMsg;
                return false;
            }
    
            // A license whose PcIdInfo does not report a match for this PC is rejected even when
            // it is otherwise well formed.
            if( _licInfo.PcIdInfo.IsOfThisPC == false )
            {
                _errorMsg = "ライセンス・セットアップ・エラー" + Environment.NewLine + "識別情報エラー";
                return false;
            }

            return true;
        }

        //--------------------------------------------------------------
        // インターネット時刻取得
        private static bool GetCheckedDate( LicInfo _licInfoLocal, ref DateTime _dateTimeNow, ref string _errorMsg )
        {
            // 日付チェック可否
            if( _licInfoLocal.PcDateCheckMode == LicInfo.DateCheckMode.チェックしない )
            {
                // With checking turned off, the local clock is used as-is and DateCheck.txt is
                // neither read nor written.
                _dateTimeNow = DateTime.Now;
                return true;
            }

            // 日付確認情報取得
            LicDateCheckInfo crntCheckInfo = new LicDateCheckInfo( DateTime.Now );
            // Both services give an offset between the local clock and the reference time. NTP
            // reports it in milliseconds and the HTTP service in seconds, so each is compared with
            // the matching limit of 48 hours either way (172,800 s or 172,800,000 ms).
            if( _licInfoLocal.PcDateCheckMode == LicInfo.DateCheckMode.NTPサーバー )
            {
                NTPClient.NTPClient ntpClient = new NTPClient.NTPClient( _licInfoLocal.DateCheckService );

                try
                {
                    ntpClient.Connect();
                    // A positive offset beyond the limit is classed TooLate and a negative one
                    // TooAdvancing; an offset of exactly the limit is still Valid.
                    if( ntpClient.LocalClockOffset > LicDateCheckInfo.CheckErrorLimitMS )
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.TooLate;
                    }
                    else if( ntpClient.LocalClockOffset < -LicDateCheckInfo.CheckErrorLimitMS )
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.TooAdvancing;
                    }
                    else
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.Valid;
                    }
                }
                catch( Exception ex )
                {
                    // A network error is not fatal here; it leads to the offline rollback test
                    // against the previous check record below.
                    crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.AccessFailed;
                    ErrorManager.ShowDebugMessage( ex );
                }
            }
            else
            {
                // Any mode other than off and NTP goes through NictHttpClient with the configured
                // URL.
                NictHttpClient http = new NictHttpClient( _licInfoLocal.DateCheckService );

                try
                {
                    int localClockOffsetSec = 0;
                    http.GetLocalTimeOffset( ref localClockOffsetSec );
                    if( localClockOffsetSec > LicDateCheckInfo.CheckErrorLimitSec )
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.TooLate;

                    }
                    else if( localClockOffsetSec < -LicDateCheckInfo.CheckErrorLimitSec )
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.TooAdvancing;
                    }
                    else
                    {
                        crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.Valid;
                    }
                }
                catch( Exception ex )
                {
                    crntCheckInfo.LastCheckResult = LicDateCheckInfo.CheckResult.AccessFailed;
                    ErrorManager.ShowDebugMessage( ex );
                }
            }
            // With no reachable time service, the run is allowed only if a previous check record
            // exists and the clock has not gone back past it, so a missing or unreadable
            // DateCheck.txt fails the check, e.g. on a first run while offline.
            if( crntCheckInfo.LastCheckResult == LicDateCheckInfo.CheckResult.AccessFailed )
            {
                // 前回確認日時の情報を取得
                string checkFileText = GetDateCheckTextFromLocalFile( GetDateCheckFilePath(), ref _errorMsg );
                if( checkFileText == null || checkFileText == string.Empty )
                {
                    return false;
                }
                LicDateCheckInfo lastInfo = GetDateCheckInfoFromEncryptedText( checkFileText, ref _errorMsg );
                if( lastInfo == null )
                {
                    return false;
                }

                // 前回日時よりも今回日時が戻っていたらアウト
                if( lastInfo.LastCheckDate > crntCheckInfo.LastCheckDate )
                {
                    _errorMsg = "日付確認エラー" + Environment.NewLine + "パソコンの内蔵時計が巻き戻されています。"
                        + Environment.NewLine + "前回日付確認時の日付 = " + lastInfo.LastCheckDate.ToString()
                        + Environment.NewLine + "今回日付確認時の日付 = " + crntCheckInfo.LastCheckDate.ToString();
                    return false;
                }
            }
            else
            {
                // When a service answered, only the offset matters; the stored previous date is
                // not consulted.
                if( crntCheckInfo.LastCheckResult == LicDateCheckInfo.CheckResult.TooLate )
                {
                    _errorMsg = "日付確認エラー" + Environment.NewLine + "パソコンの内蔵時計が遅れすぎています。";
                    return false;
                }
                else if( crntCheckInfo.LastCheckResult == LicDateCheckInfo.CheckResult.TooAdvancing )
                {
                    _errorMsg = "日付確認エラー" + Environment.NewLine + "パソコンの内蔵時計が進みすぎています。";
                    return false;
                }
            }

            // 今回日付確認情報を書き込むファイルを更新
            UpdateDateCheckInfoFile( crntCheckInfo );

            // セットアップ
            _dateTimeNow = crntCheckInfo.LastCheckDate;
            // By this point the run has been written to DateCheck.txt (the write's result is
            // ignored) and becomes the reference for the next offline test. The returned date is
            // the local clock reading taken before the service call, not a corrected time.
            return true;
        }
        //--------------------------------------------------------------
        private static string GetDateCheckTextFromLocalFile( string _fileName, ref string _errorMsg )
        {
            string tmpDateCheckText = string.Empty;
            StreamReader reader = null;

            try
            {
                // Same contract as GetLicInfoTextFromLocalFile: null on failure, with a date-check
                // message.
                reader = new StreamReader( _fileName );
                tmpDateCheckText = reader.ReadToEnd();
            }
            catch( Exception ex )
            {
                tmpDateCheckText = null;
                ErrorManager.ShowDebugMessage( ex );
                _errorMsg = "日付確認エラー" + Environment.NewLine + "日付確認ファイルの読み込みに失敗しました。";
            }
            finally
            {
                if( reader != null )
                {
                    reader.Close();
                    reader.Dispose();
                }
            }
            return tmpDateCheckText;
        }

        //--------------------------------------------------------------
        private static LicDateCheckInfo GetDateCheckInfoFromEncryptedText( string _encryptedText, ref string _errorMsg )
        {
            LicDateCheckInfo licInfo = null;

            try
            {
                // Null on failure, which makes GetCheckedDate fail.
                licInfo = (LicDateCheckInfo)LicEncryptor.GetDeserializedObject( typeof(LicDateCheckInfo), _encryptedText, true );
            }
            catch( Exception )
            {
                _errorMsg = "日付確認エラー" + Environment.NewLine + "日付確認情報の取得に失敗しました。";
            }

            return licInfo;
        }

        //--------------------------------------------------------------
        public static bool UpdateDateCheckInfoFile( LicDateCheckInfo _dateCheckInfo )
        {
            bool result = false;
            StreamWriter writer = null;

            try
            {
                string encryptedText;

                // Stores the whole LicDateCheckInfo, both date and result, encrypted; returns
                // false after only logging a failure.
                encryptedText = LicEncryptor.GetSerializedString( _dateCheckInfo, true );
                // Creates the per-user company folder first, as the cache writer does.
                Directory.CreateDirectory( Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + "\\" + Application.CompanyName );
                writer = new StreamWriter( GetDateCheckFilePath() );
                writer.Write( encryptedText );
                result = true;
            }
            catch( Exception ex )
            {
                ErrorManager.ShowDebugMessage( ex );
            }
            finally
            {
                if( writer != null )
                {
                    writer.Close();
                    writer.Dispose();
                }
            }

            return result; ;
        }

        //--------------------------------------------------------------
        // 日付確認ファイルフルパス取得
        private static string GetDateCheckFilePath()
        {
            // Per-user, in the same folder as LicCache.txt.
            return Environment.GetFolderPath( Environment.SpecialFolder.ApplicationData ) + "\\" + Application.CompanyName + "\\DateCheck.txt";
        }
    }
}
