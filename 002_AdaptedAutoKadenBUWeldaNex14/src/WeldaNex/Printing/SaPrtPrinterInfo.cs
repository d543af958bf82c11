/*
 * Read-only holder for printer details: the constructor sets status, driver name, port, location
 * and comment once, and the properties only read them back. SaPrtCommon.GetPrinterInfo fills it
 * from lpoptions attributes, using empty strings for missing ones.
 */
namespace WeldaNex.Printing
{
    /// <summary>
    /// プリンタの情報 (状態、種類、ポート、場所、コメント)
    /// </summary>
    public class SaPrtPrinterInfo
    {
        private string status;
        private string driverName;
        private string portName;
        private string location;
        private string comment;

        /// <summary>状態</summary>
        public string Status { get { return status; } }

        /// <summary>種類 (ドライバ名)</summary>
        public string DriverName { get { return driverName; } }

        /// <summary>ポート名</summary>
        public string PortName { get { return portName; } }

        /// <summary>場所</summary>
        public string Location { get { return location; } }

        /// <summary>コメント</summary>
        public string Comment { get { return comment; } }

        /// <summary>
        /// All five parameters are strings, so swapping two arguments still compiles; the order
        /// must match status, driver, port, location, comment.
        /// </summary>
        public SaPrtPrinterInfo(string status, string driverName, string portName, string location, string comment)
        {
            this.status = status;
            this.driverName = driverName;
            this.portName = portName;
            this.location = location;
            this.comment = comment;
        }
    }
}
