/*
 * Collects this machine's identity for a license request. GetHardwareInfoOfThisPc fills the owned
 * PcIdInfo with two things: the sorted, de-duplicated MAC addresses of non-loopback interfaces,
 * and a system-disk identifier from GetHddSerialNumber. The disk identifier is read from Linux
 * paths: the by-uuid link of the root device if one is found, otherwise /etc/machine-id. User name
 * and mail address are carried alongside. The static filter, extension and index are shared
 * settings for a text-file dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;

namespace WeldaNex.License
{
    // ライセンス申請用のハードウェア構成情報 (暗号化してファイルに保存し、開発元へ送る)
    public class PcHardwareInfo
    {
        string userName = string.Empty;
        string mailAddress = string.Empty;
        /// <summary>
        /// Callers may swap in a new instance through the setter; GetHardwareInfoOfThisPc
        /// overwrites the two fields of whichever instance is current.
        /// </summary>
        PcIdInfo pcIdInfo = new PcIdInfo();

        //----------------------------------------
        public static string FileFilterUser = "ハードウェア構成情報テキストファイル (*.txt)|*.txt|全てのファイル (*.*)|*.*";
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
            set{ this.mailAddress = value; }
        }

        public PcIdInfo PcIdInfo
        {
            get{ return this.pcIdInfo; }
            set{ this.pcIdInfo = value; }
        }

        //----------------------------------------
        public PcHardwareInfo()
        {
        }

        //----------------------------------------
        // このPCのハードウェア構成情報 (MACアドレス、HDDシリアル番号) を取得する
        public void GetHardwareInfoOfThisPc()
        {
            List<string> macAddresses = new List<string>();
            foreach( NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces() )
            {
                if( nic.NetworkInterfaceType == NetworkInterfaceType.Loopback )
                {
                    continue;
                }
                string macAddress = nic.GetPhysicalAddress().ToString();
                // Trim('0') leaves nothing for all-zero addresses such as 000000000000 and for
                // empty strings from interfaces without a hardware address, so both are rejected;
                // Contains drops an address reported by more than one interface.
                if( macAddress.Trim( '0' ) != string.Empty && !macAddresses.Contains( macAddress ) )
                {
                    macAddresses.Add( macAddress );
                }
            }
            // Sorting makes the stored list independent of the order in which interfaces are
            // enumerated.
            macAddresses.Sort();

            this.pcIdInfo.MacAddresses = macAddresses;
            this.pcIdInfo.HddSerialNumber = GetHddSerialNumber();
        }

        //----------------------------------------
        // システム・ディスクの識別番号を取得する
        // (Linux ではルート・ファイルシステムの UUID、それがない環境ではマシン ID)
        static string GetHddSerialNumber()
        {
            string rootDevice = null;
            // Each /proc/mounts line gives the device first and the mount point second, separated
            // by spaces; if "/" appears more than once, the last line wins because rootDevice is
            // overwritten.
            foreach( string line in File.ReadAllLines( "/proc/mounts" ) )
            {
                string[] fields = line.Split( ' ' );
                if( fields.Length > 1 && fields[1] == "/" )
                {
                    rootDevice = fields[0];
                }
            }

            const string uuidFolder = "/dev/disk/by-uuid";
            if( rootDevice != null && rootDevice.StartsWith( "/dev/" ) && Directory.Exists( uuidFolder ) )
            {
                // Resolves symlinks on both sides so that a device named through an alias still
                // matches a by-uuid link; the matching link's file name is the UUID, returned
                // upper-cased.
                string realRootDevice = Mono.Unix.UnixPath.GetRealPath( rootDevice );
                foreach( string link in Directory.GetFiles( uuidFolder ) )
                {
                    if( Mono.Unix.UnixPath.GetRealPath( link ) == realRootDevice )
                    {
                        return Path.GetFileName( link ).ToUpperInvariant();
                    }
                }
            }

            // Reached when any of these holds: no root mount was found, the root device is not
            // under /dev/, the by-uuid folder is missing, or no link resolves to the device.
            // Trimming removes the trailing newline, which Check would otherwise reject as
            // whitespace.
            return File.ReadAllText( "/etc/machine-id" ).Trim().ToUpperInvariant();
        }
    }
}
