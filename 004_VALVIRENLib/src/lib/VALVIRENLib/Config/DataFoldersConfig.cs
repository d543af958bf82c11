/*
 * Holds four folder paths (MDB, Excel data, Excel templates, attached documents) and stores them
 * as XML in a file inside the common data folder that CommonConfig supplies. The constructor is
 * private, so instances come only from Load, which deserializes the file, or from
 * MakeDefaultDataFoldersConfigFile, which writes the initial field values. Load, Save and the
 * default writer all build the same path through GetFilePath. They report failures through message
 * boxes or ErrorManager instead of throwing. MakeReadyDataFoldersConfigFile is meant to run before
 * Load: it keeps an existing file, or else optionally asks the user and then writes defaults.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using WeldaNex.Config;
using WeldaNex.Error;
using System.Windows.Forms;

namespace VALVIRENLib
{
  /// <summary>
  /// データフォルダ設定クラス
  /// </summary>
  public class DataFoldersConfig
  {
    #region メンバー変数
    /// <summary>
    /// 設定ファイル名
    /// </summary>
    private static string s_strFileName = @"VALVIRENDataFoldersSetting.xml";
    #endregion メンバー変数

    /// <summary>
    /// A new instance starts with these values, and MakeDefaultDataFoldersConfigFile writes them
    /// out; a file read by Load that lacks an element leaves that path at its value here.
    /// </summary>
    private string strMDBDataFolderPath = @"C:\TVEC\MDB";
    private string strExcelDataFolderPath = @"C:\TVEC\Excel";
    private string strExcelTemplateDataFolderPath = @"C:\TVEC\Template";
    private string strDocumentFolderPath = @"C:\TVEC\Doc";

    /// <summary>
    /// MDB格納ディレクトリ
    /// </summary>
    public string MDBDataFolderPath
    {
      get { return strMDBDataFolderPath; }
      set { strMDBDataFolderPath = value; }
    }

    /// <summary>
    /// EXCELデータ格納ディレクトリ
    /// </summary>
    public string ExcelDataFolderPath
    {
      get { return strExcelDataFolderPath; }
      set { strExcelDataFolderPath = value; }
    }

    /// <summary>
    /// EXCEL テンプレート格納ディレクトリ
    /// </summary>
    public string ExcelTemplateDataFolderPath
    {
      get { return strExcelTemplateDataFolderPath; }
      set { strExcelTemplateDataFolderPath = value; }
    }

    /// <summary>
    /// 添付資料格納ディレクトリ
    /// </summary>
    public string DocumentFolderPath
    {
      get { return strDocumentFolderPath; }
      set { strDocumentFolderPath = value; }
    }

    #region コンストラクタ
    /// <summary>
    /// コンストラクター
    /// </summary>
    private DataFoldersConfig()
		{ }
    #endregion コンストラクタ

    /// <summary>
    /// 設定読み込み処理
    /// </summary>
    /// <returns>設定値</returns>
    public static DataFoldersConfig Load()
    {
      // Stays null unless deserialization completes, so every failure path returns null and
      // callers must check for it.
      DataFoldersConfig cfg = null;
      FileStream stFileIn = null;

      // The two specific file-system exceptions must be caught before the general Exception
      // clause, or they would never be reached; each handler shows the user a message and falls
      // through to return null.
      try
      {
        // 設定ファイル読み込み用オブジェクト取得
        XmlSerializer xmlIn = new XmlSerializer(typeof(DataFoldersConfig));

        // 設定ファイルを開く
        stFileIn = new FileStream(GetFilePath(), FileMode.Open, FileAccess.Read);
        // ファイルを逆シリアル化して、データを取得
        cfg = (DataFoldersConfig)xmlIn.Deserialize(stFileIn);
      }
      catch (DirectoryNotFoundException e)
      {
        ErrorManager.ShowDebugMessage(e);
        // Reached when the common data folder itself is missing; its path goes into the message so
        // the user can see which directory the initial setup should create.
        string commonDir = CommonConfig.GetCommonDataFolderPath();
        MessageBox.Show(Application.ProductName + "の初期設定が完了していません。\n\n共通設定データディレクトリ(" + commonDir + ")が作成されていません。\n(" + e.Message + ")\n\n" + Application.ProductName + "の初期設定を実行して下さい。",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (FileNotFoundException e)
      {
        ErrorManager.ShowDebugMessage(e);
        string path = GetFilePath();
        MessageBox.Show(Application.ProductName + "の初期設定が完了していません。\n\nデータフォルダ設定ファイル(" + path + ")が見つかりません。\n(" + e.Message + ")\n\n" + Application.ProductName + "の初期設定を実行して下さい。",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception e)
      {
        // Covers any other failure, for example XML that cannot be deserialized into this type or
        // a file that cannot be opened for reading.
        ErrorManager.ShowDebugMessage(e);
        string path = GetFilePath();
        MessageBox.Show(Application.ProductName + "の初期設定に問題があります。\n\n(" + e.Message + ")\n\n" + Application.ProductName + "の初期設定を実行して下さい。",
          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      finally
      {
        // 設定ファイルを閉じる
        if (stFileIn != null)
        {
          stFileIn.Close();
          stFileIn.Dispose();
        }
      }

      // 設定データを返す
      return cfg;
    }

    /// <summary>
    /// 設定保存処理
    /// </summary>
    public void Save()
    {
      // FileMode.Create replaces any existing file completely; errors are reported through
      // ErrorManager and not rethrown, so the caller cannot tell whether the write succeeded.
      FileStream stFileOut = null;

      try
      {
        // 設定ファイル書き込み用オブジェクト取得
        XmlSerializer xmlOut = new XmlSerializer(typeof(DataFoldersConfig));

        // 設定ファイルを開く
        stFileOut = new FileStream(GetFilePath(), FileMode.Create, FileAccess.Write);
        // 設定ファイルにシリアル化したデータを書き込む
        xmlOut.Serialize(stFileOut, this);

      }
      catch (Exception excep)
      {
        ErrorManager.ShowExceptionMessage(excep, "設定ファイルの保存に失敗しました。");
      }
      finally
      {
        // 設定ファイルを閉じる
        if (null != stFileOut)
        {
          stFileOut.Close();
          stFileOut.Dispose();
        }
      }
    }

    /// <summary>
    /// データフォルダ設定ファイルの存在チェック
    /// </summary>
    /// <returns>true:データフォルダ設定ファイルは存在する、false:データフォルダ設定ファイルが存在しない</returns>
    public static bool DataFoldersConfigFileExists()
    {
      // Checks only that a file is present at the computed path; its content is not validated.
      string path = GetFilePath();

      return System.IO.File.Exists(path);
    }

    /// <summary>
    /// デフォルトのデータフォルダ設定ファイルを作成する
    /// </summary>
    /// <returns>作成成功あるいは、データフォルダ設定ファイルが存在する場合はtrue、作成失敗の場合はfalse</returns>
    public static bool MakeDefaultDataFoldersConfigFile()
    {
      // The new instance carries the initial folder paths from the field initializers.
      DataFoldersConfig cfg = new DataFoldersConfig();

      FileStream stFileOut = null;

      try
      {
        // ファイル書き込み用オブジェクト取得
        XmlSerializer xmlOut = new XmlSerializer(typeof(DataFoldersConfig));

        // ファイルを開く
        stFileOut = new FileStream(GetFilePath(), FileMode.Create, FileAccess.Write);
        // ファイルにシリアル化したデータを書き込む
        xmlOut.Serialize(stFileOut, cfg);
      }
      catch (Exception excep)
      {
        ErrorManager.ShowExceptionMessage(excep, "デフォルトのデータフォルダ設定ファイルの作成に失敗しました。");
        // The finally block still closes the stream before false is returned.
        return false;
      }
      finally
      {
        // ファイルを閉じる
        if (null != stFileOut)
        {
          stFileOut.Close();
          stFileOut.Dispose();
        }
      }

      return true;
    }

    /// <summary>
    /// ユーザー確認のメッセージを表示しないでデータフォルダ設定ファイルを用意する
    /// </summary>
    /// <returns>用意成功あるいはデータフォルダ設定ファイルの存在しない場合はtrue、用意失敗の場合はfalse</returns>
    public static bool MakeReadyDataFoldersConfigFile()
    {
        return MakeReadyDataFoldersConfigFile(false);
    }

    /// <summary>
    /// データフォルダ設定ファイルを用意する
    /// </summary>
    /// <param name="verbose">確認メッセージを表示するか</param>
    /// <returns>用意成功あるいはデータフォルダ設定ファイルの存在しない場合はtrue、用意失敗の場合はfalse</returns>
    public static bool MakeReadyDataFoldersConfigFile(bool verbose)
    {
      // データフォルダ設定ファイル存在チェック
      if (DataFoldersConfig.DataFoldersConfigFileExists())
      {
        // データフォルダ設定ファイルは存在するので、チェック終了
        return true;
      }

      // Without verbose, a missing file is replaced by defaults silently; with it, any answer
      // other than Yes leaves the file absent and returns false.
      if (verbose)
      {
        if (MessageBox.Show("データフォルダ設定ファイルが存在しません。\n新規にデフォルトのデータフォルダ設定ファイルを作成します。\n\nよろしいですか？",
            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
        {
          return false;
        }
      }

      // デフォルトのデータフォルダ設定ファイル作成
      return DataFoldersConfig.MakeDefaultDataFoldersConfigFile();
    }

    /// <summary>
    /// データフォルダ設定ファイルパスの取得
    /// </summary>
    /// <returns>データフォルダ設定ファイルパス</returns>
    private static string GetFilePath()
    {
      // Example: a common folder of D:\Data gives D:\Data\VALVIRENDataFoldersSetting.xml, since a
      // backslash is always inserted between the two parts.
      return CommonConfig.GetCommonDataFolderPath() + @"\" + s_strFileName;
    }
  }
}
