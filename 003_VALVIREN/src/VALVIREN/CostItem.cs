/*
 * Holds one cost line item as five plain fields behind get/set properties: item name, spec,
 * quantity, unit name and unit price.
 */
using System;

namespace VALVIREN
{
    /// <summary>
    /// 費用項目
    /// </summary>
    public class CostItem
    {
        /// <summary>
        /// The strings start empty and the numbers start at zero, so a new item reads as blank. No
        /// setter checks its value, so null can still be assigned.
        /// </summary>
        string itemName = String.Empty;
        string spec = String.Empty;
        /// <summary>
        /// Quantity and unit price are decimal, so fractional values are stored exactly. Zero or
        /// negative values pass through unchanged.
        /// </summary>
        decimal amount = 0m;
        string unitName = String.Empty;
        decimal unitPrice = 0m;

        /// <summary>
        /// 費用項目名
        /// </summary>
        public string ItemName
        {
            get { return itemName; }
            set { itemName = value; }
        }

        /// <summary>
        /// 規格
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
        /// 単位
        /// </summary>
        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }

        /// <summary>
        /// 単価
        /// </summary>
        public decimal UnitPrice
        {
            get { return unitPrice; }
            set { unitPrice = value; }
        }
    }
}
