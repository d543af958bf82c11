/*
 * Shows the estimate rows of one order from the TRN_ESTIM table in a grid and computes prices and
 * totals for them. On load it fills the rows from the database, or copies another order's rows as
 * new rows. Each row's retail and market amounts are worked out from its unit prices. Four column
 * totals go into text boxes, and the actual cost and market rates are derived from those totals.
 * The cost and market rates belong to the parent FormEstimate: they are read from it to price
 * rows, and edits in the rate boxes are pushed back to it. Saving renumbers the row keys, stamps
 * the timestamps, writes through the table adapter, then reloads the rows and recalculates.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using WeldaNex.DataGrid;
using WeldaNex.Error;
using System.Windows.Forms;
using System.Diagnostics;
using VALVIRENLib;


namespace VALVIREN
{
	public partial class UserCtrlEstim : UserControl
	{
		/// <summary>
		/// Order number the rows belong to; int.MinValue marks new mode (see IsNewMode).
		/// </summary>
		private int m_orderNo;
		/// <summary>
		/// Source order number for copying; any value other than int.MinValue puts the control in
		/// copy mode.
		/// </summary>
		private int m_copySrcOrderNo = int.MinValue;
		/// <summary>
		/// Owner form that supplies the rates, the header fields used for export and the item
		/// sum-up; rate edits made here are written back to it.
		/// </summary>
		private FormEstimate m_parent;

		/// <summary> 合計値表示テキストボックスの対応テーブル </summary>
		private Hashtable m_totalTextBoxRelation;

		/// <summary> 合計値表示テキストボックスの書式テーブル </summary>
		private Hashtable m_totalTextBoxFormatRelation;

		/// <summary> 現在新規モードかどうか </summary>
		public bool IsNewMode
		{
			get
			{
				// Same result as the comparison alone; the ternary adds nothing.
				return (m_orderNo == int.MinValue)
					? true
					: false;
			}
		}

		/// <summary> 現在コピーモードかどうか </summary>
		public bool IsCopyMode
		{
			get
			{
				return (m_copySrcOrderNo != int.MinValue)
					? true
					: false;
			}
		}

		/// <summary> コピー元の伝票番号 </summary>
		public int OrderNoOfCopySrc
		{
			// Must be set before Load fires for Estim_Load to copy rows instead of filling by
			// m_orderNo.
			set { m_copySrcOrderNo = value; }
			get { return m_copySrcOrderNo; }
		}

		/// <summary> 伝票番号 </summary>
		public int OrderNo
		{
			set { m_orderNo = value; }
			get { return m_orderNo; }
		}

		#region ユーザーコントロール

		/// <summary> constructor </summary>
		public UserCtrlEstim(int orderNo, FormEstimate parent)
		{
			// Must run first, because the two tables below store references to text boxes created
			// here.
			InitializeComponent();
			m_orderNo = orderNo;
			m_parent = parent;

			// [合計値表示テキストボックスの対応テーブル] の初期化
			{
				m_totalTextBoxRelation = new Hashtable();
				// Keys are grid column Names; only these four columns have a total box, and
				// CalcTotalSub returns early for any other name.
				m_totalTextBoxRelation.Add("ColTotalVolume",	textBoxTotalVolume);
				m_totalTextBoxRelation.Add("ColTotalCost",		textBoxTotalCost);
				m_totalTextBoxRelation.Add("ColRetailPrice",	textBoxTotalRetailPrice);
				m_totalTextBoxRelation.Add("ColMarketPrice",	textBoxTotalMarketPrice);
			}

			// [表示テキストボックスの書式テーブル] の初期化
			{
				m_totalTextBoxFormatRelation = new Hashtable();
				// Volume is shown with four decimals (e.g. 1.23456 becomes "1.2346"); money is
				// shown as whole numbers with group separators.
				m_totalTextBoxFormatRelation.Add("ColTotalVolume",	"{0:N4}");
				m_totalTextBoxFormatRelation.Add("ColTotalCost",		"{0:N0}");
				m_totalTextBoxFormatRelation.Add("ColRetailPrice",	"{0:N0}");
				m_totalTextBoxFormatRelation.Add("ColMarketPrice",	"{0:N0}");
			}
		}

		/// <summary> UserCtrlEstim Load </summary>
		private void Estim_Load(object sender, EventArgs e)
		{
			// Any failure is shown to the user instead of thrown, so the control can stay partly
			// loaded, for example with rows filled but totals not yet computed.
			try
			{
				// [見積明細書] データの取得
				if (IsCopyMode)
				{
					MakeCopyData();
				}
				else
				{
					TRN_ESTIMTableAdapter.FillByOrderNo(valvirenDS.TRN_ESTIM, m_orderNo);
				}
				// コンボボックスカラムの初期化
				InitComboBoxColumnItems();

				// 先画面に表示させる計算を行う
				InitialCalcOnLoad();
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> 指定条件の伝票をコピーして現在のデータセットに取り込む </summary>
		public void MakeCopyData()
		{
			// コピー元のデータを取得
			valvirenDataSet.TRN_ESTIMDataTable tbl = new valvirenDataSet.TRN_ESTIMDataTable();
			// Filled into a separate table so the source order's rows never enter valvirenDS in
			// their original state.
			TRN_ESTIMTableAdapter.FillByOrderNo(tbl, m_copySrcOrderNo);

			// コピー元の各行について
			foreach (valvirenDataSet.TRN_ESTIMRow row in tbl.Rows)
			{
				// [新規書き込み] の状態に更新して
				// UpdateDatetime / DeleteDatetime を削除し
				// 現在のデータセットに取り込む
				row.SetAdded();
				// SetAdded runs first so ImportRow keeps the Added state, and the rows are
				// inserted as new on save. OrderNo is only a placeholder here; UpdateRowKeys
				// replaces it with m_orderNo.
				row["OrderNo"]			= int.MinValue;
				row["UpdateDatetime"]	= System.DBNull.Value;
				row["DeleteDatetime"]	= System.DBNull.Value;
				valvirenDS.TRN_ESTIM.ImportRow(row);
			}
		}

		/// <summary>
		/// RejectChanges removes Added rows, which includes every copied row, so in copy mode the
		/// copy must be taken again afterwards.
		/// </summary>
		public void RejectChanges()
		{
			valvirenDS.TRN_ESTIM.RejectChanges();
			if (IsCopyMode)
			{
				MakeCopyData();
			}
			// コンボボックスカラムの初期化
			InitComboBoxColumnItems();

			// 先画面に表示させる計算を行う
			InitialCalcOnLoad();
		}

		private void InitComboBoxColumnItems()
		{
		}
		#endregion


		#region 見積明細書

		/// <summary> 見積明細書の各計算式の実行 </summary>
		private void InitialCalcOnLoad()
		{
			// 各レートの表示
			SyncRates();

			// 各行の「見積単価」「見積金額」「仕切単価」「仕切価格」の計算
			SaDataGridView dgview = dataGridView;
			// Recomputes each data row's amounts with false, so existing market unit prices are
			// kept; the grid's new-entry row is skipped.
			for (int i = 0; i < dgview.Rows.Count; ++i)
			{
				if (i != dgview.NewRowIndex)
				{
					CalcRowData(i, false);
				}
			}

			// 合計値の計算
			foreach (string col in m_totalTextBoxRelation.Keys)
			{
				// Hashtable key order is not fixed, but the result does not depend on it. The real
				// cost rate is recomputed for both ColTotalCost and ColRetailPrice, and the real
				// market rate for both ColRetailPrice and ColMarketPrice, so whichever runs last
				// sees both fresh totals.
				CalcTotal(col);
			}
		}

		/// <summary> ボタン [「見積項目集計」するボタン] が押された時、実行する処理 </summary>
		private void buttonSumUp_Click(object sender, EventArgs e)
		{
			// 入力を確定
			dataGridView.CancelEdit();

			// 既存のデータはすべて削除されるので注意して頂くメッセージを表示
			if (MessageBox.Show
				(
					"すべてのタブ（木材木拾い、製品木拾い、金物木拾い、その他経費）から、見積項目を集計します。\n" +
					"（現在の内容は消去されます。）\n\n" +
					"集計を実行してよろしいですか？",
					Application.ProductName,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1
				)
				==
				System.Windows.Forms.DialogResult.Yes
			)
			{
				// [見積] データの削除
				SaDataGridView dgview = dataGridView;
				// Goes backwards because each removal shifts the later indexes. Removing through
				// the binding source marks loaded rows Deleted and drops Added rows.
				for (int i = dgview.Rows.Count - 1; i >= 0; --i)
				{
					DataGridViewRow row = dgview.Rows[i];
					if (!row.IsNewRow)
					{
						// データソースから削除する (Mono では Rows.Remove がデータソースに反映されない)
						bindingSourceTRN_ESTIM.Remove(row.DataBoundItem);
					}
				}

				// データの読み込み
				try
				{
					// The parent refills the table with summed items, then unit prices are derived
					// from the current rates. If this throws, the recalculation below still runs
					// on whatever rows exist.
					m_parent.SumUpEsitimateItems(valvirenDS.TRN_ESTIM);
					InitUnitPrices();
				}
				catch (Exception ex)
				{
					ErrorManager.ShowExceptionMessage(ex);
				}

				// 見積書の各計算式の実行
				InitialCalcOnLoad();
			}
		}

		/// <summary> ボタン [単価再計算] が押された時、実行する処理 </summary>
		private void buttonResetUnitPrices_Click(object sender, EventArgs e)
		{
			// 入力を確定
			dataGridView.CancelEdit();

			// 単価が再計算される旨のメッセージを表示
			if (MessageBox.Show
				(
					"見積単価と仕切単価を原価率と仕切掛率から再計算します。\n\n" +
					"よろしいですか？",
					Application.ProductName,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button1
				)
				==
				System.Windows.Forms.DialogResult.Yes
			)
			{
				// Overwrites the retail and market unit prices of every row, including values the
				// user typed.
				try
				{
					// データの読み込み・表示
					InitUnitPrices();
				}
				catch (Exception ex)
				{
					ErrorManager.ShowExceptionMessage(ex);
				}
			}
		}

		/// <summary> 各レートの表示の更新 （← 親ウィンドウの値に合わせる）</summary>
		public void SyncRates()
		{
			// 原価率（見積掛率
			{
				// A null rate formats as an empty string. Otherwise "0.##" drops trailing zeros,
				// e.g. 72.50 becomes "72.5" and 70 becomes "70".
				Decimal? rate = m_parent.CostRatePercent;
				textBoxCostRate.Text = String.Format("{0:0.##}", rate);
			}

			// 仕切掛率
			{
				Decimal? rate = m_parent.MarketPriceRatePercent;
				textBoxMarketPriceRate.Text = String.Format("{0:0.##}", rate);
			}
		}

		/// <summary> [原価率]・[仕切掛率] textbox の Validating イベント処理 </summary>
		private void textBoxRate_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// 必須項目チェック -- 空欄を認めない
				WeldaNex.Junks.TextValidator.CheckRequiredText(sender, e, errorProvider);
				// 実数項目チェック -- 実数のみ認める
				WeldaNex.Junks.TextValidator.CheckRealNumberText(sender, e, errorProvider);
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> [原価率] textbox の Leave イベント処理 </summary>
		private void textBoxCostRate_Leave(object sender, EventArgs e)
		{
			try
			{
				// Text that does not parse is ignored and the parent keeps its old rate. This
				// handler pushes the value but does not reprice any rows itself.
				Decimal rate;
				bool success = Decimal.TryParse(textBoxCostRate.Text,out rate);

				if (success)
				{
					m_parent.SetCostRatePercent(rate);
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> [原価率] textbox の KeyDown イベント処理 </summary>
		private void textBoxCostRate_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter does
				// not.
				Keys key = e.KeyData;

				// Enter キー
				if (key == Keys.Enter)
				{
					Decimal rate;
					bool success = Decimal.TryParse(textBoxCostRate.Text,out rate);

					if (success)
					{
						m_parent.SetCostRatePercent(rate);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> [仕切掛率] textbox の Leave イベント処理 </summary>
		private void textBoxMarketPriceRate_Leave(object sender, EventArgs e)
		{
			try
			{
				Decimal rate;
				bool success = Decimal.TryParse(textBoxMarketPriceRate.Text, out rate);

				if (success)
				{
					m_parent.SetMarketPriceRatePercent(rate);
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> [仕切掛率] textbox の KeyDown イベント処理 </summary>
		private void textBoxMarketPriceRate_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				Keys key = e.KeyData;

				// Enter キー
				if (key == Keys.Enter)
				{
					Decimal rate;
					bool success = Decimal.TryParse(textBoxMarketPriceRate.Text, out rate);

					if (success)
					{
						m_parent.SetMarketPriceRatePercent(rate);
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> dataGridView の CellValidating イベント処理 </summary>
		private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// Every cell validation on the row clears the row's error first, so validating another
			// column also removes a previous price error.
			try
			{
				// 入力域
				SaDataGridView dgv = (SaDataGridView)sender;

				// 行オブジェクト
				DataGridViewRow row = dgv.Rows[e.RowIndex];

				// セル値
				string colValue = e.FormattedValue.ToString();

				// エラー文字列のクリア
				row.ErrorText = string.Empty;

				// [検証イベントが発生した際の操作]
				string col = dgv.Columns[e.ColumnIndex].Name;
				switch (col)
				{
					case "ColUnitRetailPrice":	// [見積単価]
					case "ColUnitMarketPrice":	// [仕切単価]
						// An empty cell is accepted. The three checks run one after another and
						// later messages overwrite earlier ones. For "-5" the number parses, the
						// pattern fails, then the sign check sets the final message. For "abc" the
						// parse fails (price stays 0) and the pattern message wins.
						if (string.Empty != colValue)
						{
							// 数値として解釈できない場合
							decimal price;
							if (!decimal.TryParse(colValue, out price))
							{
								row.ErrorText = "整数を入力してください。";
								e.Cancel = true;
							}
							// 半角数値で入力されていない場合
							System.Text.RegularExpressions.Regex inpChk =
									new System.Text.RegularExpressions.Regex(@"^[,0-9]+$");
							if (!inpChk.IsMatch(colValue))
							{
								row.ErrorText = "半角数字で入力してください。";
								e.Cancel = true;
							}

							// 入力された値が正の値でない
							if (Decimal.Zero > price)
							{
								row.ErrorText = "正の値を入力してください。";
								e.Cancel = true;
							}
						}
						break;

					default:
						// NOP
						break;
				}
				// 入力中の値でなければ (表示されている値)、エラー表示だけでセルに留めない
				if (!dgv.IsCurrentCellInEditMode)
				{
					// For values that are only displayed, not being edited, the error text is
					// still shown but the cell is not held.
					e.Cancel = false;
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> dataGridView の Validating イベント処理</summary>
		private void dataGridView_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				// Blocks focus from leaving the grid while the current row has an error; errors on
				// other rows are not checked.
				DataGridViewRow row = ((SaDataGridView)sender).CurrentRow;
				if (row != null)
				{
					if (string.Empty != row.ErrorText)
					{
						e.Cancel = true;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> dataGridView の CellValueChanged イベント処理 </summary>
		private void dataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Writes that CalcRowData makes to amount columns raise this event again. With
				// true, the written ColUnitMarketPrice comes back here and runs
				// CalcRowData(rowIdx, false), and the ColRetailPrice and ColMarketPrice totals are
				// refreshed as a side effect.
				SaDataGridView	dgView	= (SaDataGridView)sender;
				int				rowIdx	= e.RowIndex;
				string			colName	= dgView.Columns[e.ColumnIndex].Name;

				// [原価] から 見積単価 / 見積金額・仕切単価を計算
				switch (colName)
				{
					case "ColUnitRetailPrice":	// [見積単価]
						CalcRowData(rowIdx, true);
						break;

					case "ColUnitMarketPrice":	// [仕切単価]
						CalcRowData(rowIdx, false);
						break;

					default:
						// NOP
						break;
				}

				// [材積][原価][見積単価][見積金額][仕切単価][仕切金額] の合計値を計算
				if (colName == "ColTotalVolume" || colName == "ColTotalCost" ||
					colName == "ColUnitRetailPrice" || colName == "ColRetailPrice" ||
					colName == "ColUnitMarketPrice" || colName == "ColMarketPrice")
				{
					// For the two unit-price columns there is no total box and no rate branch, so
					// this call changes nothing for them; their totals update through the amount
					// columns written by CalcRowData.
					CalcTotal(colName);
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> dataGridView の Leave イベント処理 -- [EndEdit] </summary>
		private void dataGridView_Leave(object sender, EventArgs e)
		{
			try
			{
				// When validation fails, the pending grid edit is left uncommitted and only a
				// warning is shown.
				if (!ValidateChildren())
				{
					MessageBox.Show("入力内容にエラーがあります。",
									Application.ProductName,
									MessageBoxButtons.OK,
									MessageBoxIcon.Warning,
									MessageBoxDefaultButton.Button1);
				}
				else
				{
					dataGridView.EndEdit();
				}
			}
			catch (Exception ex)
			{
				ErrorManager.ShowExceptionMessage(ex);
			}
		}

		/// <summary> 入力を確定 </summary>
		public void EndEdit()
		{
			SaDataGridView dgview = dataGridView;
			if (dgview.CurrentRow != null)
			{
				// The current row is the grid's new-entry row when it is the last row, e.g. with 3
				// data rows plus the entry row, Rows.Count is 4 and index 3 takes this branch.
				if (dgview.CurrentRow.Index + 1 == dgview.Rows.Count)
				{
					// 入力中の行がデータセットの新規項目行 (NewRow) の場合は、
					// データバインドの EndEdit すると行削除されてしまうので、CancelEdit で対応する
					bindingSourceTRN_ESTIM.CancelEdit();
					dgview.CancelEdit();
					return;
				}
			}
			// The binding source is committed first, so the edited values reach the DataRow before
			// the grid's own edit is closed.
			bindingSourceTRN_ESTIM.EndEdit();
			dgview.EndEdit();
		}

		/// <summary> 入力を取り消し </summary>
		public void CancelEdit()
		{
			bindingSourceTRN_ESTIM.CancelEdit();
			dataGridView.CancelEdit();
		}

		/// <summary> ErrorProvider表示をクリア </summary>
		public void ClearErrorProvider()
		{
			errorProvider.Clear();
		}

		#endregion


		#region データベース関連

		/// <summary>
		/// 保存が必要かどうか
		/// </summary>
		/// <returns>保存が必要な場合は、true</returns>
		public bool IsModified()
		{
			// UpdateRowKeys can rewrite DispOrder or OrderNo, so this check can itself turn rows
			// Modified and make HasChanges true.
			UpdateRowKeys();
			return valvirenDS.HasChanges();
		}

		/// <summary>
		/// データベースに保存する
		/// </summary>
		public void SaveToDB()
		{
			Trace.WriteLine("Estim SaveToDB()");

			// キー列の更新
			UpdateRowKeys();

			// [見積明細書] 更新のビュー
			if (valvirenDS.HasChanges())
			{
				Trace.WriteLine("Estim SaveToDB() Saving ...");

				// [新規書き込み]/[更新書き込み] 行に登録日時/更新日時を設定
				for (int idx = 0; idx < valvirenDS.TRN_ESTIM.Rows.Count; ++idx)
				{
					// Deleted rows get no timestamp; Added rows get InsertDatetime and Modified
					// rows get UpdateDatetime, both in local time.
					DataRow row = valvirenDS.TRN_ESTIM.Rows[idx];
					Trace.Write("Row # " + idx.ToString() + " state = " + row.RowState.ToString());
					if (row.RowState != DataRowState.Deleted)
					{
						Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
						Trace.Write("  Division = " + row["Division"].ToString());
						Trace.Write("  DispOrder = " + row["DispOrder"].ToString());
					}
					Trace.Write("\n");

					switch (row.RowState)
					{
						case DataRowState.Added:	// [新規書き込み]
							// 登録日時
							row["InsertDatetime"] = System.DateTime.Now;
							break;

						case DataRowState.Modified:	// [更新書き込み]
							// 更新日時
							row["UpdateDatetime"] = System.DateTime.Now;
							break;
					}
				}

				// [見積明細書] データベースに保存
				TRN_ESTIMTableAdapter.Update(valvirenDS.TRN_ESTIM);
				// The adapter clears the table before filling (set in the designer), so the reload
				// replaces every row with the saved state for m_orderNo.
				TRN_ESTIMTableAdapter.FillByOrderNo(valvirenDS.TRN_ESTIM, m_orderNo);

				// コンボボックスカラムの初期化
				InitComboBoxColumnItems();

				// 見積書の各計算式の実行
				InitialCalcOnLoad();
			}
		}

		/// <summary> データビューの主キー列 (OrderNo／Division／DispOrder) を更新（行の並び順序は現在着目している行オブジェクトを基準として DispOrder を再生成） </summary>
		private void UpdateRowKeys()
		{
			Trace.WriteLine("Estim UpdateRowKeys()");

			// DispOrder をすべての行に関して更新
			int Order = 1;
			// Numbers the rows in DataTable order, not grid display order, and skips deleted rows.
			// For [Unchanged 1, Deleted, Unchanged 3, Added] the result is 1, skipped, 2 (the row
			// becomes Modified), 3.
			for (int idx = 0; idx < valvirenDS.TRN_ESTIM.Rows.Count; ++idx)
			{
				DataRow row = valvirenDS.TRN_ESTIM.Rows[idx];
				Trace.Write("Row # " + idx.ToString() + " state = " + row.RowState.ToString());
				if (row.RowState != DataRowState.Deleted)
				{
					Trace.Write("  OrderNo = " + row["OrderNo"].ToString());
					Trace.Write("  Division = " + row["Division"].ToString());
					Trace.Write("  DispOrder = " + row["DispOrder"].ToString());
				}
				Trace.Write("\n");

				switch (row.RowState)
				{
					case DataRowState.Deleted:
						break;

					case DataRowState.Added:
						// Added rows are filed under m_orderNo as it is now, so a new order's
						// number must already be set through OrderNo before saving.
						row["OrderNo"] = m_orderNo;
						if (row["Division"] == System.DBNull.Value)
						{
							// Rows without a Division, such as hand-entered ones, default to
							// OPERATING_COST.
							row["Division"] = (int)valvirenDataSetTableAdapters.TRN_ESTIMTableAdapter.ESTIM_DIVISION.OPERATING_COST;
						}
						row["DispOrder"] = Order;
						++Order;
						break;

					case DataRowState.Unchanged:
					case DataRowState.Modified:
						// Assigning only when the value differs keeps untouched rows Unchanged, so
						// they are not rewritten on save.
						if ((int)row["DispOrder"] != Order)
						{
							row["DispOrder"] = Order;
						}
						++Order;
						break;
				}
			}
		}

		#endregion


		#region 各種計算

		/// <summary> 各フォームデータの読込および各項目の単価の再計算 </summary>
		public void InitUnitPrices()
		{
			// [原価率] の表示
			decimal costDecRate = 0m;
			{
				// The percent becomes a fraction, e.g. 80 becomes 0.8; a null or non-positive rate
				// leaves 0, which clears the prices below.
				Decimal? rate = m_parent.CostRatePercent;
				if (rate != null)
				{
					costDecRate = ((Decimal)rate) / 100m;
				}
				textBoxCostRate.Text = String.Format("{0:0.##}", rate);
			}

			// [仕切掛率] の表示
			decimal marketPriceDecRate = 0m;
			{
				Decimal? rate = m_parent.MarketPriceRatePercent;
				if (rate != null)
				{
					marketPriceDecRate = ((Decimal)rate) / 100m;
				}
				textBoxMarketPriceRate.Text = String.Format("{0:0.##}", rate);
			}

			// データグリッドビューの各項目の見積金額を再計算
			SaDataGridView dgview = dataGridView;
			for (int idx = 0; idx < dgview.Rows.Count; ++idx)
			{
				if (idx != dgview.NewRowIndex)
				{
					DataGridViewRow row = dgview.Rows[idx];

					decimal totalCostPrice	= 0m;
					decimal count			= 0m;
					decimal unitRetailPrice	= 0m;
					decimal retailPrice		= 0m;
					{
						if (costDecRate > 0)
						{
							// Cost and count are read only when the cost rate is positive.
							// Otherwise count stays 0, and both the retail and market prices of
							// the row are cleared.
							if (row.Cells["ColTotalCost"].Value != System.DBNull.Value)
							{
								totalCostPrice = System.Convert.ToDecimal(row.Cells["ColTotalCost"].Value);
							}
							if (row.Cells["ColCount"].Value != System.DBNull.Value)
							{
								count = System.Convert.ToDecimal(row.Cells["ColCount"].Value);
							}
						}
					}
					// [見積単価] の計算 （原価を原価率で割り 10で割り 四捨五入して求めた値を 10倍する）
					if (costDecRate > 0 && count > 0)
					{
						// Example: cost 10000, rate 0.8, count 3 gives 12500 / 3 / 10 = 416.67,
						// which rounds to 417, so the unit price is 4170 and the amount is 12510.
						// Midpoints round up in size, so 0.5 becomes 1.
						unitRetailPrice = Decimal.Round(totalCostPrice / costDecRate / count / 10, 0, MidpointRounding.AwayFromZero) * 10;
						retailPrice		= unitRetailPrice * count;

						// [見積単価],[見積金額] の設定
						row.Cells["ColUnitRetailPrice"].Value = unitRetailPrice;
						row.Cells["ColRetailPrice"].Value = retailPrice;
					}
					else
					{
						// [見積単価],[見積金額] の初期化
						row.Cells["ColUnitRetailPrice"].Value = System.DBNull.Value;
						row.Cells["ColRetailPrice"].Value = System.DBNull.Value;
					}

					// [仕切単価] の計算 （見積金額 x 仕切掛率 を 10で割り 四捨五入して求めた値を 10倍する）
					{
						// [見積金額] を元に [仕切単価] の計算
						if (marketPriceDecRate > 0 && retailPrice > 0 && count > 0)
						{
							// Continuing the example at rate 0.7: 12510 × 0.7 / 3 / 10 = 291.9,
							// which rounds to 292, so the unit price is 2920 and the amount is
							// 8760. A zero retail amount clears the market prices.
							decimal unitMarketPrice		= Decimal.Round(retailPrice * marketPriceDecRate / count / 10, 0, MidpointRounding.AwayFromZero) * 10;
							decimal marketPrice		= unitMarketPrice * count;
							row.Cells["ColUnitMarketPrice"].Value	= unitMarketPrice;
							row.Cells["ColMarketPrice"].Value		= marketPrice;
						}
						else
						{
							// [仕切単価] の初期化
							row.Cells["ColUnitMarketPrice"].Value	= System.DBNull.Value;
							row.Cells["ColMarketPrice"].Value		= System.DBNull.Value;
						}
					}
				}
			}
		}

		/// <summary> 各行の「見積単価」「見積金額」「仕切単価」「仕切価格」を計算 </summary>
		/// <param name="rowIndex">  計算する行 </param>
		/// <param name="initUnitMarketPrice">
		///		初期化を行う場合は true<br />
		///		初期化を「しない場合」は false を指定する</param>
		private void CalcRowData(int rowIndex, bool initUnitMarketPrice)
		{
			SaDataGridView dgview = dataGridView;

			// 数量
			decimal count = 0m;
			// An empty (DBNull) cell gives an empty string that fails to parse; val is then set to
			// null as the "no count" marker used below.
			object val = dgview["ColCount", rowIndex].Value;
			if (!decimal.TryParse(val.ToString(), out count))
			{
				val = null;
			}

			// 原価
			decimal totalCost = 0;
			decimal.TryParse(dgview["ColTotalCost", rowIndex].Value.ToString(), out totalCost);

			// [見積単価] の原価を計算
			if (totalCost > 0 && count > 0)
			{
				// The unit cost is written only when both cost and count are positive; otherwise
				// the cell keeps its previous value.
				decimal unitCost =	totalCost / count;
				dgview["ColUnitCost", rowIndex].Value = unitCost;
			}

			// 見積業者単価
			decimal unitRetailPrice = 0m;
			object retailVal = dgview["ColUnitRetailPrice", rowIndex].Value;
			{
				if (!decimal.TryParse(retailVal.ToString(), out unitRetailPrice))
				{
					retailVal = null;
				}
			}

			// [見積金額] の計算
			decimal? retailPrice;
			if (val == null || retailVal == null)
			{
				retailPrice = null;
			}
			else
			{
				retailPrice = unitRetailPrice * count;
			}
			// Stored as N0 text, so a null amount becomes an empty cell and fractions are rounded
			// in the text. CalcTotalSub later parses these strings, separators included.
			dgview["ColRetailPrice", rowIndex].Value = String.Format("{0:N0}", retailPrice);

			// [仕切単価] の初期化
			decimal unitMarketPrice = 0m;
			// Only the retail-price path recomputes the market unit price. With false, or with no
			// retail amount, the existing ColUnitMarketPrice is kept.
			if (initUnitMarketPrice && retailPrice != null)
			{
				// [仕切掛率] から [仕切単価] を算出 （見積金額 x 仕切掛率 を 10で割り 四捨五入して求めた値を 10倍する）
				decimal? rate						= m_parent.MarketPriceRatePercent;
				decimal marketPriceDecRate	= 0m;
				if (rate != null)
				{
					marketPriceDecRate = (decimal)rate / 100m;
				}

				if (marketPriceDecRate > 0 && count > 0)
				{
					unitMarketPrice = Decimal.Round(((decimal)retailPrice) * marketPriceDecRate / count / 10, 0, MidpointRounding.AwayFromZero) * 10;
					dgview["ColUnitMarketPrice", rowIndex].Value = unitMarketPrice;
				}
			}

			// [仕切単価]
			object marketVal = dgview["ColUnitMarketPrice", rowIndex].Value;
			// Reads back either the value just computed or the one already in the cell, whether
			// the user typed it or it was stored earlier.
			if (!decimal.TryParse(marketVal.ToString(), out unitMarketPrice))
			{
				marketVal = null;
			}

			// [仕切価格] の計算
			decimal? marketPrice;
			if (val == null || marketVal == null)
			{
				marketPrice = null;
			}
			else
			{
				marketPrice = unitMarketPrice * count;
			}
			dgview["ColMarketPrice", rowIndex].Value = String.Format("{0:N0}", marketPrice);
		}

		/// <summary> 合計値計算共通処理 - 指定された名前のテキストボックスに、指定された名前の行の値を合計して表示 </summary>
		/// <param name="col"> 合計する対象の列の名前 </param>
		private void CalcTotal(string col)
		{
			// 一般の合計値計算
			CalcTotalSub(col, m_totalTextBoxRelation, m_totalTextBoxFormatRelation);

			// [原価率] の再計算
			if (col == "ColTotalCost" || col == "ColRetailPrice")
			{
				// [原価] と [見積金額] が変更された場合

				decimal totalCost		= 0m;
				decimal totalRetailCost	= 0m;
				// The Tag holds the unrounded total set by CalcTotalSub, and stays null until that
				// column's total has been computed once.
				if (textBoxTotalCost.Tag != null)
				{
					// Example: cost 10000 and retail 12510 give 79.94, shown as "80". When either
					// total is 0 the box keeps its previous text.
					totalCost = (decimal)textBoxTotalCost.Tag;
				}
				if (textBoxTotalRetailPrice.Tag != null)
				{
					totalRetailCost = (decimal)textBoxTotalRetailPrice.Tag;
				}

				// [見積単価] から [原価率] を算出
				if (totalCost > 0 && totalRetailCost > 0)
				{
					// ( 原価 / 見積金額 * 100)
					decimal calcRealCostRatePercent		= totalCost / totalRetailCost * 100;

					// 計算結果を表示
					textBoxRealCostRate.Text		= calcRealCostRatePercent.ToString("N0");
				}
			}
			if (col == "ColRetailPrice" || col == "ColMarketPrice")
			{
				// [見積金額] と [仕切金額] が変更された場合

				decimal totalRetailCost = 0m;
				decimal totalMarketCost = 0m;
				if (textBoxTotalRetailPrice.Tag != null)
				{
					totalRetailCost = (decimal)textBoxTotalRetailPrice.Tag;
				}
				if (textBoxTotalMarketPrice.Tag != null)
				{
					// Example: market 8760 and retail 12510 give 70.02, shown as "70".
					totalMarketCost = (decimal)textBoxTotalMarketPrice.Tag;
				}

				// [見積単価] から [仕切掛率] を算出
				if (totalRetailCost > 0 && totalMarketCost > 0)
				{
					// ( 仕切価格 / 見積金額 * 100)
					decimal calcRealMarketCostRatePercent	= totalMarketCost / totalRetailCost * 100;

					// 計算結果を表示
					textBoxRealMarketPriceRate.Text = calcRealMarketCostRatePercent.ToString("N0");
				}
			}
		}

		private void CalcTotalSub(string col, Hashtable textBoxRelation, Hashtable textBoxFormatRelation)
		{
			// 該当する欄に対応するテキストボックスを取得
			// もし、検索対象の列が「合計値」欄に該当する場合は、合計値を表示する
			TextBox box = (TextBox)textBoxRelation[col];
			// Columns without a total box end here, leaving both the text and the Tag unchanged.
			if (box == null)
			{
				return;
			}

			// データグリッドビューの各行に関して
			decimal total = 0m;
			SaDataGridView dgview = dataGridView;
			for (int idx = 0; idx < dgview.Rows.Count; ++idx)
			{
				if (idx != dgview.NewRowIndex)
				{
					// 各行の対象欄の値を変換
					decimal val = 0m;
					// Values are parsed from their text, so both decimal cells and N0 strings like
					// "12,510" add up; empty cells are skipped.
					object obj = dgview[col, idx].Value;
					if (obj != null)
					{
						if (decimal.TryParse(obj.ToString(), out val))
						{
							total += val;
						}
					}
				}
			}

			// 対応するテキストボックスに合計値として表示
			box.Text = String.Format((string)textBoxFormatRelation[col], total);
			// Keeps the exact decimal for the rate calculations in CalcTotal, because the box text
			// is rounded.
			box.Tag = total;
		}

		#endregion


		/// <summary>
		/// Only the grid edit is committed here, not the binding source.
		/// </summary>
		private void buttonExportExcel_Click(object sender, EventArgs e)
		{
			// 入力を確定
			dataGridView.EndEdit();

			// EXCELへ書き出すコンテンツがない
			if (dataGridView.Rows.Count <= 1)
			{
				// The grid's new-entry row counts toward Rows.Count, so a count of 1 or less means
				// no estimate rows.
				MessageBox.Show
				(
					"見積書の項目が一つもありません。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1
				);
				return;
			}

			// [EXCEL出力メニュー]
			FormExpExcel formExcel = new FormExpExcel();
			if (formExcel.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}

			// The trial notice only informs the user; the export continues after it is closed.
			if (Properties.Settings.Default.IsTrialMode)
			{
				MessageBox.Show
				(
					"現在、このプログラムは試用モードで動作しています。\n" +
					"試用モードでは、EXCELへの出力機能は、一部分、制限を受けます。" + "\n\n" +
					"すべての機能を使用するためには、正規ライセンスをご購入下さい。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1
				);
			}

			// EXCEL出力ファンクションオブジェクト作成
			ExpExcelFunc func = new ExpExcelFunc();
			func.OrderCode = m_parent.OrderCode;
			func.CustomerName = m_parent.CustomerName;
			func.KoujiName = m_parent.KoujiName;
			func.ItemName = m_parent.ItemName;
			func.DeliveryPlace = m_parent.DeliveryPlace;
			func.ConsumptionTaxRate = m_parent.ConsumptionTaxRate;
			func.EstimTable = valvirenDS.TRN_ESTIM;

			// Each sheet the user ticked in the dialog is queued, in this order.
			if (formExcel.ExportsEstimateSheet == true)
			{
				func.SheetsToMake.Add(ExpExcelFunc.ExcelSheetKind.Estimate);
			}
			if (formExcel.ExportsEstimateDetailSheet == true)
			{
				func.SheetsToMake.Add(ExpExcelFunc.ExcelSheetKind.EstimateDetail);
			}
			if (formExcel.ExportsNouhinSheet == true)
			{
				func.SheetsToMake.Add(ExpExcelFunc.ExcelSheetKind.Nouhin);
			}
			if (formExcel.ExportsSeikyuSheet == true)
			{
				func.SheetsToMake.Add(ExpExcelFunc.ExcelSheetKind.Seikyu);
			}

			// EXCEL出力
			func.ExportExcelSheets();
		}

		private void buttonYayoiCsv_Click(object sender, EventArgs e)
		{
			// 入力を確定
			dataGridView.EndEdit();

			// CSVへ書き出すコンテンツがない
			if (dataGridView.Rows.Count <= 1)
			{
				MessageBox.Show
				(
					"見積書の項目が一つもありません。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1
				);
				return;
			}

			// [CSV出力メニュー]
			FormExpYayoi formYayoi = new FormExpYayoi();
			// The dialog starts with the order code and the retail sales slip kind; after OK, the
			// slip kind, customer code and file name are read back from it.
			formYayoi.OrderCode = m_parent.OrderCode;
			formYayoi.SlipKind = ExpYayoiFunc.SlipKind.RetailSales;
			if (formYayoi.ShowDialog(this) == DialogResult.Cancel)
			{
				return;
			}

			// As with the Excel export, the trial notice only informs the user and the CSV is
			// still written.
			if (Properties.Settings.Default.IsTrialMode)
			{
				MessageBox.Show
				(
					"現在、このプログラムは試用モードで動作しています。\n" +
					"試用モードでは、弥生販売用のCSV出力機能は、一部分、制限を受けます。" + "\n\n" +
					"すべての機能を使用するためには、正規ライセンスをご購入下さい。",
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning,
					MessageBoxDefaultButton.Button1
				);
			}

			// CSV出力ファンクションオブジェクト作成
			ExpYayoiFunc func = new ExpYayoiFunc() {
				CsvSlipKind = formYayoi.SlipKind,
				CustomerCode = formYayoi.CustomerCode,
				FileName = formYayoi.FileName,
				CustomerName = m_parent.CustomerName,
				EstimTable = valvirenDS.TRN_ESTIM
			};


			// CSV出力
			func.ExportYayoiCsv();
		}
	}
}
