/*
 * Starts the license tool: sets up error handling and visual styles, prepares the shared data
 * folder, and exits without a window if that fails.
 */
using System;
using System.Windows.Forms;

using WeldaNex.Error;
using WeldaNex.Config;

namespace LicAdmin
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// エラー処理の初期化
			ErrorManager.Init();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// 共有データ格納フォルダ（ライセンス情報フォルダを含む）の準備
			if (!CommonConfig.MakeReadyCommonDataFolder())
			{
				return;
			}

			Application.Run(new FormLicAdmin());
		}
	}
}
