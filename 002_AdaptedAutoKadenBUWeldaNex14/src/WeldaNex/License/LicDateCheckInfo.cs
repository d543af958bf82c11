/*
 * Records one clock check, when it ran and how it ended; LicClient saves it encrypted in
 * DateCheck.txt and reads it back to detect a clock set back while offline.
 */
using System;
using System.Xml.Serialization;

namespace WeldaNex.License
{
    public class LicDateCheckInfo
    {
        public DateTime LastCheckDate
        {
            get { return this.lastCheckDate; }
            set { this.lastCheckDate = value; }
        }

        public CheckResult LastCheckResult
        {
            get { return this.lastCheckResult; }
            set { this.lastCheckResult = value; }
        }

        /// <summary>
        /// 48 hours; LicClient compares service offsets with this in seconds, or with
        /// CheckErrorLimitMS in milliseconds.
        /// </summary>
        public const int CheckErrorLimitSec = 60 * 60 * 48;
        public const int CheckErrorLimitMS = CheckErrorLimitSec * 1000;

        //--------------------------------------------------------------
        DateTime lastCheckDate = DateTime.Now;
        /// <summary>
        /// Defaults to AccessFailed, the first enum member, until a check sets it.
        /// </summary>
        CheckResult lastCheckResult;

        //--------------------------------------------------------------
        public LicDateCheckInfo() : this( DateTime.Now ){}
        public LicDateCheckInfo( DateTime _lastAccessDate )
        {
            this.lastCheckDate = _lastAccessDate;
        }

        //--------------------------------------------------------------
        public enum CheckResult
        {
            AccessFailed,
            TooLate,
            TooAdvancing,
            Valid
        }
    }
}
