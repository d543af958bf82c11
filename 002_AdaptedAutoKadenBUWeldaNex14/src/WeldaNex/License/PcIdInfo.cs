/*
 * Identifies a PC by a list of MAC addresses plus one disk serial number, and decides whether two
 * such identities belong to the same machine. Check enforces the format rules by throwing
 * LicException. CheckVailidity turns that into a bool plus a message, and IsOfThisPC reads live
 * hardware through PcHardwareInfo and runs CheckSamePc against it. A match needs an equal serial
 * and at least one shared MAC, so replacing one network card still matches while another address
 * survives. IsOfThisPC is XmlIgnore, so XML serialization keeps only the two stored fields.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace WeldaNex.License
{
    // PC識別情報 (MACアドレスとHDDシリアル番号)
    public class PcIdInfo
    {
        List<string> macAddresses = new List<string>();
        string hddSerialNumber = string.Empty;

        //---------------------------------------------
        public const int MaxHddSerialNumberLength = 64;
        /// <summary>
        /// Accepts exactly twelve upper-case hex digits with no separators, which is the form
        /// PhysicalAddress.ToString produces in PcHardwareInfo; lower case or colon-separated text
        /// fails.
        /// </summary>
        static Regex macAddressFormat = new Regex( "^[0-9A-F]{12}$" );

        //---------------------------------------------
        public List<string> MacAddresses
        {
            get{ return this.macAddresses; }
            set{ this.macAddresses = value; }
        }

        public string HddSerialNumber
        {
            get{ return this.hddSerialNumber; }
            set{ this.hddSerialNumber = value; }
        }

        // このPCの識別情報か (HDDシリアル番号が一致し、MACアドレスの一つ以上が一致する)
        [XmlIgnore]
        public bool IsOfThisPC
        {
            get
            {
                // Hardware is read afresh on every get. Any LicException from either side's format
                // check or from the comparison yields false. Exceptions from the hardware read
                // itself, such as an unreadable /etc/machine-id, are outside the try and
                // propagate.
                PcHardwareInfo thisPc = new PcHardwareInfo();
                thisPc.GetHardwareInfoOfThisPc();
                try
                {
                    CheckSamePc( thisPc.PcIdInfo );
                }
                catch( LicException )
                {
                    return false;
                }
                return true;
            }
        }

        //---------------------------------------------
        public PcIdInfo()
        {
        }

        //---------------------------------------------
        public void Clear()
        {
            // Empties the existing list in place, so any other reference to the same list sees it
            // emptied too.
            this.macAddresses.Clear();
            this.hddSerialNumber = string.Empty;
        }

        //---------------------------------------------
        public void Copy( PcIdInfo src )
        {
            // Copies the list so later edits to src's MAC list do not reach this instance; a null
            // src or a null src list throws here.
            this.macAddresses = new List<string>( src.macAddresses );
            this.hddSerialNumber = src.hddSerialNumber;
        }

        //---------------------------------------------
        public bool CheckVailidity( ref string errorMsg )
        {
            try
            {
                Check();
            }
            catch( LicException ex )
            {
                // errorMsg is only written on failure; on success it keeps whatever the caller
                // passed in.
                errorMsg = ex.Message;
                return false;
            }
            return true;
        }

        //---------------------------------------------
        // 識別情報の書式をチェックし、エラーなら LicException を投げる
        void Check()
        {
            // The Empty error is raised only when both parts are missing. Otherwise each part is
            // checked in turn, so an empty MAC list with a valid serial still fails as
            // MissingMacAddress.
            if( ( this.macAddresses == null || this.macAddresses.Count == 0 )
                && ( this.hddSerialNumber == null || this.hddSerialNumber == string.Empty ) )
            {
                throw new LicException( LicException.LicError.Empty );
            }

            // MACアドレス
            if( this.macAddresses == null )
            {
                throw new LicException( LicException.LicError.BadMacAddress, LicException.LicErrorType.Null );
            }
            if( this.macAddresses.Count == 0 )
            {
                throw new LicException( LicException.LicError.BadMacAddress, LicException.LicErrorType.MissingMacAddress );
            }
            foreach( string macAddress in this.macAddresses )
            {
                if( macAddress == null )
                {
                    throw new LicException( LicException.LicError.BadMacAddress, LicException.LicErrorType.Null );
                }
                if( macAddress == string.Empty )
                {
                    throw new LicException( LicException.LicError.BadMacAddress, LicException.LicErrorType.EmptyString );
                }
                if( !macAddressFormat.IsMatch( macAddress ) )
                {
                    throw new LicException( LicException.LicError.BadMacAddress, LicException.LicErrorType.BadFormat );
                }
            }

            // HDDシリアル番号
            if( this.hddSerialNumber == null )
            {
                throw new LicException( LicException.LicError.BadHddSerialNumber, LicException.LicErrorType.Null );
            }
            if( this.hddSerialNumber == string.Empty )
            {
                throw new LicException( LicException.LicError.BadHddSerialNumber, LicException.LicErrorType.EmptyString );
            }
            // The limit counts UTF-16 characters; a 36-character UUID from by-uuid passes.
            if( this.hddSerialNumber.Length > MaxHddSerialNumberLength )
            {
                throw new LicException( LicException.LicError.BadHddSerialNumber, LicException.LicErrorType.StringTooLong );
            }
            foreach( char c in this.hddSerialNumber )
            {
                // Any whitespace or control character anywhere is rejected, including a trailing
                // newline.
                if( char.IsControl( c ) || char.IsWhiteSpace( c ) )
                {
                    throw new LicException( LicException.LicError.BadHddSerialNumber, LicException.LicErrorType.BadChar );
                }
            }
        }

        //---------------------------------------------
        // 他の識別情報と同じPCのものかチェックし、違えば LicException を投げる
        void CheckSamePc( PcIdInfo other )
        {
            // Both sides are format-checked first, so a malformed identity fails with its format
            // error rather than PcIdDifferent.
            Check();
            other.Check();

            // This is an ordinal comparison and case matters, although values from PcHardwareInfo
            // are already upper-cased.
            if( this.hddSerialNumber != other.hddSerialNumber )
            {
                throw new LicException( LicException.LicError.PcIdDifferent, LicException.LicErrorType.BadValue );
            }
            // Example: {A,B} against {C,B} returns at B, while {A} against {C} falls through and
            // throws MissingMacAddress.
            foreach( string macAddress in this.macAddresses )
            {
                if( other.macAddresses.Contains( macAddress ) )
                {
                    return;
                }
            }
            throw new LicException( LicException.LicError.PcIdDifferent, LicException.LicErrorType.MissingMacAddress );
        }
    }
}
