/*
 * Measures this PC's clock offset against an SNTP server in one request/reply exchange. Connect
 * sends a 48-byte client packet stamped with the local send time, waits for the reply, and
 * combines four timestamps into LocalClockOffset in milliseconds. ReadTimestamp and WriteTimestamp
 * convert between DateTime and 64-bit NTP timestamps: 32-bit seconds since 1900 plus a 32-bit
 * binary fraction. LocalClockOffset is 0 until a Connect succeeds. A timeout, socket error or bad
 * reply throws and leaves the previous value.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace WeldaNex.NTPClient
{
    // SNTP クライアント (RFC 4330)。サーバーに時刻を問い合わせ、このPCの時計とのずれを求める
    public class NTPClient
    {
        string timeServer;
        int localClockOffset = 0;

        //--------------------------------------------------------------
        public const int NtpPort = 123;
        public const int TimeoutMS = 5000;
        static readonly DateTime NtpEpoch = new DateTime( 1900, 1, 1, 0, 0, 0, DateTimeKind.Utc );

        //--------------------------------------------------------------
        // このPCの時計のずれ (サーバーの時刻 - このPCの時刻、ミリ秒)
        public int LocalClockOffset
        {
            get{ return this.localClockOffset; }
        }

        //--------------------------------------------------------------
        public NTPClient( string host )
        {
            this.timeServer = host;
        }

        //--------------------------------------------------------------
        // サーバーに問い合わせて LocalClockOffset を求める
        public void Connect()
        {
            using( UdpClient udp = new UdpClient() )
            {
                // Receive blocks for at most five seconds before throwing a SocketException.
                udp.Client.ReceiveTimeout = TimeoutMS;
                udp.Connect( this.timeServer, NtpPort );

                // LI = 0, VN = 4, Mode = 3 (クライアント)
                byte[] request = new byte[48];
                request[0] = 0x23;
                DateTime originate = DateTime.UtcNow;
                // Offset 40 is the transmit timestamp field. The offset calculation uses the local
                // originate value directly, not any echo of it from the server.
                WriteTimestamp( request, 40, originate );
                udp.Send( request, request.Length );

                IPEndPoint remote = null;
                byte[] reply = udp.Receive( ref remote );
                DateTime destination = DateTime.UtcNow;

                // The low three bits of the first byte are the mode, and 4 means a server reply;
                // for example 0x24 & 0x07 = 4 passes.
                if( reply.Length < 48 || ( reply[0] & 0x07 ) != 4 )
                {
                    throw new Exception( "NTPサーバーの応答が不正です。" );
                }
                // Bytes 32 and 40 hold the server's receive time (T2) and transmit time (T3).
                DateTime receive = ReadTimestamp( reply, 32 );
                DateTime transmit = ReadTimestamp( reply, 40 );

                // offset = ((T2 - T1) + (T3 - T4)) / 2
                double offsetMS = ( ( receive - originate ).TotalMilliseconds + ( transmit - destination ).TotalMilliseconds ) / 2;
                // The value is clamped before the cast, so offsets beyond about 24.8 days saturate
                // instead of wrapping.
                this.localClockOffset = (int)Math.Max( int.MinValue, Math.Min( int.MaxValue, offsetMS ) );
            }
        }

        //--------------------------------------------------------------
        static DateTime ReadTimestamp( byte[] data, int offset )
        {
            ulong seconds = ( (ulong)data[offset] << 24 ) | ( (ulong)data[offset + 1] << 16 ) | ( (ulong)data[offset + 2] << 8 ) | data[offset + 3];
            ulong fraction = ( (ulong)data[offset + 4] << 24 ) | ( (ulong)data[offset + 5] << 16 ) | ( (ulong)data[offset + 6] << 8 ) | data[offset + 7];
            // The fraction is in units of 1/2^32 second; for example, 0x80000000 adds 500 ms.
            return NtpEpoch.AddMilliseconds( seconds * 1000.0 + fraction * 1000.0 / 0x100000000L );
        }

        //--------------------------------------------------------------
        static void WriteTimestamp( byte[] data, int offset, DateTime time )
        {
            double milliseconds = ( time - NtpEpoch ).TotalMilliseconds;
            // Whole seconds are truncated and the millisecond remainder is scaled to 2^32 units
            // per second; the loop writes both values big-endian, most significant byte first.
            ulong seconds = (ulong)( milliseconds / 1000 );
            ulong fraction = (ulong)( ( milliseconds % 1000 ) * 0x100000000L / 1000 );
            for( int i = 0; i < 4; ++i )
            {
                data[offset + i] = (byte)( seconds >> ( 24 - i * 8 ) );
                data[offset + 4 + i] = (byte)( fraction >> ( 24 - i * 8 ) );
            }
        }
    }
}
