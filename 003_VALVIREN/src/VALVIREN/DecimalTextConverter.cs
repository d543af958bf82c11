using System.ComponentModel;
using System.Globalization;

namespace VALVIREN
{
    /// <summary>
    /// decimal の TypeConverter。文字列を NumberStyles.Any で読みます ("18,600" など 3 桁区切りの金額)。
    /// .NET Framework のデータ バインディング (Formatter) は文字列を decimal.Parse(文字列, NumberStyles.Any, …) で読みますが、
    /// Mono のデータ バインディングと DataGridView は decimal の TypeConverter (NumberStyles.Float) で読むため、
    /// 書式 "N0" で表示した値が読めません。Install() で decimal の TypeConverter をこのクラスにします。
    /// </summary>
    public class DecimalTextConverter : DecimalConverter
    {
        /// <summary>
        /// decimal の TypeConverter をこのクラスにします。
        /// </summary>
        public static void Install()
        {
            TypeDescriptor.AddAttributes(typeof(decimal), new TypeConverterAttribute(typeof(DecimalTextConverter)));
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            if (text != null && text.Trim().Length > 0)
            {
                return decimal.Parse(text.Trim(), NumberStyles.Any, culture ?? CultureInfo.CurrentCulture);
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
