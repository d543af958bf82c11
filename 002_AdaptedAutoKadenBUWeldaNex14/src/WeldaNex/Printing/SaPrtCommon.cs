/*
 * Printer helpers for a CUPS host, with Windows spooler imports alongside. GetPrinterInfo runs
 * lpoptions for a named printer, parses its name=value output with ParseAttributes, and maps a few
 * attributes into a SaPrtPrinterInfo. LoadPrinterSettings applies a saved key=value text file to a
 * PrinterSettings. OpenPrinter wraps the winspool.drv import so that a missing library yields
 * false instead of an exception. Missing attributes become empty strings, so callers get an info
 * object even when lpoptions cannot run.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using WeldaNex.Error;

namespace WeldaNex.Printing
{
    /// <summary>
    /// 印刷の共通処理
    /// </summary>
    public static class SaPrtCommon
    {
        #region プリンタ情報

        /// <summary>
        /// プリンタの情報を取得します。(CUPS の lpoptions が返す属性から)
        /// </summary>
        /// <param name="printerName">プリンタ名</param>
        /// <returns>プリンタの情報</returns>
        public static SaPrtPrinterInfo GetPrinterInfo(string printerName)
        {
            // Stays empty if lpoptions cannot be started, which leads to the default status and
            // empty fields.
            Dictionary<string, string> attrs = new Dictionary<string, string>();
            try
            {
                // The printer name is wrapped in double quotes so a name containing spaces stays
                // one argument.
                ProcessStartInfo psi = new ProcessStartInfo("lpoptions", "-p \"" + printerName + "\"");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                using (Process p = Process.Start(psi))
                {
                    // Standard output is read to the end before WaitForExit is called.
                    ParseAttributes(p.StandardOutput.ReadToEnd(), attrs);
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                // A failure is only reported through the debug message; execution continues with
                // whatever attributes were parsed.
                ErrorManager.ShowDebugMessage(ex);
            }

            string status;
            // Values follow the IPP printer-state codes: 3 idle, 4 processing, 5 stopped. Any
            // other value, or a missing attribute, falls to the default case.
            switch (GetAttribute(attrs, "printer-state"))
            {
                case "3": status = "待機中"; break;
                case "4": status = "印刷中"; break;
                case "5": status = "停止"; break;
                default: status = "不明"; break;
            }
            return new SaPrtPrinterInfo(status,
                GetAttribute(attrs, "printer-make-and-model"),
                GetAttribute(attrs, "device-uri"),
                GetAttribute(attrs, "printer-location"),
                GetAttribute(attrs, "printer-info"));
        }


        /// <summary>
        /// lpoptions の出力 (name=value を空白で区切り、値は '…' で囲まれることがある) を読みます。
        /// </summary>
        private static void ParseAttributes(string text, Dictionary<string, string> attrs)
        {
            // Tokenizes roughly like a shell: quotes group spaces and are stripped, and a
            // backslash takes the next character literally. Example: printer-info='Office A'
            // copies=1 gives printer-info → Office A and copies → 1.
            int i = 0;
            while (i < text.Length)
            {
                while (i < text.Length && char.IsWhiteSpace(text[i])) i++;
                int start = i;
                while (i < text.Length && text[i] != '=' && !char.IsWhiteSpace(text[i])) i++;
                string name = text.Substring(start, i - start);
                string value = string.Empty;
                if (i < text.Length && text[i] == '=')
                {
                    i++;
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    char quote = '\0';
                    // Whitespace ends the value only outside quotes, so an unclosed quote takes
                    // the rest of the text.
                    for (; i < text.Length && (quote != '\0' || !char.IsWhiteSpace(text[i])); i++)
                    {
                        char c = text[i];
                        // A quote opens only when none is open, and only the same character closes
                        // it, so an apostrophe inside double quotes is kept as text.
                        if (quote == '\0' && (c == '\'' || c == '"')) quote = c;
                        else if (c == quote) quote = '\0';
                        else if (c == '\\' && i + 1 < text.Length) sb.Append(text[++i]);
                        else sb.Append(c);
                    }
                    value = sb.ToString();
                }
                // A later duplicate overwrites an earlier one; a token with an empty name, such as
                // a stray "=x", is dropped after its value is consumed.
                if (name.Length > 0) attrs[name] = value;
            }
        }


        private static string GetAttribute(Dictionary<string, string> attrs, string name)
        {
            string value;
            // An absent name gives an empty string, never null.
            return attrs.TryGetValue(name, out value) ? value : String.Empty;
        }

        #endregion

        #region プリンタ設定ファイル

        /// <summary>
        /// プリンタ設定ファイルがあれば、その内容 (PaperSize / PaperSource / Landscape = 値 の行) をプリンタ設定に適用します。
        /// </summary>
        /// <param name="ps">プリンタ設定</param>
        /// <param name="fileName">プリンタ設定ファイル名</param>
        /// <returns>適用したら true</returns>
        public static bool LoadPrinterSettings(PrinterSettings ps, string fileName)
        {
            // Returns false only when the file is missing; true means the file was read, even if
            // no line matched.
            if (!File.Exists(fileName))
            {
                return false;
            }

            foreach (string line in File.ReadAllLines(fileName))
            {
                int pos = line.IndexOf('=');
                // Lines without '=' are skipped, and names the switch does not know are ignored.
                if (pos < 0) continue;
                string name = line.Substring(0, pos).Trim();
                string value = line.Substring(pos + 1).Trim();
                switch (name)
                {
                    case "PaperSize":
                        // The paper name must match exactly. If several sizes match, the last one
                        // wins; if none matches, the current size is kept. PaperSource below works
                        // the same way.
                        foreach (PaperSize size in ps.PaperSizes)
                        {
                            if (size.PaperName == value) ps.DefaultPageSettings.PaperSize = size;
                        }
                        break;
                    case "PaperSource":
                        foreach (PaperSource source in ps.PaperSources)
                        {
                            if (source.SourceName == value) ps.DefaultPageSettings.PaperSource = source;
                        }
                        break;
                    case "Landscape":
                        // Only the exact text "True" sets landscape; any other value, including
                        // lower-case "true", sets portrait.
                        ps.DefaultPageSettings.Landscape = (value == bool.TrueString);
                        break;
                }
            }
            return true;
        }

        #endregion

        #region スプーラ (Windows の winspool.drv / kernel32)

        /// <summary>
        /// プリンタをオープンします。スプーラ (winspool.drv) がない環境では false を返します。
        /// </summary>
        public static bool OpenPrinter(string printerName, out IntPtr hPrinter, IntPtr pDefault)
        {
            try
            {
                // The import throws DllNotFoundException at the call when winspool.drv cannot be
                // loaded; the handle is then reported as zero.
                return OpenPrinterW(printerName, out hPrinter, pDefault);
            }
            catch (DllNotFoundException ex)
            {
                ErrorManager.ShowDebugMessage(ex);
                hPrinter = IntPtr.Zero;
                return false;
            }
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinterW(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        /// <summary>
        /// This and the imports below have no wrapper, so calling them where the library is missing
        /// throws DllNotFoundException to the caller.
        /// </summary>
        [DllImport("winspool.drv", SetLastError = true)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int DocumentProperties(IntPtr hWnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        public static extern bool GlobalUnlock(IntPtr hMem);

        [DllImport("kernel32.dll")]
        public static extern IntPtr GlobalFree(IntPtr hMem);

        #endregion
    }
}
