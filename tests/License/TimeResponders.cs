/*
 * Two fake time services on the loopback interface for the license tests, each answering with this
 * PC's UTC clock plus a fixed skew. Each serves requests on a background thread in an endless
 * loop; Dispose closes the socket or listener, the blocking call throws, and the empty catch ends
 * the thread. NtpResponder answers SNTP on the fixed UDP port 123, so each one must be disposed
 * before the next is created; JstResponder takes a free TCP port and exposes its URL.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.License
{
    // テストが 127.0.0.1 で起動する SNTP 応答器。この PC の時計に skew を足した時刻を返す
    public sealed class NtpResponder : IDisposable
    {
        /// <summary>
        /// Binds in the field initializer, so the port is taken as soon as the object is
        /// constructed.
        /// </summary>
        private readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 123));
        private readonly Thread thread;

        public NtpResponder(TimeSpan skew)
        {
            thread = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint remote = null;
                        byte[] request = udp.Receive(ref remote);
                        byte[] reply = new byte[48];
                        reply[0] = 0x24; // VN = 4, Mode = 4 (サーバー)
                        reply[1] = 1;
                        // Copies the client's transmit timestamp (bytes 40–47) into the reply's
                        // originate field (bytes 24–31), as SNTP expects.
                        Array.Copy(request, 40, reply, 24, 8);
                        // Receive and transmit timestamps both carry the skewed time.
                        Write(reply, 32, DateTime.UtcNow + skew);
                        Write(reply, 40, DateTime.UtcNow + skew);
                        udp.Send(reply, reply.Length, remote);
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            thread.Start();
        }

        private static void Write(byte[] data, int offset, DateTime time)
        {
            // NTP time counts from 1900 UTC in 32-bit whole seconds plus a 32-bit binary fraction;
            // for example 500 ms gives a fraction of 0x80000000. Both parts are written
            // big-endian.
            double ms = (time - new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            ulong seconds = (ulong)(ms / 1000);
            ulong fraction = (ulong)((ms % 1000) * 0x100000000L / 1000);
            for (int i = 0; i < 4; i++)
            {
                data[offset + i] = (byte)(seconds >> (24 - i * 8));
                data[offset + 4 + i] = (byte)(fraction >> (24 - i * 8));
            }
        }

        public void Dispose() { udp.Close(); }
    }

    // テストが 127.0.0.1 で起動する、NICT の旧 /cgi-bin/jst 形式の HTTP 時刻サービス
    public sealed class JstResponder : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public JstResponder(TimeSpan skew)
        {
            // Binding port 0 makes the system choose a free port, which is read and then released
            // for HttpListener to use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/cgi-bin/jst";
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        // Unix seconds printed with three decimals using invariant culture, so the
                        // decimal point is always a dot.
                        double seconds = (DateTime.UtcNow + skew - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                        byte[] body = Encoding.ASCII.GetBytes("<HTML><HEAD><TITLE>jst</TITLE></HEAD><BODY>\n"
                            + seconds.ToString("0.000", CultureInfo.InvariantCulture) + "\n</BODY></HTML>\n");
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Close(); }
    }
}
