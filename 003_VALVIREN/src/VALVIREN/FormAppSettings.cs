/*
 * Settings dialog that turns each tab of its tab control into a property page of the inherited
 * property sheet and opens on the tab chosen by the caller. On Load it creates the page control
 * matching each tab's Name, makes it fill the tab, and registers it so the base class can track
 * changes and save them. On close it saves when the result is OK, then asks for confirmation if
 * unsaved changes remain.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VALVIRENLib;
using WeldaNex.PropertyPage;

namespace VALVIREN
{
	/// <summary>
	///  木拾い見積ツール設定ダイアログ
	/// </summary>
	public class FormAppSettings : SaPropertySheet
	{
		/// <summary>
		/// 表示する ページID の列挙
		/// </summary>
		/// <remarks>
		/// 列挙順は　tabCtrl.TabPage コレクションのoffset に一致するものとする。
		/// </remarks>
		public enum TabPageID
		{
			UnitValues,
			Rates,
			DataFolders,
            YayoiSales,
		}

		/// <summary>
		/// Left at its default, UnitValues, when the parameterless constructor is used.
		/// </summary>
		private TabPageID tabPageIDToShow;
		
		private System.Windows.Forms.TabControl tabCtrl;
		private System.Windows.Forms.TabPage tabPageDataFolders;
		private System.Windows.Forms.TabPage tabPageUnitPrices;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.TabPage tabPageRates;
		private System.Windows.Forms.Button buttonOK;
        private TabPage tabPageYayoiSales;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Opens on the unit-price tab, because tabPageIDToShow keeps its default value.
		/// </summary>
		public FormAppSettings()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

        public FormAppSettings(TabPageID _tabPageID)
        {
            tabPageIDToShow = _tabPageID;
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// Maps the requested ID to a tab Name because the final selection looks the tab up by its
        /// Name key; an out-of-range ID falls back to the unit-price tab.
        /// </summary>
        private void AppSettings_Load(object sender, System.EventArgs e)
		{
			//
			// 与えられたオフセットに従って, page を表示
			//
			string tabPageNameToShow;
			switch (this.tabPageIDToShow)
			{
				case TabPageID.UnitValues:
					tabPageNameToShow = "tabPageUnitPrices";
					break;
				case TabPageID.Rates:
					tabPageNameToShow = "tabPageRates";
					break;
				case TabPageID.DataFolders:
					tabPageNameToShow = "tabPageDataFolders";
					break;
                case TabPageID.YayoiSales:
                    tabPageNameToShow = "tabPageYayoiSales";
                    break;
                default:
					tabPageNameToShow = "tabPageUnitPrices";
					break;
			}
			//
			// 各tabPage(＝シートページ)に登録されているダイアログをプロパティページにして、
			// SaPropertySheet（＝このフォーム）に登録する。
			//
			foreach (TabPage page in this.tabCtrl.TabPages)
			{
				// A tab whose Name matches none of these cases keeps no page control and is not
				// registered, so the base class never saves it.
				switch (page.Name)
				{
					case "tabPageUnitPrices":
					{
						PpgUnitPrices ppg = new PpgUnitPrices(this);

						// Starting at the tab's size with all four anchors keeps the page filling
						// the tab as the dialog is resized.
						ppg.Width = page.Width;
						ppg.Height = page.Height;
						ppg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
						page.Controls.Add(ppg);

						// プロパティページ登録
						this.RegisterPropertyPage(ppg);
					}
					break;
					case "tabPageRates":
					{
						PpgRates ppg = new PpgRates(this);

						ppg.Width = page.Width;
						ppg.Height = page.Height;
						ppg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
						page.Controls.Add(ppg);

						// プロパティページ登録
						this.RegisterPropertyPage(ppg);
					}
					break;
					case "tabPageDataFolders":
					{
						PpgDataFolders ppg = new
							PpgDataFolders(this, true);	// Owner はSaPropertySheetの派生クラスで、IPropertyPageOwner を実装しているはず

						ppg.Width = page.Width;
						ppg.Height = page.Height;
						ppg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
						page.Controls.Add(ppg);

						// プロパティページ登録
						this.RegisterPropertyPage(ppg);
					}
					break;
                    case "tabPageYayoiSales":
                        {
                            PpgYayoiSales ppg = new PpgYayoiSales(this);

                            ppg.Width = page.Width;
                            ppg.Height = page.Height;
                            ppg.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                            page.Controls.Add(ppg);

                            // プロパティページ登録
                            this.RegisterPropertyPage(ppg);
                        }
                        break;
                }
			}
			this.tabCtrl.SelectedTab = this.tabCtrl.TabPages[tabPageNameToShow];
		}

		/// <summary>
		/// The OK button both sets DialogResult to OK and saves in its Click handler, so saving
		/// here can run a second time.
		/// </summary>
		private void FormAppSettings_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//
			// (SaPropertySheet から継承した)プロパティページの設定が変更したままだったら
			// 確認メッセージを表示
			//
			// (Mono は OK ボタンの Click より先にフォームを閉じるので、OK で閉じるときはここで保存する)
			if (this.DialogResult == DialogResult.OK)
			{
				this.SaveChangesInPropertyPages();
			}
			// Answering No cancels the close and keeps the dialog open with its edits; Yes closes
			// it and drops the changes.
			if (this.HasUnsavedChangesInPropertyPages == true)
			{
				if (MessageBox.Show("設定が変更されています。\n" + "変更を破棄して、設定を終了しますか？",
									Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				{
					e.Cancel = true;
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppSettings));
			this.tabCtrl = new System.Windows.Forms.TabControl();
			this.tabPageUnitPrices = new System.Windows.Forms.TabPage();
			this.tabPageRates = new System.Windows.Forms.TabPage();
			this.tabPageDataFolders = new System.Windows.Forms.TabPage();
            this.tabPageYayoiSales = new System.Windows.Forms.TabPage();

            this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.tabCtrl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabCtrl
			// 
			this.tabCtrl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
				| AnchorStyles.Left) 
				| AnchorStyles.Right;
			this.tabCtrl.Controls.Add(this.tabPageUnitPrices);
			this.tabCtrl.Controls.Add(this.tabPageRates);
			this.tabCtrl.Controls.Add(this.tabPageDataFolders);
            this.tabCtrl.Controls.Add(this.tabPageYayoiSales);

            this.tabCtrl.Location = new System.Drawing.Point(12, 12);
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.Size = new System.Drawing.Size(486, 276);
			this.tabCtrl.TabIndex = 0;
			// 
			// tabPageUnitPrices
			// 
			this.tabPageUnitPrices.Location = new System.Drawing.Point(4, 22);
			this.tabPageUnitPrices.Name = "tabPageUnitPrices";
			this.tabPageUnitPrices.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageUnitPrices.Size = new System.Drawing.Size(478, 250);
			this.tabPageUnitPrices.TabIndex = 1;
			this.tabPageUnitPrices.Text = "単価";
			this.tabPageUnitPrices.UseVisualStyleBackColor = true;
			// 
			// tabPageRates
			// 
			this.tabPageRates.Location = new System.Drawing.Point(4, 22);
			this.tabPageRates.Name = "tabPageRates";
			this.tabPageRates.Size = new System.Drawing.Size(478, 224);
			this.tabPageRates.TabIndex = 2;
			this.tabPageRates.Text = "掛率";
			this.tabPageRates.UseVisualStyleBackColor = true;
			// 
			// tabPageDataFolders
			// 
			this.tabPageDataFolders.Location = new System.Drawing.Point(4, 22);
			this.tabPageDataFolders.Name = "tabPageDataFolders";
			this.tabPageDataFolders.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageDataFolders.Size = new System.Drawing.Size(478, 224);
			this.tabPageDataFolders.TabIndex = 0;
			this.tabPageDataFolders.Text = "データフォルダ";
			this.tabPageDataFolders.UseVisualStyleBackColor = true;
            // 
            // tabPageYayoiSales
            // 
            this.tabPageYayoiSales.Location = new System.Drawing.Point(4, 22);
            this.tabPageYayoiSales.Name = "tabPageYayoiSales";
            this.tabPageYayoiSales.Size = new System.Drawing.Size(478, 224);
            this.tabPageYayoiSales.TabIndex = 3;
            this.tabPageYayoiSales.Text = "弥生販売";
            this.tabPageYayoiSales.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(419, 298);
			this.buttonCancel.Name = "btnCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(338, 298);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// FormAppSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(510, 333);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.tabCtrl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(526, 370);
			this.Name = "FormAppSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "木拾い見積ツール設定";
			this.Load += new System.EventHandler(this.AppSettings_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormAppSettings_FormClosing);
			this.tabCtrl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			//
			// (SaPropertySheet から継承した)各プロパティページの保存
			//
			this.SaveChangesInPropertyPages();
		}

		#region IPropertyPageOwner

		/// <summary>
		/// Runs on each page status change; once any save has succeeded the Cancel button reads
		/// "閉じる", and nothing here ever changes it back.
		/// </summary>
		public override void OnPropertyPageStatusChange(IPropertyPage ppg)
		{
			//
			// 保存が成功してたらキャンセルボタンの表示を「閉じる」に変更
			//
			if (base.HasSavedChangesInPropertyPages == true)
			{
				this.buttonCancel.Text = "閉じる";
			}
		}

		#endregion
	}
}
