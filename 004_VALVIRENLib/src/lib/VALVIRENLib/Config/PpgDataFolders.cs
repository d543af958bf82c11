/*
 * Property page that shows the four folder paths from DataFoldersConfig and works in one of two
 * modes fixed at construction. When editable, browse buttons change the paths and mark unsaved
 * changes, and SaveData writes them back through DataFoldersConfig.Save. When read-only, a
 * shield-marked button runs the separate configuration program, waits for it, and reloads the
 * file. The config object loaded in the Load event is shared by SaveData and the reload path.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WeldaNex.PropertyPage;

namespace VALVIRENLib
{
  /// <summary>
  /// データフォルダ設定
  /// </summary>
  public partial class PpgDataFolders : SaPropertyPage
  {
    /// <summary>
    /// BCM_SETSHIELD works out to 0x1600 + 0x0C = 0x160C, the button message that toggles the
    /// elevation shield icon.
    /// </summary>
    internal const int BCM_FIRST = 0x1600;
    internal const int BCM_SETSHIELD = (BCM_FIRST + 0x000C);
    [DllImport("user32")]
    public static extern UInt32 SendMessage
    (IntPtr hWnd, UInt32 msg, UInt32 wParam, UInt32 lParam);
    public bool IsReadOnly
    {
      get { return bReadOnly; }
      set { bReadOnly = value; }
    }
    private bool bReadOnly = true;

    /// <summary>
    /// Null when Load failed; the text boxes then keep their designer text and SaveData does
    /// nothing.
    /// </summary>
    private DataFoldersConfig dfConfig;

    /// <summary>
    /// コンストラクター
    /// </summary>
    /// <param name="_owner">プロパティーページの持主</param>
    /// <param name="_readOnly">読込専用かどうか</param>
    public PpgDataFolders(IPropertyPageOwner _owner, bool _readOnly)
        : base(_owner)
    {
      IsReadOnly = _readOnly;

      InitializeComponent();
    }

    private void PpgDataFolders_Load(object sender, EventArgs e)
    {
      LoadConfig();

      buttonDataFolderDB.Visible = !IsReadOnly;
      buttonDataFolderExcel.Visible = !IsReadOnly;
      buttonDataFolderExcelTemplate.Visible = !IsReadOnly;
      buttonDocFolder.Visible = !IsReadOnly;

      buttonRunVALVIRENConf.Visible = IsReadOnly;
      labelRunVALVIRENConfComment.Visible = IsReadOnly;
      if (IsReadOnly == true)
      {
        // The shield message only takes effect on a system-drawn button, so FlatStyle is set
        // before it is sent; a nonzero lParam shows the icon.
        buttonRunVALVIRENConf.FlatStyle = FlatStyle.System;
        SendMessage(buttonRunVALVIRENConf.Handle, BCM_SETSHIELD, 0, 0xFFFFFFFF);
      }
    }

    private void LoadConfig()
    {
      dfConfig = DataFoldersConfig.Load();
      if (dfConfig != null)
      {
        textBoxDataFolderDB.Text = dfConfig.MDBDataFolderPath;
        textBoxDataFolderExcel.Text = dfConfig.ExcelDataFolderPath;
        textBoxDataFolderExcelTemplate.Text = dfConfig.ExcelTemplateDataFolderPath;
        textBoxDocFolder.Text = dfConfig.DocumentFolderPath;
      }
    }

    private void buttonDataFolderDB_Click(object sender, EventArgs e)
    {
      BrowseForFolder(textBoxDataFolderDB);
    }

    private void buttonDataFolderExcel_Click(object sender, EventArgs e)
    {
      BrowseForFolder(textBoxDataFolderExcel);
    }

    private void buttonDataFolderTemplate_Click(object sender, EventArgs e)
    {
      BrowseForFolder(textBoxDataFolderExcelTemplate);
    }

    private void buttonDocFolder_Click(object sender, EventArgs e)
    {
      BrowseForFolder(textBoxDocFolder);
    }

    private void BrowseForFolder(TextBox textBox)
    {
      FolderBrowserDialog dlg = new FolderBrowserDialog();
      dlg.RootFolder = Environment.SpecialFolder.MyComputer;

      dlg.SelectedPath = textBox.Text;
      dlg.ShowNewFolderButton = true;

      // Cancelling, or choosing the folder already shown, leaves the text and the unsaved flag
      // untouched.
      if ((dlg.ShowDialog() == DialogResult.OK) && (textBox.Text != dlg.SelectedPath))
      {
        textBox.Text = dlg.SelectedPath;
        HasUnsavedChange = true;
      }
      dlg.Dispose();
    }

    /// <summary>
    /// データの保存を行う.
    /// </summary>
    /// <returns>保存できたかどうか (IsReadOnly)</returns>
    public override bool SaveData()
    {
      // Save reports its own errors without signalling them, so true means a write was attempted,
      // not that it succeeded.
      if (!IsReadOnly && dfConfig != null)
      {
        dfConfig.MDBDataFolderPath = textBoxDataFolderDB.Text;
        dfConfig.ExcelDataFolderPath = textBoxDataFolderExcel.Text;
        dfConfig.ExcelTemplateDataFolderPath = textBoxDataFolderExcelTemplate.Text;
        dfConfig.DocumentFolderPath = textBoxDocFolder.Text;
        dfConfig.Save();

        return true;
      }

      return false;
    }

    private void buttonRunVALVIRENConf_Click(object sender, EventArgs e)
    {
      try
      {
        Process p = Process.Start("VALVIRENConf.exe");
        // Blocks the UI thread until the external program exits, so the reload below sees whatever
        // it wrote.
        p.WaitForExit();
        p.Dispose();

        // もし変わっていたら変更済みにする
        DataFoldersConfig prevdfConfig = dfConfig;
        LoadConfig();
        // A changed result is treated as already saved by the external program, so the unsaved
        // flag is cleared rather than leaving SaveData to write it again.
        if (object.Equals(dfConfig, prevdfConfig) == false)
        {
          HasSavedChange = true;
          HasUnsavedChange = false;
        }
      }
      catch (Exception ex)
      {
        // Failures, such as the program not being found, are shown to the user instead of
        // propagating.
        WeldaNex.Error.ErrorManager.ShowExceptionMessage(ex);
      }
    }
  }
}
