/*
 * Estimates the clock offset from an HTTP time page, in seconds. GetLocalTimeOffset fetches the
 * URL and takes the first decimal number in the body, starting at <BODY> if present, as POSIX
 * seconds. It compares that number with the local time at the midpoint of the request. A timeout,
 * HTTP error or missing number throws and leaves the ref argument unchanged.
 */
using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;

namespace WeldaNex.NTPClient
{
    // HTTP 時刻サービスのクライアント。
    // NICT の旧 /cgi-bin/jst と同じ形式 (ページ本文に POSIX 秒) の時刻を読み、このPCの時計とのずれを求める
    public class NictHttpClient
    {
        string serviceUrl;

        //--------------------------------------------------------------
        public const int TimeoutMS = 5000;
        static readonly DateTime UnixEpoch = new DateTime( 1970, 1, 1, 0, 0, 0, DateTimeKind.Utc );
        static Regex posixSeconds = new Regex( @"\d+(\.\d+)?" );

        //--------------------------------------------------------------
        public NictHttpClient( string url )
        {
            this.serviceUrl = url;
        }

        //--------------------------------------------------------------
        // このPCの時計のずれ (サービスの時刻 - このPCの時刻、秒) を求める
        public void GetLocalTimeOffset( ref int localClockOffsetSec )
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create( this.serviceUrl );
            request.Timeout = TimeoutMS;

            DateTime sent = DateTime.UtcNow;
            string body;
            using( WebResponse response = request.GetResponse() )
            using( System.IO.StreamReader reader = new System.IO.StreamReader( response.GetResponseStream() ) )
            {
                body = reader.ReadToEnd();
            }
            DateTime received = DateTime.UtcNow;

            // <BODY> があればその中から読む
            int bodyStart = body.IndexOf( "<BODY>", StringComparison.OrdinalIgnoreCase );
            // Searching from <BODY> skips any digits in the page head; without the tag, the whole
            // text is searched.
            Match match = posixSeconds.Match( body, bodyStart < 0 ? 0 : bodyStart );
            if( !match.Success )
            {
                throw new Exception( "HTTP時刻サービスの応答に時刻がありません。" );
            }
            double serverSeconds = double.Parse( match.Value, CultureInfo.InvariantCulture );
            // Assumes the server stamped its time halfway through the round trip. Example: sent at
            // 1000.0 s and received at 1000.4 s gives a local midpoint of 1000.2; a server value
            // of 1003.0 then gives round(2.8) = 3.
            double localSeconds = ( sent - UnixEpoch ).TotalSeconds + ( received - sent ).TotalSeconds / 2;

            // Math.Round rounds halves to even by default, so an offset of 2.5 becomes 2.
            localClockOffsetSec = (int)Math.Round( serverSeconds - localSeconds );
        }
    }
}
