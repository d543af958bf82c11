// スタンドイン: Excel 2000 (Excel 9) のオートメーションのオブジェクト モデルのうち、VALVIREN の ExpExcelFunc が呼ぶメンバーだけを持つ代わりのもの。
// Excel はここでは動かないため、セルの値をメモリに持ち、ユーザーに操作を渡す (UserControl = true) ときに、
// 作ったブックの各シートをタブ区切りのテキストとして DefaultFilePath に書き出す。書式、罫線、結合の見た目は扱わない。
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SaExcel2k
{
    /// <summary>Excel アプリケーション</summary>
    public class Application
    {
        private readonly List<Workbook> madeBooks = new List<Workbook>();
        private readonly Workbooks workbooks;
        private Workbook activeWorkbook;
        private Worksheet activeSheet;

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        /// <summary>既定のファイルの場所 (書き出し先)</summary>
        public string DefaultFilePath { get; set; }

        public bool Visible { get; set; }

        /// <summary>true にするとユーザーに操作を渡す: 作ったブックの各シートを DefaultFilePath にタブ区切りで書き出す</summary>
        public bool UserControl
        {
            get { return userControl; }
            set
            {
                userControl = value;
                // In this stub, setting UserControl to true writes every sheet of each workbook
                // made by sheet copying into DefaultFilePath as UTF-8 tab-separated text. Excel
                // only hands control to the user and writes no files.
                if (value)
                {
                    foreach (Workbook book in madeBooks)
                    {
                        book.WriteSheets(DefaultFilePath);
                    }
                }
            }
        }
        private bool userControl;

        public Workbooks Workbooks { get { return workbooks; } }

        public Workbook ActiveWorkbook { get { return activeWorkbook; } }

        public object ActiveSheet { get { return activeSheet; } }

        internal void Activate(Worksheet sheet)
        {
            activeSheet = sheet;
            activeWorkbook = sheet.Book;
        }

        internal Workbook NewWorkbook()
        {
            Workbook book = new Workbook(this, "Book" + (madeBooks.Count + 1), false);
            madeBooks.Add(book);
            return book;
        }
    }

    /// <summary>開いているブックの集まり</summary>
    public class Workbooks
    {
        private readonly Application app;

        internal Workbooks(Application app) { this.app = app; }

        /// <summary>ブックを開く。Excel と同じくファイルがなければ例外。内容は読まない (シートは名前で参照されたときにできる)</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru)
        {
            // Only the file's existence is checked. The content and all other arguments are
            // ignored, while Excel loads the workbook and reports a missing file as a COM error
            // rather than FileNotFoundException.
            if (!File.Exists(Filename))
            {
                throw new FileNotFoundException("'" + Filename + "' が見つかりません。", Filename);
            }
            return new Workbook(app, Path.GetFileName(Filename), true);
        }
    }

    /// <summary>ブック</summary>
    public class Workbook
    {
        private readonly Application app;
        private readonly Sheets sheets;
        internal readonly string Name;

        internal Workbook(Application app, string name, bool opened)
        {
            this.app = app;
            Name = name;
            sheets = new Sheets(this, opened);
        }

        internal Application App { get { return app; } }

        public Sheets Sheets { get { return sheets; } }

        /// <summary>
        /// This stub's Close does nothing and ignores SaveChanges and Filename, whereas Excel
        /// closes the workbook and may save it.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }

        internal void WriteSheets(string folder)
        {
            foreach (Worksheet sheet in sheets.List)
            {
                File.WriteAllText(Path.Combine(folder, Name + "-" + sheet.Name + ".txt"), sheet.ToTabSeparatedText(), Encoding.UTF8);
            }
        }
    }

    /// <summary>ブックのシートの集まり</summary>
    public class Sheets
    {
        private readonly Workbook book;
        private readonly bool opened;
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Sheets(Workbook book, bool opened)
        {
            this.book = book;
            this.opened = opened;
        }

        /// <summary>シート (名前または 1 から始まる番号)</summary>
        public object this[object Index]
        {
            get
            {
                string name = Index as string;
                if (name == null)
                {
                    return List[Convert.ToInt32(Index) - 1];
                }
                Worksheet found = List.Find(s => s.Name == name);
                // For an opened book an unknown name yields a new empty sheet, whereas Excel fails
                // on a sheet name the workbook lacks.
                if (found == null && opened)
                {
                    // 開いたファイルの内容は読まないので、参照されたシートは空のシートとしてできる
                    found = new Worksheet(book, name);
                    List.Add(found);
                }
                if (found == null)
                {
                    throw new ArgumentException("シート '" + name + "' がありません。");
                }
                return found;
            }
        }

        public int Count { get { return List.Count; } }
    }

    /// <summary>ワークシート</summary>
    public class Worksheet
    {
        internal readonly Dictionary<long, object> Cells = new Dictionary<long, object>();
        internal readonly List<string> MergedAreas = new List<string>();
        internal Workbook Book;
        internal string Name;

        internal Worksheet(Workbook book, string name)
        {
            Book = book;
            Name = name;
        }

        internal static long Key(int row, int column) { return ((long)row << 16) | (uint)column; }

        /// <summary>シートをコピーする。Before と After がなければ新しいブックに、あれば After の後に入れる。コピーがアクティブになる</summary>
        public void Copy(object Before, object After)
        {
            // Before is ignored, so a copy with only Before lands in a new workbook. Excel places
            // the copy ahead of Before.
            Worksheet after = After as Worksheet;
            Workbook target = after != null ? after.Book : Book.App.NewWorkbook();
            string name = Name;
            for (int n = 2; target.Sheets.List.Exists(s => s.Name == name); n++)
            {
                name = Name + " (" + n + ")";
            }
            Worksheet copy = new Worksheet(target, name);
            foreach (KeyValuePair<long, object> cell in Cells)
            {
                copy.Cells.Add(cell.Key, cell.Value);
            }
            int index = after != null ? target.Sheets.List.IndexOf(after) + 1 : target.Sheets.List.Count;
            target.Sheets.List.Insert(index, copy);
            Book.App.Activate(copy);
        }

        /// <summary>セル ("AB1")、セル範囲 ("G16:K16")、行範囲 ("17:17")</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            // Cell2 is ignored here, while Excel uses it as the opposite corner of the range.
            return new Range(this, Convert.ToString(Cell1, CultureInfo.InvariantCulture));
        }

        /// <summary>使われている範囲をタブ区切りのテキストにする (1 行目、A 列から)</summary>
        internal string ToTabSeparatedText()
        {
            int maxRow = 0, maxColumn = 0;
            foreach (long key in Cells.Keys)
            {
                maxRow = Math.Max(maxRow, (int)(key >> 16));
                maxColumn = Math.Max(maxColumn, (int)(key & 0xFFFF));
            }
            StringBuilder sb = new StringBuilder();
            for (int row = 1; row <= maxRow; row++)
            {
                for (int column = 1; column <= maxColumn; column++)
                {
                    object value;
                    if (column > 1) sb.Append('\t');
                    if (Cells.TryGetValue(Key(row, column), out value)) sb.Append(Format(value));
                }
                sb.Append('\n');
            }
            return sb.ToString();
        }

        private static string Format(object value)
        {
            if (value is DateTime) return ((DateTime)value).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>セル範囲</summary>
    public class Range
    {
        private static readonly Regex cellPattern = new Regex(@"^([A-Z]+)(\d+)$");
        private readonly Worksheet sheet;
        private readonly string address;
        private readonly int top, left, bottom, right;

        internal Range(Worksheet sheet, string address)
        {
            this.sheet = sheet;
            this.address = address.ToUpperInvariant();
            string[] parts = this.address.Split(':');
            int row;
            if (parts.Length == 2 && int.TryParse(parts[0], out row))
            {
                // 行範囲: すべての列
                top = row;
                bottom = int.Parse(parts[1]);
                left = 1;
                right = 0xFFFF;
                return;
            }
            ParseCell(parts[0], out top, out left);
            if (parts.Length == 2) ParseCell(parts[1], out bottom, out right);
            else { bottom = top; right = left; }
        }

        private static void ParseCell(string cell, out int row, out int column)
        {
            Match m = cellPattern.Match(cell);
            if (!m.Success) throw new ArgumentException("セル参照 '" + cell + "' が不正です。");
            column = 0;
            foreach (char c in m.Groups[1].Value) column = column * 26 + (c - 'A' + 1);
            row = int.Parse(m.Groups[2].Value);
        }

        /// <summary>値 (左上のセル)。設定すると範囲のすべてのセルに入る</summary>
        public object Value
        {
            get
            {
                // Only the top-left value is returned, whereas Excel returns a two-dimensional
                // array for a multi-cell range.
                object value;
                sheet.Cells.TryGetValue(Worksheet.Key(top, left), out value);
                return value;
            }
            set
            {
                for (int row = top; row <= bottom; row++)
                    for (int column = left; column <= right; column++)
                        sheet.Cells[Worksheet.Key(row, column)] = value;
            }
        }

        /// <summary>セルを結合する (見た目のみなので範囲を記録するだけ)</summary>
        public object Merge(object Across)
        {
            // Across is ignored and no cells are merged. Only the address is recorded.
            sheet.MergedAreas.Add(address);
            return null;
        }

        /// <summary>行を挿入する: この範囲の行から下が範囲の行数だけ下にずれる</summary>
        public object Insert(object Shift)
        {
            // Shift is ignored and whole rows move whatever the range's columns. Excel shifts only
            // the range's columns when the range is not whole rows.
            int count = bottom - top + 1;
            List<KeyValuePair<long, object>> moved = new List<KeyValuePair<long, object>>();
            foreach (KeyValuePair<long, object> cell in sheet.Cells)
            {
                if ((int)(cell.Key >> 16) >= top) moved.Add(cell);
            }
            foreach (KeyValuePair<long, object> cell in moved) sheet.Cells.Remove(cell.Key);
            foreach (KeyValuePair<long, object> cell in moved)
            {
                sheet.Cells[Worksheet.Key((int)(cell.Key >> 16) + count, (int)(cell.Key & 0xFFFF))] = cell.Value;
            }
            return true;
        }

        /// <summary>範囲の値を Destination (左上をそろえる) にコピーする</summary>
        public object Copy(object Destination)
        {
            // Only values are copied, whereas Excel also copies formats.
            Range destination = (Range)Destination;
            List<KeyValuePair<long, object>> copied = new List<KeyValuePair<long, object>>();
            foreach (KeyValuePair<long, object> cell in sheet.Cells)
            {
                int row = (int)(cell.Key >> 16), column = (int)(cell.Key & 0xFFFF);
                if (row >= top && row <= bottom && column >= left && column <= right)
                {
                    copied.Add(new KeyValuePair<long, object>(
                        Worksheet.Key(row - top + destination.top, column - left + destination.left), cell.Value));
                }
            }
            List<long> cleared = new List<long>();
            foreach (long key in destination.sheet.Cells.Keys)
            {
                int row = (int)(key >> 16), column = (int)(key & 0xFFFF);
                if (row >= destination.top && row <= destination.top + bottom - top
                    && column >= destination.left && column <= destination.left + right - left)
                {
                    cleared.Add(key);
                }
            }
            foreach (long key in cleared) destination.sheet.Cells.Remove(key);
            foreach (KeyValuePair<long, object> cell in copied) destination.sheet.Cells[cell.Key] = cell.Value;
            return true;
        }
    }
}
