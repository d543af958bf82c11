/*
 * Tests the license client against the shared License.txt in the common data folder: writing a
 * license and reading it back, refusing a license bound to another PC, and the states and error
 * messages it gives for license items, license info and PC identity. Each test instance saves the
 * file's text in its constructor and restores or deletes the file in Dispose, so these tests must
 * never overlap, which the LicenseFile collection enforces. The date-check tests start local fake
 * time services from TimeResponders.cs with a three-day skew and check which clock error the
 * client reports.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using WeldaNex.Config;
using WeldaNex.License;
using Xunit;

namespace Tests.License
{
    // ライセンス・ファイル (共通データフォルダの License.txt) を使うテストは一つずつ実行する
    [CollectionDefinition("LicenseFile", DisableParallelization = true)]
    public class LicenseFileCollection { }

    /// <summary>
    /// Joining the LicenseFile collection stops xUnit from running these tests in parallel with
    /// each other, since every one of them rewrites the same License.txt.
    /// </summary>
    [Collection("LicenseFile")]
    public class LicClientTests : IDisposable
    {
        private readonly string licenseFile;
        /// <summary>
        /// Null means no license file existed before the test, which tells Dispose to delete the
        /// file rather than restore it.
        /// </summary>
        private readonly string backup;

        public LicClientTests()
        {
            // The folder has to exist before the path below is used and before any test writes the
            // license file.
            CommonConfig.MakeReadyCommonDataFolder();
            licenseFile = CommonConfig.GetCommonDataFolderPath() + @"\License.txt";
            // Read before any test method runs, because xUnit builds a new instance for each test.
            backup = File.Exists(licenseFile) ? File.ReadAllText(licenseFile) : null;
        }

        public void Dispose()
        {
            if (backup != null) File.WriteAllText(licenseFile, backup);
            else File.Delete(licenseFile);
        }

        /// <summary>
        /// Builds a license whose MAC address and HDD serial are made up, so GetLicenseInfo refuses
        /// it on identity, while item, validity and date checks can still be reached with it.
        /// </summary>
        private static LicInfo OtherPcLicInfo()
        {
            LicInfo licInfo = new LicInfo();
            licInfo.PcIdInfo.MacAddresses.Add("0A0B0C0D0E0F");
            licInfo.PcIdInfo.HddSerialNumber = "OTHER-PC-SERIAL";
            return licInfo;
        }

        private static LicItemInfo Item(string name, DateTime expireDate)
        {
            return new LicItemInfo { ProgramName = name, Expires = true, ExpireDate = expireDate };
        }

        [Fact]
        public void ThisPcLicenseWithUserAndMailRoundTrips()
        {
            // Copying this PC's own identity into the license is what lets GetLicenseInfo accept
            // the file it has just written.
            PcHardwareInfo hw = new PcHardwareInfo();
            hw.GetHardwareInfoOfThisPc();
            LicInfo licInfo = new LicInfo { UserName = "山田", MailAddress = "yamada@example.jp" };
            licInfo.PcIdInfo.Copy(hw.PcIdInfo);

            Assert.True(LicClient.UpdateLocalLicenseFile(licInfo));
            string error = string.Empty;
            // On failure the message comes back through error; here it must succeed.
            LicInfo loaded = LicClient.GetLicenseInfo(ref error);

            Assert.NotNull(loaded);
            Assert.Equal("山田", loaded.UserName);
            Assert.Equal("yamada@example.jp", loaded.MailAddress);
            // No items were added before saving, so the list read back must be empty.
            Assert.Empty(loaded.LicItems);
            Assert.True(loaded.PcIdInfo.IsOfThisPC);
        }

        [Fact]
        public void AnotherPcsLicenseIsRefused()
        {
            Assert.True(LicClient.UpdateLocalLicenseFile(OtherPcLicInfo()));
            string error = string.Empty;
            // A license for another PC yields null, and the reason is in error.
            Assert.Null(LicClient.GetLicenseInfo(ref error));
            Assert.Contains("識別情報エラー", error);
        }

        [Fact]
        public void ItemStateExpiredAndRemoteNotLoaded()
        {
            LicInfo licInfo = OtherPcLicInfo();
            bool expires = false;
            DateTime expireDate = DateTime.MinValue;
            string error = string.Empty;

            // 1 Jan 2001 is in the past, so the item is Expired and the expires flag is set to
            // true.
            LicItemInfo expired = Item("VALVIREN", new DateTime(2001, 1, 1));
            Assert.Equal(LicItemInfo.LicState.Expired, LicClient.GetLicItemState(licInfo, expired, ref expires, ref expireDate, ref error));
            Assert.Contains("有効期限", error);
            Assert.True(expires);

            // Even with the maximum expiry date, a remote-certified item is Invalid here, with a
            // message that it cannot be referenced.
            LicItemInfo remote = Item("VALVIREN", LicItemInfo.MaxExpireDate);
            remote.CertificationType = LicItemInfo.CertType.Remote;
            Assert.Equal(LicItemInfo.LicState.Invalid, LicClient.GetLicItemState(licInfo, remote, ref expires, ref expireDate, ref error));
            Assert.Contains("参照できません", error);
        }

        /// <summary>
        /// Every row adds the same item twice; the first two rows expect the time-service error
        /// (empty NTP server, or a non-HTTP address), and the third, with date checking off,
        /// expects the duplicate error.
        /// </summary>
        [Theory]
        [InlineData(LicInfo.DateCheckMode.NTPサーバー, "", "NTPサーバーが指定されていません")]
        [InlineData(LicInfo.DateCheckMode.HTTP時刻サービス, "ftp://127.0.0.1/jst", "不正なアドレス")]
        [InlineData(LicInfo.DateCheckMode.チェックしない, "", "重複しています")]
        public void LicInfoValidityErrors(LicInfo.DateCheckMode mode, string service, string expected)
        {
            LicInfo licInfo = OtherPcLicInfo();
            licInfo.PcDateCheckMode = mode;
            licInfo.DateCheckService = service;
            licInfo.LicItems.Add(Item("VALVIREN", LicItemInfo.MaxExpireDate));
            licInfo.LicItems.Add(Item("VALVIREN", LicItemInfo.MaxExpireDate));
            string error = string.Empty;
            Assert.False(licInfo.CheckVailidity(ref error));
            Assert.Contains(expected, error);
        }

        [Fact]
        public void PcIdInfoValidity()
        {
            PcIdInfo pcId = new PcIdInfo();
            string error = string.Empty;
            // A new PcIdInfo has nothing set and fails as unset.
            Assert.False(pcId.CheckVailidity(ref error));
            Assert.Contains("未設定", error);

            // Three groups of two digits are rejected as a MAC address; twelve hex digits are
            // accepted.
            pcId.MacAddresses.Add("00-11-22");
            pcId.HddSerialNumber = "ABC";
            Assert.False(pcId.CheckVailidity(ref error));
            Assert.Contains("MACアドレス", error);

            pcId.MacAddresses[0] = "001122334455";
            Assert.True(pcId.CheckVailidity(ref error));
            // Valid in form, but still not this PC's identity.
            Assert.False(pcId.IsOfThisPC);
        }

        // 時計を進めた/遅らせた時刻サーバーに対し、有効期限のある項目の状態が日付確認エラーになる
        private static string DateCheckError(LicInfo.DateCheckMode mode, string service)
        {
            LicInfo licInfo = OtherPcLicInfo();
            licInfo.PcDateCheckMode = mode;
            licInfo.DateCheckService = service;
            bool expires = false;
            DateTime expireDate = DateTime.MinValue;
            string error = string.Empty;
            // The item has the maximum expiry date, so it is Expired only because the date check
            // against the fake time server failed; the error text goes back to the caller.
            Assert.Equal(LicItemInfo.LicState.Expired,
                LicClient.GetLicItemState(licInfo, Item("VALVIREN", LicItemInfo.MaxExpireDate), ref expires, ref expireDate, ref error));
            return error;
        }

        [Fact]
        public void NtpServerFarAheadAndBehind()
        {
            using (var server = new NtpResponder(TimeSpan.FromDays(3)))
            {
                var client = new global::WeldaNex.NTPClient.NTPClient("127.0.0.1");
                client.Connect();
                // The offset is in milliseconds: three days is 259,200,000 ms, and ±2000 ms allows
                // for timing. A server three days ahead means this PC's clock is reported as too
                // far behind.
                Assert.InRange(client.LocalClockOffset, 3 * 86400000 - 2000, 3 * 86400000 + 2000);
                Assert.Contains("遅れすぎ", DateCheckError(LicInfo.DateCheckMode.NTPサーバー, "127.0.0.1"));
            }
            using (var server = new NtpResponder(TimeSpan.FromDays(-3)))
            {
                // A server three days behind makes this PC's clock too far ahead.
                Assert.Contains("進みすぎ", DateCheckError(LicInfo.DateCheckMode.NTPサーバー, "127.0.0.1"));
            }
        }

        [Fact]
        public void DateCheckRecordIsUsedWhenTheTimeServiceIsUnreachable()
        {
            // Removes any earlier date-check record, and its folder if that is left empty, so the
            // test starts without one.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + System.Windows.Forms.Application.CompanyName;
            if (File.Exists(folder + @"\DateCheck.txt")) File.Delete(folder + @"\DateCheck.txt");
            if (Directory.Exists(folder) && Directory.GetFileSystemEntries(folder).Length == 0) Directory.Delete(folder);
            LicInfo licInfo = OtherPcLicInfo();
            licInfo.PcDateCheckMode = LicInfo.DateCheckMode.HTTP時刻サービス;
            LicItemInfo expired = Item("VALVIREN", new DateTime(2001, 1, 1));
            bool expires = false;
            DateTime expireDate = DateTime.MinValue;
            string error = string.Empty;
            // A reachable service with zero skew passes the date check, which leaves a record in
            // DateCheck.txt.
            using (var server = new JstResponder(TimeSpan.Zero))
            {
                licInfo.DateCheckService = server.Url;
                Assert.Equal(LicItemInfo.LicState.Expired, LicClient.GetLicItemState(licInfo, expired, ref expires, ref expireDate, ref error));
            }
            Assert.True(File.Exists(folder + @"\DateCheck.txt"));

            // 時刻サービスに届かなくても、前回の日付確認の記録で確認し、有効期限で拒否する
            error = string.Empty;
            // The responder has now been disposed, so the service is unreachable; the saved record
            // still passes the date check, and the item is refused only for its 2001 expiry date.
            Assert.Equal(LicItemInfo.LicState.Expired, LicClient.GetLicItemState(licInfo, expired, ref expires, ref expireDate, ref error));
            Assert.Contains(new DateTime(2001, 1, 1).ToString("D"), error);
            Assert.DoesNotContain("日付確認エラー", error);
        }

        [Fact]
        public void HttpTimeServiceFarAheadAndBehind()
        {
            using (var server = new JstResponder(TimeSpan.FromDays(-3)))
            {
                // This client reports its offset in seconds, not milliseconds: minus three days is
                // -259,200 s, ±2 s.
                int offset = 0;
                new global::WeldaNex.NTPClient.NictHttpClient(server.Url).GetLocalTimeOffset(ref offset);
                Assert.InRange(offset, -3 * 86400 - 2, -3 * 86400 + 2);
                Assert.Contains("進みすぎ", DateCheckError(LicInfo.DateCheckMode.HTTP時刻サービス, server.Url));
            }
            using (var server = new JstResponder(TimeSpan.FromDays(3)))
            {
                Assert.Contains("遅れすぎ", DateCheckError(LicInfo.DateCheckMode.HTTP時刻サービス, server.Url));
            }
        }
    }
}
