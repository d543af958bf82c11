/*
 * Points the application's shared data-folder settings file at a temporary root for a test and
 * puts the file back afterwards. The constructor keeps the existing file text, deletes the file,
 * creates and loads a default config, and redirects the database, Excel, template and document
 * folders under root. It then copies the Excel template in and saves. Dispose writes the kept text
 * back, or deletes the file when there was none.
 */
using System;
using System.IO;
using VALVIRENLib;
using WeldaNex.Config;

namespace Tests.VALVIREN
{
    /// <summary>
    /// データフォルダ設定ファイル (共通データ格納フォルダ) を一時フォルダ向けに書き、終わったら元に戻す
    /// </summary>
    public sealed class DataFolders : IDisposable
    {
        private readonly string file;
        private readonly string backup;
        public readonly DataFoldersConfig Config;

        public DataFolders(string root)
        {
            CommonConfig.MakeReadyCommonDataFolder();
            file = CommonConfig.GetCommonDataFolderPath() + @"\VALVIRENDataFoldersSetting.xml";
            backup = File.Exists(file) ? File.ReadAllText(file) : null;
            File.Delete(file);
            DataFoldersConfig.MakeDefaultDataFoldersConfigFile();
            Config = DataFoldersConfig.Load();
            Config.MDBDataFolderPath = root;
            Config.ExcelDataFolderPath = Directory.CreateDirectory(Path.Combine(root, "Excel")).FullName;
            Config.ExcelTemplateDataFolderPath = Directory.CreateDirectory(Path.Combine(root, "Template")).FullName;
            Config.DocumentFolderPath = Directory.CreateDirectory(Path.Combine(root, "Doc")).FullName;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "src", "Template", "VALVIREN-TEMPLATE.xls"),
                Path.Combine(Config.ExcelTemplateDataFolderPath, "VALVIREN-TEMPLATE.xls"));
            Config.Save();
        }

        public void Dispose()
        {
            if (backup != null) File.WriteAllText(file, backup);
            else File.Delete(file);
        }
    }
}
