using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Timers;
using SaExcel2k;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;

namespace VALVIREN
{
    /// <summary>
    /// 费用条目
    /// </summary>
    public class CostItem
    {
        string itemName = String.Empty;
        string spec = String.Empty;
        decimal amount = 0m;
        string unitName = String.Empty;
        decimal unitPrice = 0m;

        /// <summary>
        /// 费用项目
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec
        {
            get { return spec; }
            set { spec = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }
    }
}
