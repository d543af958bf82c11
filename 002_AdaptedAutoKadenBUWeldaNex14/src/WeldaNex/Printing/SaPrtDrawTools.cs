/*
 * Supplies drawing objects for printing: a fixed pen, two fixed brushes, and fonts. Fonts are
 * created on demand from short keys and cached per instance, so repeated lookups of the same key
 * return the same Font object.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace WeldaNex.Printing
{
    /// <summary>
    /// 印刷で使用するペン、ブラシ、フォントを保持するクラス
    /// </summary>
    public class SaPrtDrawTools
    {
        private Pen defaultPen = new Pen(Color.Black, 0.2f);
        private Brush defaultBrush = new SolidBrush(Color.Black);
        private Brush whiteBrush = new SolidBrush(Color.White);
        /// <summary>
        /// The cache is keyed by the exact key string, so "PGothic10" and "PGothic10.0" create
        /// separate Font objects.
        /// </summary>
        private Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        /// <summary>
        /// フォント名の略称とフォント・ファミリー名
        /// </summary>
        private static readonly Dictionary<string, string> fontFamilies = new Dictionary<string, string>
        {
            { "PGothic", "MS PGothic" },
            { "Gothic", "MS Gothic" },
            { "PMincho", "MS PMincho" },
            { "Mincho", "MS Mincho" },
        };

        /// <summary>
        /// 既定のペン (黒、0.2mm)
        /// </summary>
        public Pen DefaultPen
        {
            get { return defaultPen; }
        }

        /// <summary>
        /// 既定のブラシ (黒)
        /// </summary>
        public Brush DefaultBrush
        {
            get { return defaultBrush; }
        }

        /// <summary>
        /// 白抜き文字用のブラシ (白)
        /// </summary>
        public Brush WhiteBrush
        {
            get { return whiteBrush; }
        }

        /// <summary>
        /// 「フォント略称 + ポイント数」の名前 (例 "PGothic10") のフォントを取得します。
        /// </summary>
        /// <param name="key">フォントの名前</param>
        /// <returns>フォント</returns>
        public Font GetFont(string key)
        {
            Font font;
            if (!fonts.TryGetValue(key, out font))
            {
                // The key must be letters followed by a number: "Mincho10.5" splits into Mincho
                // and 10.5. The prefix lookup is case-sensitive, so "gothic9" fails.
                Match match = Regex.Match(key, @"^([A-Za-z]+)(\d+(\.\d+)?)$");
                if (!match.Success || !fontFamilies.ContainsKey(match.Groups[1].Value))
                {
                    // A malformed key or unknown prefix throws and leaves nothing cached.
                    throw new KeyNotFoundException("フォント " + key + " は定義されていません。");
                }
                // The size is parsed with the invariant culture, so the decimal separator is '.'
                // in any locale; the unit is points.
                font = new Font(fontFamilies[match.Groups[1].Value], float.Parse(match.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), GraphicsUnit.Point);
                fonts.Add(key, font);
            }
            return font;
        }
    }
}
