/*
 * Runs the license management window: on load it shows version text, reads the stored license data
 * into licInfo and fills the name, mail and license grid from it. licInfo is shared by every
 * handler, and LoadLicenseInfo always replaces it with a non-null object. Request serializes this
 * PC's hardware data with the entered name and mail to a text file and opens a mail client.
 * Register/Edit reads a license file, validates it and writes it locally, and Save stores the
 * edited name and mail. After each reload the Edited flag is cleared last, because filling the
 * text boxes raises TextChanged and sets it.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Diagnostics;

using WeldaNex.Error;
using WeldaNex.License;

namespace LicAdmin
{
	// メインフォームクラス
	public partial class FormLicAdmin : System.Windows.Forms.Form
	{
		// ライセンス情報のクラス
		private LicInfo licInfo;
		// 編集済みを示すプロパティ（真ならば編集済み）
		private bool Edited { get; set; }

		///////////////////////////////////////////////////////////////////////////
		// 初期化処理
		//
		public FormLicAdmin()
		{
			InitializeComponent();
		}

		///////////////////////////////////////////////////////////////////////////
		// フォームのロード時の処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void FormLicAdmin_Load(object sender, EventArgs e)
		{
			// バージョン情報のラベルを更新する
			UpdateVersionInfoDisp();

			// ライセンス情報ファイルを取得する
			LoadLicenseInfo();

			// ライセンス情報表示を更新する
			UpdateLicenseInfoDisp();

			// 編集済みを示すフラグを消す
			Edited = false;

			// ボタン状態を更新する
			UpdateButtonStates();
		}

		///////////////////////////////////////////////////////////////////////////
		// バージョン情報のラベルを更新する
		//
		private void UpdateVersionInfoDisp()
		{
			// プロダクト名
			String productName = Application.ProductName;

			// プロダクトバージョン
			String productVer = Application.ProductVersion;

			// ファイル・バージョンとビルド日付
			Assembly exeAssembly = System.Reflection.Assembly.GetEntryAssembly();
			String filename = exeAssembly.Location;
			String fileVer = exeAssembly.GetName().Version.ToString();
			String builtDate = File.GetCreationTime(filename).ToString("yyyy-MM-dd");

			// コピーライト
			String copyright = String.Empty;
			object[] attrs = exeAssembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if ((attrs != null) && (attrs.Length > 0))
			{
				copyright = ((AssemblyCopyrightAttribute)attrs[0]).Copyright;
			}

			// 表示を更新する
			this.labelVersionInfo.Text = productName + " Version " + productVer
				+ " (" + fileVer + " " + builtDate + ") "
				+ copyright;
		}

		///////////////////////////////////////////////////////////////////////////
		// ボタン状態の更新処理
		//
		private void UpdateButtonStates()
		{
			// 保存ボタン（編集がなされている場合に有効とする。）
			this.buttonSave.Enabled = this.Edited;
		}

		///////////////////////////////////////////////////////////////////////////
		// ライセンス情報表示を更新する
		//
		private void UpdateLicenseInfoDisp()
		{
			// ユーザー名
			this.textBoxUserName.Text = this.licInfo.UserName;

			// メール・アドレス
			this.textBoxMailAddress.Text = this.licInfo.MailAddress;

			// ライセンス情報数
			this.dataGridViewLicInfos.RowCount = 1;

			// ライセンス情報
			int row = 0;
			// RowCount = 1 above leaves one row, and each item is inserted before it, so after the
			// loop that original row sits at index row and is blanked below.
			foreach (LicItemInfo info in this.licInfo.LicItems)
			{
				// 行を追加する
				this.dataGridViewLicInfos.Rows.Insert(row, 1);
				DataGridViewRow r = this.dataGridViewLicInfos.Rows[row];

				// プログラム名
				r.Cells["ColProgramName"].Value = info.ProgramName;

				// 状態
				bool expires = false;
				// GetLicItemState receives these by ref, which requires them to be assigned before
				// the call.
				DateTime expireDate = DateTime.Today;
				String errorMessage = String.Empty;
				LicItemInfo.LicState state = LicClient.GetLicItemState(this.licInfo, info, ref expires, ref expireDate, ref errorMessage);

				StringBuilder sb = new StringBuilder();
				// Maps the state to the grid text; any value other than the three listed shows
				// "????".
				switch (state)
				{
					case LicItemInfo.LicState.Invalid:
						{
							sb.Append("無効");
							break;
						}
					case LicItemInfo.LicState.Expired:
						{
							sb.Append("期限切れ");
							break;
						}
					case LicItemInfo.LicState.Valid:
						{
							sb.Append("有効");
							break;
						}
					default:
						{
							sb.Append("????");
							break;
						}
				}
				// Release certification adds a suffix, so a valid release item reads "有効 R".
				if (info.CertificationType == LicItemInfo.CertType.Release)
				{
					sb.Append(" R");
				}

				r.Cells["ColState"].Value = sb.ToString();

				// 有効期限
				if (state == LicItemInfo.LicState.Invalid)
				{
					// Invalid items show no expiry; others show the date as "yyyy 年 MM 月 dd 日"
					// when info.Expires is set, otherwise "無期限".
					r.Cells["ColExpireDate"].Value = String.Empty;
				}
				else
				{
					if (info.Expires)
					{
						r.Cells["ColExpireDate"].Value = info.ExpireDate.ToString("yyyy 年 MM 月 dd 日");
					}
					else
					{
						r.Cells["ColExpireDate"].Value = "無期限";
					}
				}

				row++;
			}

			// Clears the trailing row kept from RowCount = 1; with no license items row is 0 and
			// this is the only row.
			DataGridViewRow lastRow = this.dataGridViewLicInfos.Rows[row];
			lastRow.Cells["ColProgramName"].Value = String.Empty;
			lastRow.Cells["ColState"].Value = String.Empty;
			lastRow.Cells["ColExpireDate"].Value = String.Empty;
		}

		///////////////////////////////////////////////////////////////////////////
		// ライセンス情報ファイルを取得する
		//
		private void LoadLicenseInfo()
		{
			// ライセンス情報を取得する
			String errorMessage = String.Empty;

			// ライセンス情報を取得
			this.licInfo = LicClient.GetLicenseInfo(ref errorMessage);
			// A null result means the stored data couldn't be read; after the error box a fresh
			// LicInfo is built holding only this PC's hardware identity, so the display and later
			// saves still have an object to work on.
			if (this.licInfo == null)
			{
				MessageBox.Show("ライセンス情報を読み出すことが出来ません。"
					+ "\n\n"
					+ errorMessage,
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
					);

				// ライセンス情報のクラスの新オブジェクトを作る
				this.licInfo = new LicInfo();

				// ハードウェア構成情報のクラスの新オブジェクトを作る
				PcHardwareInfo pchwInfo = new PcHardwareInfo();

				// このパソコンのハードウェア構成情報を取得する
				pchwInfo.GetHardwareInfoOfThisPc();

				// パソコン構成情報を記録する
				licInfo.PcIdInfo.Copy(pchwInfo.PcIdInfo);
			}
		}

		///////////////////////////////////////////////////////////////////////////
		// 入力項目のチェック処理
		//
		// 戻り値 ： 真ならば成功、偽ならば失敗
		//
		private bool CheckUserName()
		{
			// Trimmed text is written back to the boxes, so callers that read Text afterwards
			// (Request, Save) get the trimmed values; the name is checked before the mail and only
			// the first empty one is reported.
			this.textBoxUserName.Text = this.textBoxUserName.Text.Trim();
			if (this.textBoxUserName.Text == String.Empty)
			{
				MessageBox.Show("ユーザー名が入力されていません。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
					);

				return false;
			}

			this.textBoxMailAddress.Text = this.textBoxMailAddress.Text.Trim();
			if (this.textBoxMailAddress.Text == String.Empty)
			{
				MessageBox.Show("メール・アドレスが入力されていません。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
					);

				return false;
			}
			return true;
		}

		///////////////////////////////////////////////////////////////////////////
		// ハードウェア構成情報シリアライズ処理
		//
		// strData ： 作成されたハードウェア構成情報の文字列
		// 戻り値  ： 真ならば成功、偽ならば失敗
		//
		private bool MakeHardwareInfoText(ref String strData)
		{
			// 初期化
			strData = String.Empty;

			// Any failure while collecting or serializing hardware data is shown to the user and
			// reported as false, with strData left empty.
			try
			{
				// ハードウェア構成情報の取得
				PcHardwareInfo pchwInfo = new PcHardwareInfo();
				pchwInfo.GetHardwareInfoOfThisPc();

				// The serialized data carries the name and mail from the boxes, which both callers
				// validate with CheckUserName first.
				pchwInfo.UserName = this.textBoxUserName.Text;
				pchwInfo.MailAddress = this.textBoxMailAddress.Text;

				// ハードウェア構成情報の文字列化
				strData = LicEncryptor.GetSerializedString(pchwInfo, true);
			}
			catch (Exception hwExep)
			{
				MessageBox.Show("ハードウェア構成情報の取得に失敗しました。\n" + hwExep.Message,
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
					);

				return false;
			}

			// 終了
			return true;
		}

		///////////////////////////////////////////////////////////////////////////
		// テキスト・ボックスの変更処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void textBoxUserName_TextChanged(object sender, EventArgs e)
		{
			// 編集済みを示すフラグを立てる
			Edited = true;

			// ボタン状態を更新する
			UpdateButtonStates();
		}

		///////////////////////////////////////////////////////////////////////////
		// ［申請］ボタンの処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void buttonRequest_Click(object sender, EventArgs e)
		{
			// 入力項目のチェック
			if (!CheckUserName())
			{
				return;
			}

			// 問い合わせメッセージ表示
			DialogResult ret = MessageBox.Show("ライセンスを申請するために、最初に、このパソコンの"
				+ "\n"
				+ "ハードウェア構成情報を記録したテキスト・ファイルを"
				+ "\n"
				+ "作成します。"
				+ "\n\n"
				+ "（ライセンスを発行するためには、ハードウェア構成"
				+ "\n"
				+ "情報が必要です。ハードウェア構成情報は暗号化されて"
				+ "\n"
				+ "テキスト・ファイルに保存されます。）"
				+ "\n\n"
				+ "ハードウェア構成情報を記録したテキスト・ファイルを"
				+ "\n"
				+ "作成してよろしいですか？",
				Application.ProductName,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1
				);

			// 処理を中止する
			if (ret != DialogResult.Yes)
			{
				return;
			}

			// ハードウェア構成情報のシリアライズ
			String strData = String.Empty;
			// Each step of the request stops silently on failure, because MakeHardwareInfoText has
			// already shown its own error.
			if (!MakeHardwareInfoText(ref strData))
			{
				return;
			}

			// ファイルの保存先を決める
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Title = "ハードウェア構成情報ファイルを保存する";
			sfd.DefaultExt = PcHardwareInfo.FileDefExt;
			sfd.Filter = PcHardwareInfo.FileFilterUser;
			sfd.FilterIndex = PcHardwareInfo.FileFilterIndex;
			sfd.OverwritePrompt = true;
			sfd.AddExtension = true;
			sfd.InitialDirectory = String.Empty;
			// The default file name is the user name plus "-Hardware", e.g. "user1-Hardware";
			// AddExtension appends PcHardwareInfo.FileDefExt when no extension is typed.
			sfd.FileName = this.textBoxUserName.Text + "-Hardware";

			// ファイル保存ダイアログの表示
			ret = sfd.ShowDialog();
			if (ret == DialogResult.OK)
			{
				// ストリームのインスタンストを作成する
				StreamWriter sw = null;
				try
				{
					// ハードウェア構成情報ファイルをオープンする
					sw = new StreamWriter(sfd.FileName);

					// ハードウェア構成情報文字列を出力する
					sw.Write(strData);
				}
				catch (Exception fileExep)
				{
					ErrorManager.ShowExceptionMessage(fileExep, "ハードウェア構成情報テキスト・ファイルの保存に失敗しました。");
					// A write failure is turned into Cancel so that the check below stops before
					// the mail prompt.
					ret = DialogResult.Cancel;
				}
				finally
				{
					// ストリームのインスタンストを破棄する
					if (sw != null)
					{
						// The writer is closed in finally so that the file handle is released even
						// when Write throws.
						sw.Close();
						sw.Dispose();
					}
				}
			}

			// 保存が中止されたときは処理を中止する
			if (ret == DialogResult.Cancel)
			{
				return;
			}

			// 問い合わせメッセージ表示
			String ownerAddress = "license@vendor.example";
			// The saved path is shown, and only OK goes on to open the mail client.
			ret = MessageBox.Show("ハードウェア構成情報を記録したテキスト・ファイルを"
				+ "\n"
				+ "作成しました。\n"
				+ "ファイル = " + sfd.FileName
				+ "\n\n"
				+ "次に、このテキスト・ファイルをメールに添付して、"
				+ "\n"
				+ "開発元 ( " + ownerAddress + " )に送信して下さい。"
				+ "\n\n"
				+ "\"OK\" ボタンを押すと、通常使用するメール・ソフトが"
				+ "\n"
				+ "起動します。",
				Application.ProductName,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1
				);

			// 処理を中止する
			if (ret != DialogResult.OK)
			{
				return;
			}

			// メール・ソフトを起動する
			try
			{
				// A mailto URI with a subject and body is handed to the shell, which opens the
				// default mail program; %0D%0A in the body are URL-encoded line breaks. The file
				// isn't attached, so the body asks the user to attach it.
				Process.Start("mailto:" + ownerAddress
					+ "?Subject=ライセンス申請&body=ライセンス申請%0D%0A--%0D%0A(ハードウェア構成情報を記録したテキスト・ファイルを添付して下さい。)");
			}
			catch (Exception mailExep)
			{
				ErrorManager.ShowExceptionMessage(mailExep, "メール・ソフトの起動に失敗しました。");
			}
		}

		///////////////////////////////////////////////////////////////////////////
		// ［登録・修正］ボタンの処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			// 問い合わせメッセージ表示
			DialogResult ret = MessageBox.Show("ライセンス項目を登録または修正するためには、"
				+ "\n"
				+ "ソフトウェア開発元からライセンス情報ファイル"
				+ "\n"
				+ "(XXXX-License.txt) を取得する必要があります。"
				+ "\n\n"
				+ "ライセンス情報ファイルが取得済みである場合は、"
				+ "\n"
				+ "\"OK\" ボタンを押して、取得したライセンス情報"
				+ "\n"
				+ "ファイルを開いて下さい。",
				Application.ProductName,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1
				);

			// 処理を中止する
			if (ret != DialogResult.OK)
			{
				return;
			}

			// ライセンス情報ファイルを開く
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Title = "ライセンス情報ファイルを開く";
			// The filter index chosen in the dialog decides decryption: the file is read as
			// encrypted only when the user leaves the filter at LicInfo.FileFilterIndex.
			ofd.DefaultExt = LicInfo.FileDefExt;
			ofd.Filter = LicInfo.FileFilter;
			ofd.FilterIndex = LicInfo.FileFilterIndex;
			ofd.CheckFileExists = true;
			ofd.AddExtension = true;
			ofd.InitialDirectory = String.Empty;

			// ファイルを開く
			if (ofd.ShowDialog() == DialogResult.OK)
			{
				// ライセンス情報を入力する
				LicInfo newLicInfo = null;
				StreamReader sr = null;
				// Read, deserialization and validity errors all land in the catch below, leaving
				// newLicInfo null so that nothing is stored.
				try
				{
					// ライセンス情報ファイルをオープンする
					sr = new StreamReader(ofd.FileName);

					// ライセンス情報ファイルを一括して読む
					String strData = sr.ReadToEnd();

					// 暗号化の有無
					bool crypted = (ofd.FilterIndex == LicInfo.FileFilterIndex);

					// ライセンス情報ファイルの文字列をデシリアライズする
					newLicInfo = (LicInfo)LicEncryptor.GetDeserializedObject(typeof(LicInfo), strData, crypted);

					// 有効性を確認する
					String errorMessage = String.Empty;
					if (! newLicInfo.CheckVailidity(ref errorMessage))
					{
						// Cleared before throwing so that the update step below is skipped for an
						// invalid file, and the validity message reaches the same error display.
						newLicInfo = null;
						throw new Exception(errorMessage);
					}
				}
				catch (Exception fileExep)
				{
					ErrorManager.ShowExceptionMessage(fileExep, "ライセンス情報ファイルの読み込みに失敗しました。");
				}
				finally
				{
					// ストリームのインスタンストを破棄する
					if (sr != null)
					{
						sr.Close();
						sr.Dispose();
					}
				}

				// ライセンス情報を更新する
				if (newLicInfo != null)
				{
					// ローカルのライセンス情報ファイルを更新する
					bool result = LicClient.UpdateLocalLicenseFile(newLicInfo);

					// ライセンス情報ファイルを再取得する
					LoadLicenseInfo();

					// ライセンス情報表示を更新する
					UpdateLicenseInfoDisp();

					// Reload and redisplay happen whether or not the write succeeded, and only
					// success is announced; Edited is reset after the redisplay because refilling
					// the boxes raised TextChanged.
					if (result)
					{
						MessageBox.Show("ライセンス項目を登録または修正しました。",
							Application.ProductName,
							MessageBoxButtons.OK,
							MessageBoxIcon.Information
							);
					}

					// 編集済みを示すフラグを消す
					Edited = false;

					// ボタン状態を更新する
					UpdateButtonStates();
				}
			}
		}

		///////////////////////////////////////////////////////////////////////////
		// ［保存］ボタンの処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void buttonSave_Click(object sender, EventArgs e)
		{
			// 入力項目のチェック
			if (!CheckUserName())
			{
				return;
			}

			// ライセンス情報を更新する
			licInfo.UserName = this.textBoxUserName.Text;
			// Name and mail are copied into licInfo before the confirmation, so the values written
			// are the trimmed ones from CheckUserName.
			licInfo.MailAddress = this.textBoxMailAddress.Text;

			// 問い合わせメッセージ表示
			DialogResult ret = MessageBox.Show("ライセンス情報を保存します。\nよろしいですか？",
				Application.ProductName,
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1
				);

			// 処理を中止する
			if (ret != DialogResult.OK)
			{
				return;
			}

			// ローカルのライセンス情報ファイルを更新する
			bool result = LicClient.UpdateLocalLicenseFile(licInfo);

			// ライセンス情報ファイルを再取得する
			LoadLicenseInfo();

			// ライセンス情報表示を更新する
			UpdateLicenseInfoDisp();

			// As with Register/Edit, the data shown after saving is what LoadLicenseInfo reads
			// back, not the in-memory edits.
			if (result)
			{
				MessageBox.Show("ライセンス情報を保存しました。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information
					);
			}

			// 編集済みを示すフラグを消す
			Edited = false;

			// ボタン状態を更新する
			UpdateButtonStates();
		}

		///////////////////////////////////////////////////////////////////////////
		// ［終了］ボタンの処理
		//
		// sender ： イベントの送信元
		// e      ： イベントの内容
		//
		private void buttonClose_Click(object sender, EventArgs e)
		{
			// 問い合わせメッセージ表示
			DialogResult ret = MessageBox.Show(Application.ProductName + "を終了します。\nよろしいですか？",
				Application.ProductName,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Information,
				MessageBoxDefaultButton.Button1
				);

			// 終了する
			if (ret == DialogResult.Yes)
			{
				// Closing the main form ends Application.Run in Program.Main.
				this.Close();
			}
		}
	}
}
