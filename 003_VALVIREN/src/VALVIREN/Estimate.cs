/*
 * Edits one order's estimate in a tabbed window. The header fields are bound to a single TRN_ORDER
 * row, and five detail user controls (wood, resale, metal, other costs, estimate sheet) are built
 * into their tabs. CalcTotal turns the wood control's volume and area, the typed man-days, prices
 * and flags into cost lines, a grand total and two subtotals; it reruns when a cost box is left,
 * Enter is pressed in one, or a checkbox changes. Two int fields with int.MinValue as sentinel
 * pick the mode: new, copy-new or existing order. Load fills the masters, builds the controls,
 * then creates or fetches the row. Save writes the header first; for a new order it refills to
 * learn the number, hands it to every detail control, saves them and rebuilds the controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using WeldaNex.Junks;
using WeldaNex.Error;
using VALVIRENLib;

namespace VALVIREN
{
	/// <summary>
	/// Estimate の概要の説明です。
	/// </summary>
	public partial class FormEstimate : System.Windows.Forms.Form
	{
		#region Methods

		#region Constructors and Destructors
		/// <summary>
		/// 見積書作成フォームインスタンスを生成する
		/// </summary>
		public FormEstimate(FormOrderList parent)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// The parent is kept for the saved and closed notices. This constructor leaves
			// m_orderNo at NewMode_OrderNo, so the form opens in new mode, or copy mode if
			// OrderNoOfCopySrc is set before Load.
			m_parent = parent;

			// Registers with the parent list as soon as the form exists, before Load runs;
			// Estimate_FormClosed makes the matching NotifyEstimateClosed call.
			m_parent.NotifyEstimateCreated(this);
		}

		/// <summary>
		/// 見積書作成フォームインスタンスを生成する
		/// </summary>
		public FormEstimate(FormOrderList parent, int orderNo)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// Any value other than int.MinValue puts the form in edit mode, so Estimate_Load
			// fetches this order with FillByOrderNo instead of creating a row.
			m_orderNo = orderNo;
			m_parent = parent;

			m_parent.NotifyEstimateCreated(this);
		}
		#endregion

		#region Other Public Methods
		/// <summary>
		/// Estimate ドキュメントが編集された状態かを取得する
		/// </summary>
		public bool IsModified()
		{
			// Uses the non-short-circuit | so the IsModified of every detail control runs, even
			// after an earlier one has reported true.
			return (
				valvirenDS.HasChanges() |
				m_wood.IsModified() |
				m_resale.IsModified() |
				m_metal.IsModified() |
				m_etc.IsModified() |
				m_estim.IsModified() );
		}

		/// <summary>
		/// 作業中のコントロールを検証する
		/// (Mono はフォームを閉じるときにすべての子コントロールを検証し、バインドされた値を書き戻して
		///  変更ありにしてしまうため、.NET と同じく作業中のコントロールだけを検証する)
		/// </summary>
		public override bool ValidateChildren()
		{
			// Validate checks only the active control and returns false if its Validating handler
			// cancels. buttonSave_Click calls the ValidationConstraints overload, which this
			// override does not replace.
			return Validate();
		}

		/// <summary>
		/// 原価率（％）を設定する
		/// </summary>
		public void SetCostRatePercent(decimal _costRatePercent)
		{
			// The box is written only when its current text already parses and differs from the
			// new value. For example, current "30" with 35 becomes "35", but a current empty or
			// non-numeric text stays as it is.
			decimal? ratio = CostRatePercent;
			if ( ratio.HasValue ) {
				if ( ratio.Value != _costRatePercent ) {
					textBoxCostRate.Text = _costRatePercent.ToString();
				}
			}
		}

		/// <summary>
		/// 市中価格掛け（％）を設定する
		/// </summary>
		public void SetMarketPriceRatePercent(decimal _marketPriceRatePercent)
		{
			// Same rule as SetCostRatePercent, for the market-price rate box. An unparsable
			// current text blocks the update, and an equal value is not rewritten, which avoids a
			// needless TextChanged and binding write.
			decimal? ratio = MarketPriceRatePercent;
			if ( ratio.HasValue ) {
				if ( ratio.Value != _marketPriceRatePercent ) {
					textBoxRateMarketPrice.Text = _marketPriceRatePercent.ToString();
				}
			}
		}

		/// <summary>
		/// 色々と金額を計算する
		/// </summary>
		public void CalcTotal()
		{
			//--- 木拾い木材の原寸材積集計
			decimal orgVol = 0;
			// A null total from the wood control counts as zero. The volume drives the planer, BM
			// and CY injection, drying and fare lines; the finish area drives the sander and
			// painting lines.
			if ( null != m_wood.OrgCubicQtyTotal ) {
				orgVol = (decimal)m_wood.OrgCubicQtyTotal;
			}
			// N4 shows four decimals with group separators. GetEtcCostItems later parses this text
			// back, so its items use the value shown here.
			textBoxOriginalVolumeTotal.Text =orgVol.ToString( "N4" );
			
			//--- 仕上面積集計
			decimal finSurface = 0;
			if ( null != m_wood.FinSurfaceQtyTotal ) {
				finSurface = (decimal)m_wood.FinSurfaceQtyTotal;
			}
			textBoxFinishAreaTotal.Text = finSurface.ToString( "N4" );
			
			//--- 木材金額を計算
			decimal total = 0;
			// subTotal1 gathers carpenter, planer, BM and CY injection, drying and fare. subTotal2
			// gathers metal, painting and in-yard assembly. total takes those plus wood, sander,
			// construction, roof, scaffold, heavy equipment, sculpture/panel and other costs.
			decimal subTotal1 = 0;
			decimal subTotal2 = 0;
			
			//--- 木材費用
			{
				decimal woodCost = 0;
				if ( null != m_wood.AmountTotal ) {
					// The resale control's amount is added to the wood amount, so both appear as
					// one wood cost figure.
					woodCost = (decimal)m_wood.AmountTotal;
				}
				if ( null != m_resale.AmountTotal ) {
					woodCost += (decimal)m_resale.AmountTotal;
				}
				// N0 shows whole units with separators for display only; total keeps the unrounded
				// decimal.
				textBoxWoodCost.Text = string.Format( "{0:N0}", woodCost );
				
				total += woodCost;
			}

			//--- 金物費用
			{
				decimal metalCost = 0;
				if ( null != m_metal.AmountTotal ) {
					metalCost = (decimal)m_metal.AmountTotal;
				}
				textBoxMetalCost.Text = string.Format( "{0:N0}", metalCost );

				total += metalCost;
				subTotal2 += metalCost;
			}
			
			//--- 加工費を計算

			//--- 大工加工金額を計算
			{
				decimal carpenterCost = 0;
				decimal processManHour = 0;
				decimal unitPrice = 0;
				// Both texts must parse, or the line is 0 and still shown as "0". Example: 2.5
				// man-days × 20000 = 50000, which goes into total and subTotal1.
				if ( decimal.TryParse( textBoxProcessManHour.Text, out processManHour ) &&
					decimal.TryParse( textBoxUnitCarpenterProcess.Text, out unitPrice ) )
				{
					carpenterCost = processManHour * unitPrice;
				}
				textBoxCarpenterCost.Text = string.Format("{0:N0}", carpenterCost );

				total += carpenterCost;
				subTotal1 += carpenterCost;
			}

			//--- プレーナー金額を計算
			{
				decimal planerCost = 0;
				decimal planerUnitPrice = 0;
				// Charged only when the volume is positive, the checkbox is on and the unit price
				// parses. Example: 1.2 m3 × 5000 = 6000. Unchecking removes it from total and
				// subTotal1 on the next call.
				if ( 0 < orgVol && checkBoxPlanerNecessity.Checked && decimal.TryParse( textBoxUnitPlaner.Text, out planerUnitPrice ) )
				{
					planerCost = orgVol * planerUnitPrice;
				}
				textBoxPlanerCost.Text = string.Format("{0:N0}", planerCost );
			
				total += planerCost;
				subTotal1 += planerCost;
			}

			//--- サンダー金額を計算
			{
				decimal sanderCost = 0;
				decimal sanderUnitPrice = 0;
				// Sander has no checkbox. Any positive finish area with a parsable unit price is
				// charged, and it joins total only, not either subtotal.
				if ( 0 < finSurface && decimal.TryParse( textBoxUnitSander.Text, out sanderUnitPrice ) )
				{
					sanderCost = finSurface * sanderUnitPrice;
				}
				textBoxSanderCost.Text = string.Format("{0:N0}", sanderCost );
			
				total += sanderCost;
			}

			//--- ＢＭ注入金額を計算
			{
				decimal bmInjectionCost = 0;
				decimal bmInjectionUnitPrice = 0;
				// Same rule as the planer line, using the BM injection checkbox and unit price.
				if ( 0 < orgVol && checkBoxBMInjectionNecessity.Checked && decimal.TryParse( textBoxUnitBMInjection.Text, out bmInjectionUnitPrice ) )
				{
					bmInjectionCost = orgVol * bmInjectionUnitPrice;
				}
				textBoxBMInjectionCost.Text = string.Format("{0:N0}", bmInjectionCost );
			
				total += bmInjectionCost;
				subTotal1 += bmInjectionCost;
			}

			//--- ＣＹ注入金額を計算
			{
				decimal cyInjectionCost = 0;
				decimal cyInjectionUnitPrice = 0;
				// Same volume-based rule, using the CY injection checkbox and unit price.
				if ( 0 < orgVol && checkBoxCyInjectionNecessity.Checked && decimal.TryParse( textBoxUnitCYInjection.Text, out cyInjectionUnitPrice ) )
				{
					cyInjectionCost = orgVol * cyInjectionUnitPrice;
				}
				textBoxCYInjectionCost.Text = string.Format("{0:N0}", cyInjectionCost );
			
				total += cyInjectionCost;
				subTotal1 += cyInjectionCost;
			}

			//--- 乾燥代金額を計算
			{
				decimal dryingCost = 0;
				decimal dryingUnitPrice = 0;
				// Same volume-based rule, using the drying checkbox and unit price.
				if ( 0 < orgVol && checkBoxDrynessNecessity.Checked && decimal.TryParse( textBoxUnitDryness.Text, out dryingUnitPrice ) )
				{
					dryingCost = orgVol * dryingUnitPrice;
				}
				textBoxDryingCost.Text = string.Format("{0:N0}", dryingCost );
			
				total += dryingCost;
				subTotal1 += dryingCost;
			}

			//--- 塗装費を計算
			{
				decimal paintingCost = 0;
				decimal paintingUnitPrice = 0;
				// Painting is area-based and gated by its checkbox; it joins subTotal2 rather than
				// subTotal1.
				if ( 0 < finSurface && checkBoxPaintingNecessity.Checked && decimal.TryParse( textBoxUnitPainting.Text, out paintingUnitPrice ) )
				{
					paintingCost = finSurface * paintingUnitPrice;
				}
				textBoxPaintingCost.Text = string.Format("{0:N0}", paintingCost );
				
				total += paintingCost;
				subTotal2 += paintingCost;
			}

			//--- 運賃を計算
			{
				decimal fareCost = 0;
				decimal fareUnitPrice = 0;
				// Fare has no checkbox. Any positive volume with a parsable unit price is charged,
				// and it joins subTotal1.
				if ( 0 < orgVol && decimal.TryParse( textBoxUnitFare.Text, out fareUnitPrice ))
				{
					fareCost = orgVol * fareUnitPrice;
				}
				textBoxFare.Text = string.Format("{0:N0}", fareCost );
			
				total += fareCost;
				subTotal1 += fareCost;
			}

			//--- 施工費を計算
			{
				decimal constructionCost = 0;
				decimal enforceManHour = 0;
				decimal unitPrice = 0;
				// Construction cost is man-days times unit price and goes into total only.
				if ( decimal.TryParse( textBoxEnforceManHour.Text, out enforceManHour ) &&
					decimal.TryParse( textBoxUnitEnforcement.Text, out unitPrice ) )
				{
					constructionCost = enforceManHour * unitPrice;
				}
				textBoxConstructionCost.Text = string.Format("{0:N0}", constructionCost );

				total += constructionCost;
			}

			//--- 屋根関係費用を取得
			{
				decimal roofEtc = 0;
				// The roof cost is a typed lump sum. Empty or unparsable text adds nothing, and no
				// separate display box is updated.
				if ( decimal.TryParse( textBoxRoofEtcPrice.Text, out roofEtc ) )
				{
					total += roofEtc;
				}
			}

			//--- 足場代金額を計算
			{
				decimal scaffoldCost = 0;
				decimal wsCount = 0;
				decimal wsLength = 0;
				decimal wsUnitPrice = 0;
				// Scaffold cost is tiers × length × unit price, when its checkbox is on and all
				// three values parse. Example: 3 tiers × 40 m × 800 = 96000.
				if ( true == checkBoxWorkStandNecessity.Checked && 
					decimal.TryParse( textBoxWorkStandCount.Text, out wsCount ) &&
					decimal.TryParse( textBoxWorkStandLength.Text, out wsLength ) &&
					decimal.TryParse( textBoxUnitWorkStand.Text, out wsUnitPrice ) )
				{
					scaffoldCost = wsCount * wsLength * wsUnitPrice;
				}
				textBoxScaffoldCost.Text = string.Format("{0:N0}", scaffoldCost );
			
				total += scaffoldCost;
			}
	
			//--- 重機代を取得
			{
				decimal heavyEquipment = 0;
				// Heavy-equipment lump sum, with the same rule as the roof cost.
				if ( decimal.TryParse( textBoxHeavyEquipmentPrice.Text, out heavyEquipment ) )
				{
					total += heavyEquipment;
				}
			}

			//--- 場内組立費を計算
			{
				decimal assemblingCost = 0;
				decimal kousuu = 0;
				decimal unitPrice = 0;
				// In-yard assembly man-days × unit price; the result joins total and subTotal2.
				if ( decimal.TryParse( textBoxKumitateKousuu.Text, out kousuu ) &&
					decimal.TryParse( textBoxUnitAssemblyCost.Text, out unitPrice ) )
				{
					assemblingCost = kousuu * unitPrice;
				}
				textBoxAssemblingCost.Text = string.Format("{0:N0}", assemblingCost );

				total += assemblingCost;
				subTotal2 += assemblingCost;
			}

			//--- 彫刻費・表示パネル費
			{
				decimal sculptureEtc = 0;
				// Sculpture/panel lump sum, added to total only.
				if ( decimal.TryParse( textBoxSculptureOrPanelPrice.Text, out sculptureEtc ) )
				{
					total += sculptureEtc;
				}
			}
			
			//--- その他費用
			{
				decimal otherEtc = 0;
				// Other-costs lump sum. SetOtherEtcCost writes this box and then reruns this
				// method.
				if ( decimal.TryParse( textBoxOtherEtcPrice.Text, out otherEtc ) )
				{
					total += otherEtc;
				}
			}

			//--- ここまで経費の合計
			textBoxTotal.Text = string.Format("{0:N0}", total );
			// The Tag keeps the exact decimal for callers, while Text holds the rounded display.
			textBoxTotal.Tag = total;

			//--- 小計１
			textBoxSubtotal1.Text = string.Format("{0:N0}", subTotal1 );
			// ProductionCostTotal reads this Tag, so subtotal 1 is stored before the wood control
			// recalculates, and that call can pick it up.
			textBoxSubtotal1.Tag = subTotal1;

			//--- 各明細で計算、合計は小計１も採れます
			m_wood.CalcQtyRateAndTotalCost();

			//--- 小計２
			textBoxSubtotal2.Text = string.Format("{0:N0}", subTotal2 );
			// Subtotal 2 is stored only after the wood control's recalculation has run.
			textBoxSubtotal2.Tag = subTotal2;
		}

		/// <summary>
		/// 見積書に載せるその他経費の項目一覧を取得する
		/// </summary>
		public List<CostItem> GetEtcCostItems()
		{
			// Builds estimate lines in a fixed order, only for costs with positive values: sander,
			// painting, construction, roof, scaffold, heavy equipment, assembly, sculpture/panel.
			// Carpenter, planer, injection, drying, fare and other costs are not listed.
			List<CostItem> items = new List<CostItem>();

			decimal finSurface = 0;
			// Reads the area back from the text CalcTotal wrote, so CalcTotal must have run first.
			// An unparsable text gives 0, which drops the area-based items.
			if ( !decimal.TryParse( textBoxFinishAreaTotal.Text, out finSurface ) ) {
				finSurface = 0;
			}

			//--- サンダー費
			decimal sanderUnitPrice = 0;
			// Each item repeats CalcTotal's condition and also requires a positive price, so a
			// zero unit price gives no line rather than a zero-amount line.
			if ( 0 < finSurface && decimal.TryParse( textBoxUnitSander.Text, out sanderUnitPrice ) && 0 < sanderUnitPrice ) {
				CostItem item = new CostItem();
				item.ItemName = "サンダー費";
				item.Spec = string.Empty;
				item.Amount = finSurface;
				item.UnitName = "m2";
				item.UnitPrice = sanderUnitPrice;
				items.Add( item );
			}

			//--- 塗装費
			decimal paintingUnitPrice = 0;
			if ( 0 < finSurface && checkBoxPaintingNecessity.Checked && decimal.TryParse( textBoxUnitPainting.Text, out paintingUnitPrice ) && 0 < paintingUnitPrice ) {
				CostItem item = new CostItem();
				item.ItemName = "塗装費";
				item.Spec = string.Empty;
				item.Amount = finSurface;
				item.UnitName = "m2";
				item.UnitPrice = paintingUnitPrice;
				items.Add( item );
			}

			//--- 施工費
			decimal enforceManHour = 0;
			decimal enforceUnitPrice = 0;
			if ( decimal.TryParse( textBoxEnforceManHour.Text, out enforceManHour ) &&
				decimal.TryParse( textBoxUnitEnforcement.Text, out enforceUnitPrice ) &&
				0 < enforceManHour && 0 < enforceUnitPrice ) {
				CostItem item = new CostItem();
				item.ItemName = "施工費";
				item.Spec = string.Empty;
				// The quantity is the man-days in units of 人日. Example: 3 man-days at an 18000
				// unit price.
				item.Amount = enforceManHour;
				item.UnitName = "人日";
				item.UnitPrice = enforceUnitPrice;
				items.Add( item );
			}

			//--- 屋根関係費用
			decimal roofEtc = 0;
			if ( decimal.TryParse( textBoxRoofEtcPrice.Text, out roofEtc ) && 0 < roofEtc ) {
				CostItem item = new CostItem();
				item.ItemName = "屋根関係費用";
				item.Spec = string.Empty;
				// A lump sum is written as one unit of 式, with the whole amount as its unit price.
				item.Amount = 1;
				item.UnitName = "式";
				item.UnitPrice = roofEtc;
				items.Add( item );
			}

			//--- 足場
			decimal wsCount = 0;
			decimal wsLength = 0;
			decimal wsUnitPrice = 0;
			if ( checkBoxWorkStandNecessity.Checked &&
				decimal.TryParse( textBoxWorkStandCount.Text, out wsCount ) &&
				decimal.TryParse( textBoxWorkStandLength.Text, out wsLength ) &&
				decimal.TryParse( textBoxUnitWorkStand.Text, out wsUnitPrice ) &&
				0 < wsCount && 0 < wsLength && 0 < wsUnitPrice ) {
				CostItem item = new CostItem();
				item.ItemName = "足場";
				// The spec text shows tiers and length, and the quantity is their product in
				// metres. Example: 3 tiers × 40 m gives Amount 120 at the per-metre unit price.
				item.Spec = wsCount.ToString() + "段 × " + wsLength.ToString() + " m";
				item.Amount = wsCount * wsLength;
				item.UnitName = "m";
				item.UnitPrice = wsUnitPrice;
				items.Add( item );
			}

			//--- 重機代
			decimal heavyEquipment = 0;
			if ( decimal.TryParse( textBoxHeavyEquipmentPrice.Text, out heavyEquipment ) && 0 < heavyEquipment ) {
				CostItem item = new CostItem();
				item.ItemName = "重機代";
				item.Spec = string.Empty;
				item.Amount = 1;
				item.UnitName = "式";
				item.UnitPrice = heavyEquipment;
				items.Add( item );
			}

			//--- 場内組立費
			decimal kousuu = 0;
			decimal assemblyUnitPrice = 0;
			if ( decimal.TryParse( textBoxKumitateKousuu.Text, out kousuu ) &&
				decimal.TryParse( textBoxUnitAssemblyCost.Text, out assemblyUnitPrice ) &&
				0 < kousuu && 0 < assemblyUnitPrice ) {
				CostItem item = new CostItem();
				item.ItemName = "場内組立費";
				item.Spec = string.Empty;
				item.Amount = kousuu;
				item.UnitName = "人日";
				item.UnitPrice = assemblyUnitPrice;
				items.Add( item );
			}

			//--- 彫刻費・表示パネル費
			decimal sculptureEtc = 0;
			if ( decimal.TryParse( textBoxSculptureOrPanelPrice.Text, out sculptureEtc ) && 0 < sculptureEtc ) {
				CostItem item = new CostItem();
				item.ItemName = "彫刻費・表示パネル費";
				item.Spec = string.Empty;
				item.Amount = 1;
				item.UnitName = "式";
				item.UnitPrice = sculptureEtc;
				items.Add( item );
			}

			// The caller gets an empty list when no cost qualifies.
			return items;
		}

		/// <summary>
		/// その他費用を設定して再計算する
		/// </summary>
		public void SetOtherEtcCost(decimal cost)
		{
			// Writes through the OtherEtcPrice binding, then recalculates so the totals show the
			// new value at once.
			textBoxOtherEtcPrice.Text = cost.ToString();
			CalcTotal();
		}

		/// <summary>
		/// 各明細の見積項目を集計する
		/// </summary>
		public bool SumUpEsitimateItems(valvirenDataSet.TRN_ESTIMDataTable table)
		{
			// Sums the controls into the same table in the order wood, resale, metal, other costs.
			// The first false stops the rest and is returned. The estimate-sheet control is not
			// part of this chain.
			bool bSucceeded = m_wood.SumUpEsitimateItems( table );
			if ( bSucceeded ) {
				bSucceeded = m_resale.SumUpEsitimateItems( table );
			}
			if ( bSucceeded ) {
				bSucceeded = m_metal.SumUpEsitimateItems( table );
			}
			if ( bSucceeded ) {
				bSucceeded = m_etc.SumUpEsitimateItems( table );
			}
			return bSucceeded;
		}
		#endregion
		#endregion

		#region eventHandlar
		#region フォームのイベント
		/// <summary>
		/// 見積書作成フォームロード
		/// </summary>
		private void Estimate_Load(object sender, System.EventArgs e)
		{
			try {
				// The masters are filled before MakeNewData, which copies the default rates and
				// unit prices out of MST_RATE and MST_UNIT.
				this.MST_UNITTableAdapter.Fill( this.valvirenDS.MST_UNIT );
				this.MST_RATETableAdapter.Fill( this.valvirenDS.MST_RATE );
				// Keeps the designer title as a base, so each mode suffix is added to the same
				// base instead of piling up.
				m_titlePrefix = this.Text;
				//--- コントロールの初期化
				InitControls();
				// Installed before any order row is bound, so creating or loading the row does not
				// mark it as changed.
				SuppressWriteBackOnDisplay();
				//--- DBからデータを読み込み
				if ( true == IsNewMode ) {
					// Copy mode is checked only inside new mode; a successful save resets the copy
					// source.
					if ( true == IsCopyMode ) {
						// 注文の個別コピーモード
						MakeCopyData();
						this.Text = m_titlePrefix + " [新規作成（コピー）]";
					}
					else {
						MakeNewData();
						this.Text = m_titlePrefix + " [新規作成]";
					}
				}
				else {
					// Edit mode fetches the row by number. The title then uses the order code now
					// shown by the bound text box.
					this.TRN_ORDERTableAdapter.FillByOrderNo( valvirenDS.TRN_ORDER, m_orderNo );
					this.Text = m_titlePrefix + " [" + this.textBoxOrderCode.Text + "]";
				}

				//--- 計算
				CalcTotal();

				//--- 注文番号決定も確定したので、有効化（強烈に遅いので）
				tabControl.TabPages[ "tabPageWood" ].Visible = true;
				tabControl.TabPages[ "tabPageResale" ].Visible = true;
				tabControl.TabPages[ "tabPageMetal" ].Visible = true;
				tabControl.TabPages[ "tabPageEtc" ].Visible = true;
				tabControl.TabPages[ "tabPageEstim" ].Visible = true;
				// Mono では TabPage.Visible が何もせず、選ばれたタブしか読み込まないので、各タブを一度選んで読み込む
				for ( int i = tabControl.TabCount - 1; i >= 0; i-- ) {
					// Walking from the last tab down to index 0 selects every tab once and leaves
					// the first, contract-summary tab selected.
					tabControl.SelectedIndex = i;
				}

				//--- ウィンドウサイズ
				Size size = Properties.Settings.Default.EstimateWindowSize;
				// Restores the size saved by Estimate_FormClosing on the last accepted close.
				Size = size;

			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 見積書作成フォームクロージング
		/// </summary>
		private void Estimate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try {
				// m_bCanClose is true only after buttonClose_Click has already asked the user, so
				// the unsaved-changes prompt is not shown twice. Closing from the window frame
				// takes this branch.
				if ( false == m_bCanClose ) {
					///--- 編集終了
					bindingSourceTRN_ORDER.EndEdit();
					// Pending edits are committed before IsModified, so values typed but not yet
					// ended count as changes.
					m_wood.EndEdit();
					m_resale.EndEdit();
					m_metal.EndEdit();
					m_etc.EndEdit();
					m_estim.EndEdit();

					///--- 編集中チェック
					if ( true == IsModified() ) {
						DialogResult dialogResult = MessageBox.Show( "変更内容は保存されていません。閉じますか？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
						if ( DialogResult.No == dialogResult ) {
							// Cancelling keeps the form open. No is the default button, so
							// pressing Enter keeps the form open.
							e.Cancel = true;
						}
					}
				}

				// The size is stored only when the close goes ahead.
				if ( false == e.Cancel ) {
					//--- ウィンドウサイズ記録
					Properties.Settings.Default.EstimateWindowSize = Size;
				}
			}
			catch ( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 見積書作成フォームクローズド
		/// </summary>
		private void Estimate_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try {
				// Lets the parent list drop this form; pairs with the constructor's
				// NotifyEstimateCreated.
				m_parent.NotifyEstimateClosed( this );
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		#endregion

		#region ボタンのイベント
		/// <summary>
		/// 保存ボタンをクリック
		/// </summary>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			try {
				///--- 編集終了
				this.bindingSourceTRN_ORDER.EndEdit();

				///--- エラー情報クリア
				this.errorProvider.Clear();
				// Old error marks in every detail control are cleared before validating, so only
				// current errors stay shown.
				m_wood.ClearErrorProvider();
				m_resale.ClearErrorProvider();
				m_metal.ClearErrorProvider();
				m_etc.ClearErrorProvider();
				m_estim.ClearErrorProvider();

				/// 問題があるかチェック
				if ( !ValidateChildren( ValidationConstraints.Selectable | ValidationConstraints.Visible ) ) {
					MessageBox.Show( "入力内容にエラーがあります。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
					return;
				}
				
				// Detail edits are committed only after the header has passed validation.
				m_wood.EndEdit();
				m_resale.EndEdit();
				m_metal.EndEdit();
				m_etc.EndEdit();
				m_estim.EndEdit();

				/// 最初にDBを確定しておいて
				if ( true == IsNewMode ) {
					((DataRowView) this.bindingSourceTRN_ORDER.Current).Row[ "InsertDatetime" ] = DateTime.Now;
					((DataRowView) this.bindingSourceTRN_ORDER.Current).Row[ "UpdateDatetime" ] = DateTime.Now;
				}
				else {
					((DataRowView) this.bindingSourceTRN_ORDER.Current).Row[ "UpdateDatetime" ] = DateTime.Now;
				}

				//--- DBを更新（エラーが出たら理由を表示して終わり）
				bool bSucceeded = true;
				try {
					// The header row is written before the details, because a new order's number
					// is known only after this insert.
					this.TRN_ORDERTableAdapter.Update( this.valvirenDS.TRN_ORDER );
					if ( true == IsNewMode ) {
						this.valvirenDS.TRN_ORDER.Clear();
						// The whole table is refilled and the last row is taken as the new order;
						// its OrderNo becomes the form's order number.
						this.TRN_ORDERTableAdapter.Fill( this.valvirenDS.TRN_ORDER );
						this.bindingSourceTRN_ORDER.MoveLast();
						m_orderNo = (int) ((DataRowView) this.bindingSourceTRN_ORDER.Current).Row[ "OrderNo" ];
						// From here IsNewMode is false, and with the copy source reset, IsCopyMode
						// is false too.
						m_copySrcOrderNo = int.MinValue;

						// Each detail control was built with the sentinel number, so it receives
						// the real order number before it saves.
						m_wood.OrderNo = m_orderNo;
						m_wood.SaveToDB();

						m_resale.OrderNo = m_orderNo;
						m_resale.SaveToDB();

						m_metal.OrderNo = m_orderNo;
						m_metal.SaveToDB();

						m_etc.OrderNo = m_orderNo;
						m_etc.SaveToDB();

						m_estim.OrderNo = m_orderNo;
						m_estim.SaveToDB();

						// 各コントロールも下側データを絡めて作り直し
						// 通常モードへ切り替え
						InitControls();
					}
					else {
						//--- 中身を保存
						m_wood.SaveToDB();
						m_resale.SaveToDB();
						m_metal.SaveToDB();
						m_etc.SaveToDB();
						m_estim.SaveToDB();
					}
					
				}
				catch ( System.Exception ex ) {
					//--- エラーメッセージ表示
					ErrorManager.ShowExceptionMessage( ex, "保存に失敗しました。" );
					// A failed save shows its message and skips the title update, the success
					// message and the parent notice.
					bSucceeded = false;
				}
				if ( true == bSucceeded ) {
					// The title switches to the saved order code, replacing the new-mode suffix.
					this.Text = m_titlePrefix + " [" + this.textBoxOrderCode.Text + "]";	// タイトル更新
					MessageBox.Show( "保存しました。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
					// Tells the parent list that this order was saved.
					m_parent.estimateSaved( this );
				}
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 取り消しボタンをクリック
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			try {
				///--- 編集終了
				this.bindingSourceTRN_ORDER.CancelEdit();
				// Current edits in every detail control are cancelled before the modification
				// check runs.
				m_wood.CancelEdit();
				m_resale.CancelEdit();
				m_metal.CancelEdit();
				m_etc.CancelEdit();
				m_estim.CancelEdit();

				///--- エラー情報クリア
				this.errorProvider.Clear();
				m_wood.ClearErrorProvider();
				m_resale.ClearErrorProvider();
				m_metal.ClearErrorProvider();
				m_etc.ClearErrorProvider();
				m_estim.ClearErrorProvider();

				///--- 編集中チェック
				if ( true == IsModified() ) {
					// Answering No returns without rejecting the table changes; the current edits
					// cancelled above stay cancelled.
					DialogResult dialogResult = MessageBox.Show( "変更を取り消しますか？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
					if ( DialogResult.No == dialogResult ) {
						return;
					}
				}

				///--- クリア
				this.valvirenDS.TRN_ORDER.RejectChanges();
				// Mono は編集中でないと戻した値をコントロールに表示しないので、表示し直す
				this.bindingSourceTRN_ORDER.ResetBindings( false );
				// Each detail control discards its own changes after the header row has been
				// reverted.
				m_wood.RejectChanges();
				m_resale.RejectChanges();
				m_metal.RejectChanges();
				m_etc.RejectChanges();
				m_estim.RejectChanges();
				
				///--- それでも新規モードだったら、データを再作成する
				
				if ( true == IsNewMode ) {
					// RejectChanges removes a newly added row, so new mode needs a fresh row:
					// either copied again from the source order or built from the master defaults.
					if ( true == IsCopyMode ) {
						MakeCopyData();
					}
					else {
						MakeNewData();
					}
				}
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 閉じるボタンをクリック
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			try {
				///--- 編集終了
				this.bindingSourceTRN_ORDER.EndEdit();
				m_wood.EndEdit();
				m_resale.EndEdit();
				m_metal.EndEdit();
				m_etc.EndEdit();
				m_estim.EndEdit();

				///--- 編集中チェック
				if ( true == IsModified() ) {
					DialogResult dialogResult = MessageBox.Show( "変更内容は保存されていません。閉じますか？", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2 );
					if ( DialogResult.No == dialogResult ) {
						return;
					}
				}

				// Set just before Close, so Estimate_FormClosing does not ask again.
				m_bCanClose = true;		// ダイアログクローズ許容フラグ
				Close();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		#endregion

		#region テキストフィールドのイベント
		/// <summary>
		/// 見積番号テキストフィールドのヴァリデーティング
		/// </summary>
		private void textBoxOrderCode_Validating(object sender, CancelEventArgs e)
		{
			// The required check runs before the code check. Both report through errorProvider and
			// can cancel the event.
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- コードチェック
				TextValidator.CheckCodeText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 掛率フィールドのヴァリデーティング
		/// </summary>
		private void textBoxRate_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Rate boxes must be non-empty real numbers.
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 実数チェック
				TextValidator.CheckRealNumberText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 工数フィールドのヴァリデーティング
		/// </summary>
		private void textBoxManHour_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 実数チェック
				TextValidator.CheckRealNumberText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 金額フィールドのヴァリデーティング
		/// </summary>
		private void textBoxPrice_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 金額チェック
				TextValidator.CheckMoneyAmountText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 足場代「段数」フィールドのヴァリデーティング
		/// </summary>
		private void textBoxWorkStandCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The tier count must be a whole number, while the length accepts a real number.
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 整数チェック
				TextValidator.CheckIntegralNumberText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 足場代「長さ」フィールドのヴァリデーティング
		/// </summary>
		private void textBoxWorkStandLength_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 実数チェック
				TextValidator.CheckRealNumberText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 単価設定フィールドのヴァリデーティング
		/// </summary>
		private void textBoxUnit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try {
				//--- 必須チェック
				TextValidator.CheckRequiredText(sender, e, errorProvider);
				//--- 金額チェック
				TextValidator.CheckMoneyAmountText(sender, e, errorProvider);
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		#endregion

		#region チェックボックスのイベント
		/// <summary>
		/// ＢＭ注入必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxBMInjectionNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			try {
				// The cast expects the sender to be a CheckBox. InitControls calls this handler
				// with null EventArgs, which it does not use.
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxUnitBMInjection.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// ＣＹ注入必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxCyInjectionNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			try {
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxUnitCYInjection.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 乾燥必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxDrynessNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			try {
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxUnitDryness.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// プレーナー必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxPlanerNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			try {
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxUnitPlaner.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 塗装必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxPaintingNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			try {
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxUnitPainting.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 足場代必要性チェックボックスのチェックドチェンジド
		/// </summary>
		private void checkBoxWorkStandNecessity_CheckedChanged(object sender, System.EventArgs e)
		{
			// The scaffold checkbox enables or disables all three scaffold inputs together.
			try {
				CheckBox checkBox = (CheckBox) sender;

				/// 単価フィールドの有効・無効を変更
				this.textBoxWorkStandCount.Enabled = checkBox.Checked;
				this.textBoxWorkStandLength.Enabled = checkBox.Checked;
				this.textBoxUnitWorkStand.Enabled = checkBox.Checked;
				// 再計算
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		#endregion

		#region （計算対象の）テキストフィールドのイベント
		/// <summary>
		/// 見積項目フィールドのリーブ
		/// </summary>
		private void textBoxForTotal_Leave(object sender, System.EventArgs e)
		{
			try {
				// Leaving any cost or unit-price box recomputes every total.
				CalcTotal();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 費用フィールドのキーダウン
		/// </summary>
		private void textBoxForTotal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				Keys key = e.KeyData;
				// KeyData includes modifiers, so only a bare Enter recalculates; Shift+Enter does
				// not match.
				if ( key == Keys.Return ) {
					CalcTotal();
				}
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 掛率テキストフィールドのリーブ
		/// </summary>
		private void textBoxRates_Leave(object sender, System.EventArgs e)
		{
			try {
				// Rate changes are pushed to the estimate-sheet control instead of recalculating
				// costs. The consumption-tax box is not wired to this handler.
				m_estim.SyncRates();
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 掛率テキストフィールドのキーダウン
		/// </summary>
		private void textBoxRates_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try {
				Keys key = e.KeyData;
				if ( key == Keys.Return ) {
					m_estim.SyncRates();
				}
			}
			catch( System.Exception ex ) {
				//--- エラーメッセージ表示
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		#endregion

		#region ... 明細へのアクセス

		/// <summary>
		/// Read-only header values, taken from the current text of the bound boxes.
		/// </summary>
		public string OrderCode {
			get { return this.textBoxOrderCode.Text; }
		}
		public string CustomerName {
			get { return this.textBoxCustomerName.Text; }
		}
		public string KoujiName {
			get { return this.textBoxConstructionName.Text; }
		}
		public string ItemName {
			get { return this.textBoxBrandName.Text; }
		}
		public string DeliveryPlace {
			get { return this.textBoxDeliveryPlace.Text; }
		}
		public decimal ConsumptionTaxRate {
			get {
				decimal rate = 0.05m;
				// Converts percent text to a fraction: "8" gives 0.08, and unparsable text gives
				// 0.
				if ( !decimal.TryParse( this.textBoxRateConsumptionTax.Text, out rate ) ) {
					rate = 0;
				}

				return rate / 100m;
			}
		}
		#endregion

		#endregion

		#region Properties

		public bool IsNewMode {
			get {
				// int.MinValue (NewMode_OrderNo) marks an order that has no database number yet.
				if ( int.MinValue == m_orderNo ) {
					return true;
				}
				else {
					return false;
				}
			}
		}

		public bool IsCopyMode {
			get {
				// int.MinValue means there is no copy source; any other value is the order to copy
				// from.
				if ( int.MinValue == m_copySrcOrderNo ) {
					return false;
				}
				else {
					return true;
				}
			}
		}

		public int OrderNoOfCopySrc {
			// Must be set before Load. Estimate_Load and InitControls read it to choose copy mode
			// and to pass it to each detail control.
			get { return m_copySrcOrderNo; }
			set { m_copySrcOrderNo = value; }
		}

		/// <summary>
		/// 生産費用計を表す decimal?（nullable）形式の数値を取得する
		/// </summary>
		public decimal? ProductionCostTotal
		{
			// Null until CalcTotal first stores subtotal 1 in the Tag.
			get { return (decimal?) this.textBoxSubtotal1.Tag;	}
		}

		/// <summary>
		/// 原価率（％）を表す数値を取得する
		/// </summary>
		public decimal? CostRatePercent
		{
			get
			{
				decimal val = 0.0m;
				// Null when the text is empty or not a number; SetCostRatePercent then leaves the
				// box unchanged.
				if ( decimal.TryParse( textBoxCostRate.Text, out val ) ) {
					return (decimal?) val;
				}
			
				return null;
			}
		}

		/// <summary>
		/// 市中価格掛け（％）を表す数値を取得する
		/// </summary>
		public decimal? MarketPriceRatePercent
		{
			get
			{
				decimal val = 0.0m;
				// Same rule as CostRatePercent, for the market-price rate box.
				if ( decimal.TryParse( textBoxRateMarketPrice.Text, out val ) ) {
					return (decimal?) val;
				}

				return null;
			}
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Sentinel for an order not yet inserted; IsNewMode compares against the same value.
		/// </summary>
		private const int	NewMode_OrderNo = int.MinValue;		// 新規注文番号の値


		#region Events
		/// <summary>
		/// 顧客名変更イベント
		/// </summary>
		private void textBoxCustomerName_TextChanged(object sender, EventArgs e)
		{
			// Mirrors the customer name into the read-only header box shown above all tabs.
			textBoxCustomerNameRO.Text = textBoxCustomerName.Text;
		}

		/// <summary>
		/// 工事名変更イベント
		/// </summary>
		private void textBoxConstructionName_TextChanged(object sender, EventArgs e)
		{
			textBoxConstructionNameRO.Text = textBoxConstructionName.Text;
		}

		/// <summary>
		/// 品名変更イベント
		/// </summary>
		private void textBoxBrandName_TextChanged(object sender, EventArgs e)
		{
			textBoxBrandNameRO.Text = textBoxBrandName.Text;
		}
		
		/// <summary>
		/// 添付資料１ボックスの変更
		/// </summary>
		private void textBoxDoc1_TextChanged(object sender, EventArgs e)
		{
			// An empty path enables only register, and a set path enables only unregister and
			// open. This also fires when a loaded order is bound, so the buttons match the stored
			// document.
			bool bSet = ( textBoxDoc1.Text != string.Empty );
			buttonSetDoc1.Enabled = ( ! bSet );
			buttonDeleteDoc1.Enabled = ( bSet );
			buttonOpenDoc1.Enabled = ( bSet );
		}

		/// <summary>
		/// 添付資料１登録ボタンのクリック
		/// </summary>
		private void buttonSetDoc1_Click(object sender, EventArgs e)
		{
			// The Doc1 buttons pass the bound text box to shared helpers, so writing its Text
			// updates Document1.
			RegisterDocFile( textBoxDoc1 );
		}

		/// <summary>
		/// 添付資料１参照ボタンのクリック
		/// </summary>
		private void buttonOpenDoc1_Click(object sender, EventArgs e)
		{
			OpenDocFile( textBoxDoc1 );
		}

		/// <summary>
		/// 添付資料１登録解除ボタンのクリック
		/// </summary>
		private void buttonDeleteDoc1_Click(object sender, EventArgs e)
		{
			UnregisterDocFile( textBoxDoc1 );
		}

		/// <summary>
		/// 添付資料２ボックスの変更
		/// </summary>
		private void textBoxDoc2_TextChanged(object sender, EventArgs e)
		{
			bool bSet = ( textBoxDoc2.Text != string.Empty );
			buttonSetDoc2.Enabled = ( ! bSet );
			buttonDeleteDoc2.Enabled = ( bSet );
			buttonOpenDoc2.Enabled = ( bSet );
		}

		/// <summary>
		/// 添付資料２登録ボタンのクリック
		/// </summary>
		private void buttonSetDoc2_Click(object sender, EventArgs e)
		{
			RegisterDocFile( textBoxDoc2 );
		}

		/// <summary>
		/// 添付資料２参照ボタンのクリック
		/// </summary>
		private void buttonOpenDoc2_Click(object sender, EventArgs e)
		{
			OpenDocFile( textBoxDoc2 );
		}

		/// <summary>
		/// 添付資料２登録解除ボタンのクリック
		/// </summary>
		private void buttonDeleteDoc2_Click(object sender, EventArgs e)
		{
			UnregisterDocFile( textBoxDoc2 );
		}

		/// <summary>
		/// 添付資料３ボックスの変更
		/// </summary>
		private void textBoxDoc3_TextChanged(object sender, EventArgs e)
		{
			bool bSet = ( textBoxDoc3.Text != string.Empty );
			buttonSetDoc3.Enabled = ( ! bSet );
			buttonDeleteDoc3.Enabled = ( bSet );
			buttonOpenDoc3.Enabled = ( bSet );
		}

		/// <summary>
		/// 添付資料３登録ボタンのクリック
		/// </summary>
		private void buttonSetDoc3_Click(object sender, EventArgs e)
		{
			RegisterDocFile( textBoxDoc3 );
		}

		/// <summary>
		/// 添付資料３参照ボタンのクリック
		/// </summary>
		private void buttonOpenDoc3_Click(object sender, EventArgs e)
		{
			OpenDocFile( textBoxDoc3 );
		}

		/// <summary>
		/// 添付資料３登録解除ボタンのクリック
		/// </summary>
		private void buttonDeleteDoc3_Click(object sender, EventArgs e)
		{
			UnregisterDocFile( textBoxDoc3 );
		}
		#endregion

		#region internal functions

		/// <summary>
		/// 各明細タブのコントロールを作成する
		/// </summary>
		private void InitControls()
		{
			//--- 木材木拾い
			TabPage pageWood = tabControl.TabPages[ "tabPageWood" ];
			// Each detail control is built with the current order number and this form.
			// Controls.Clear drops any previous control, so the rebuild after a save replaces it.
			UserCtrlWood ctrlWood = new UserCtrlWood( m_orderNo, this );
			pageWood.Controls.Clear();
			ctrlWood.Width = pageWood.Width;
			ctrlWood.Height = pageWood.Height;
			// Sized to the page and anchored on all sides, so it follows window resizing.
			ctrlWood.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pageWood.Controls.Add( ctrlWood );
			// The copy source is assigned after the control is constructed.
			ctrlWood.OrderNoOfCopySrc = m_copySrcOrderNo;
			// Later calls such as CalcTotal, EndEdit and SaveToDB go through this field, which now
			// points at the new control.
			m_wood = ctrlWood;

			//--- 製品木拾い
			TabPage pageResale = tabControl.TabPages[ "tabPageResale" ];
			UserCtrlResale ctrlResale = new UserCtrlResale( m_orderNo, this );
			pageResale.Controls.Clear();
			ctrlResale.Width = pageResale.Width;
			ctrlResale.Height = pageResale.Height;
			ctrlResale.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pageResale.Controls.Add( ctrlResale );
			ctrlResale.OrderNoOfCopySrc = m_copySrcOrderNo;
			m_resale = ctrlResale;

			//--- 金物木拾い
			TabPage pageMetal = tabControl.TabPages[ "tabPageMetal" ];
			UserCtrlMetal ctrlMetal = new UserCtrlMetal( m_orderNo, this );
			pageMetal.Controls.Clear();
			ctrlMetal.Width = pageMetal.Width;
			ctrlMetal.Height = pageMetal.Height;
			ctrlMetal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pageMetal.Controls.Add( ctrlMetal );
			ctrlMetal.OrderNoOfCopySrc = m_copySrcOrderNo;
			m_metal = ctrlMetal;

			//--- その他経費
			TabPage pageEtc = tabControl.TabPages[ "tabPageEtc" ];
			UserCtrlEtc ctrlEtc = new UserCtrlEtc( m_orderNo, this );
			pageEtc.Controls.Clear();
			ctrlEtc.Width = pageEtc.Width;
			ctrlEtc.Height = pageEtc.Height;
			ctrlEtc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pageEtc.Controls.Add( ctrlEtc );
			ctrlEtc.OrderNoOfCopySrc = m_copySrcOrderNo;
			m_etc = ctrlEtc;

			//--- 見積書作成
			TabPage pageEstim = tabControl.TabPages[ "tabPageEstim" ];
			UserCtrlEstim ctrlEstim = new UserCtrlEstim( m_orderNo, this );
			pageEstim.Controls.Clear();
			ctrlEstim.Width = pageEstim.Width;
			ctrlEstim.Height = pageEstim.Height;
			ctrlEstim.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pageEstim.Controls.Add( ctrlEstim );
			ctrlEstim.OrderNoOfCopySrc = m_copySrcOrderNo;
			m_estim = ctrlEstim;

			//--- チェックボックスに合わせて単価フィールドの有効・無効を設定
			checkBoxBMInjectionNecessity_CheckedChanged( checkBoxBMInjectionNecessity, null );
			checkBoxCyInjectionNecessity_CheckedChanged( checkBoxCyInjectionNecessity, null );
			checkBoxDrynessNecessity_CheckedChanged( checkBoxDrynessNecessity, null );
			checkBoxPlanerNecessity_CheckedChanged( checkBoxPlanerNecessity, null );
			checkBoxPaintingNecessity_CheckedChanged( checkBoxPaintingNecessity, null );
			checkBoxWorkStandNecessity_CheckedChanged( checkBoxWorkStandNecessity, null );
		}

		/// <summary>
		/// 新規データを作成し、マスタの掛率と単価を初期値として設定する
		/// </summary>
		private void MakeNewData()
		{
			// Adds a blank TRN_ORDER row and makes it current, so the text writes below land in it
			// through the bindings.
			bindingSourceTRN_ORDER.AddNew();
			bindingSourceTRN_ORDER.MoveLast();

			//--- 掛率
			string[] names = new string[] { "RateProfit", "RateMultiplicationPartition", "RateConsumptionTax" };
			// Names and text boxes pair by index, so both arrays must stay in the same order.
			TextBox[] textBoxes = new TextBox[] { textBoxCostRate, textBoxRateMarketPrice, textBoxRateConsumptionTax };
			for ( int i = 0; i < names.Length; i++ ) {
				// A rate missing from the master leaves its box unchanged; otherwise the first
				// match is used. It is shown with at most one decimal, e.g. 8 gives "8" and 12.5
				// gives "12.5".
				DataRow[] rows = valvirenDS.MST_RATE.Select( "Name = '" + names[ i ] + "'" );
				if ( rows.Length != 0 ) {
					textBoxes[ i ].Text = string.Format( "{0:0.#}", (decimal) rows[ 0 ][ "Rate" ] );
				}
			}

			//--- 単価
			names = new string[] { "UnitAssemblyCost", "UnitBMInjection", "UnitCarpenterProcess", "UnitCYInjection", "UnitDryness", "UnitEnforcement", "UnitFare", "UnitFeetCopperBoard", "UnitHotel", "UnitPainting", "UnitPlaner", "UnitSander", "UnitWorkStand" };
			// Same index pairing, here for the unit prices.
			textBoxes = new TextBox[] { textBoxUnitAssemblyCost, textBoxUnitBMInjection, textBoxUnitCarpenterProcess, textBoxUnitCYInjection, textBoxUnitDryness, textBoxUnitEnforcement, textBoxUnitFare, textBoxUnitFeetCopperBoard, textBoxUnitHotel, textBoxUnitPainting, textBoxUnitPlaner, textBoxUnitSander, textBoxUnitWorkStand };
			for ( int i = 0; i < names.Length; i++ ) {
				DataRow[] rows = valvirenDS.MST_UNIT.Select( "Name = '" + names[ i ] + "'" );
				if ( rows.Length != 0 ) {
					// Prices are shown as whole numbers with separators, e.g. 12000 gives
					// "12,000".
					textBoxes[ i ].Text = string.Format( "{0:N0}", (decimal) rows[ 0 ][ "Price" ] );
				}
			}
		}

		/// <summary>
		/// コピー元注文から新規データを作成する
		/// </summary>
		private void MakeCopyData()
		{
			valvirenDataSet.TRN_ORDERDataTable srcTable = new valvirenDataSet.TRN_ORDERDataTable();
			// The source order goes into a separate table, so the form's own table receives only
			// the prepared copy.
			this.TRN_ORDERTableAdapter.FillByOrderNo( srcTable, m_copySrcOrderNo );

			// Throws if the source order is not found; the caller's catch shows the message.
			valvirenDataSet.TRN_ORDERRow srcRow = (valvirenDataSet.TRN_ORDERRow) srcTable.Rows[ 0 ];
			// SetAdded makes the next Update insert the row as new. OrderNo takes the new-mode
			// sentinel, and the update and delete timestamps are cleared.
			srcRow.SetAdded();
			srcRow[ "OrderNo" ] = int.MinValue;
			srcRow[ "UpdateDatetime" ] = DBNull.Value;
			srcRow[ "DeleteDatetime" ] = DBNull.Value;

			// ImportRow keeps the Added state, and MoveLast makes the copy the current row.
			this.valvirenDS.TRN_ORDER.ImportRow( srcRow );
			this.bindingSourceTRN_ORDER.MoveLast();
		}

		/// <summary>
		/// 添付資料ファイルを登録する
		/// </summary>
		/// <param name="textBox"></param>
		private void RegisterDocFile(TextBox textBox)
		{
			try {
				//--- 資料ファイルの確認
				string commentFilePath = textBox.Text;
				// If a document is already registered, the call is refused when the file exists.
				// If the file is missing, the registration is cleared and the dialog continues.
				if ( commentFilePath != string.Empty ) {
					//--- ファイルの存在チェック
					if ( System.IO.File.Exists( commentFilePath ) ) {
						MessageBox.Show( "添付資料ファイルは登録済みです。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
						return;
					}
					else {
						MessageBox.Show( "添付資料ファイルが既に登録されていますが、その実体が無くなっています。\n現在の登録を解除して、新しい添付資料ファイルを登録します。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
						textBox.Text = string.Empty;	// textBox.TextChanged イベントで、削除ボタンやリンクボタンは
														// 合わせて使用不可にしてくれます。
					}
				}

				OpenFileDialog fileDialog = new OpenFileDialog();
				// Only an existing file in an existing folder can be chosen.
				fileDialog.CheckFileExists = true;
				fileDialog.CheckPathExists = true;
				
				fileDialog.Filter = "すべてのファイル (*.*)|*.*";
				fileDialog.Title = "添付資料ファイルを登録する";
				if ( DialogResult.OK != fileDialog.ShowDialog( this ) ) {
					return;
				}
				
				string fullPath = fileDialog.FileName;
				string fileName = System.IO.Path.GetFileName( fullPath );
				string selectedFolder = System.IO.Path.GetDirectoryName( fullPath );
				// The target folder is read from the data-folder configuration on every call.
				string docFolder = DataFoldersConfig.Load().DocumentFolderPath;
				// Plain string comparison, so any difference in spelling counts as another folder
				// and leads to the copy prompt.
				if ( 0 != selectedFolder.CompareTo( docFolder ) ) {
					string deployPath = docFolder + @"\" + fileName;
					bool bExists = ( System.IO.File.Exists( deployPath ) );
                    System.Text.StringBuilder message = new System.Text.StringBuilder();
					message.AppendFormat( "選択したファイル \"{0}\" を、元の場所 \"{1}\" から、規定の添付資料フォルダ \"{2}\" にコピーして、資料として登録します。\n\n", fileName, selectedFolder, docFolder );
					message.Append( "  「はい」... 規定の添付資料フォルダにコピーして登録する\n" );
					message.Append( "  「いいえ」... 元の場所に置いたままで登録する\n" );
					message.Append( "  「キャンセル」... 登録を中止する" );
					if ( true == bExists ) {
						message.Append( "\n\n" );
						message.Append( "規定の添付資料フォルダには、既に同じ名前のファイルが存在します。\n" );
						message.Append( "「はい」を選ぶと、上書きします。" );
					}
					MessageBoxIcon stopLevel = ( bExists ? MessageBoxIcon.Warning : MessageBoxIcon.Information );
					// When a file with the same name exists, Cancel is the default button, so
					// Enter does not overwrite it.
					MessageBoxDefaultButton defaultButton = ( bExists ? MessageBoxDefaultButton.Button3 : MessageBoxDefaultButton.Button1 );
					DialogResult dialogResult = MessageBox.Show( message.ToString(), Application.ProductName, MessageBoxButtons.YesNoCancel, stopLevel, defaultButton );
					if ( DialogResult.Yes == dialogResult ) {
						// Yes copies with overwrite and registers the copy's path. No registers
						// the original path. Cancel leaves the box unchanged.
						System.IO.File.Copy( fullPath, deployPath, true );
						fullPath = deployPath;
					}
					if ( DialogResult.Cancel != dialogResult ) {
						textBox.Text = fullPath;
					}
				}
				else {
                    System.Text.StringBuilder message = new System.Text.StringBuilder();
					message.AppendFormat( "選択したファイル \"{0}\" を資料として登録します。\n", fileName );
					// A file already in the document folder is registered in place after OK.
					if ( DialogResult.Cancel != MessageBox.Show( message.ToString(), Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1 ) ) {
						textBox.Text = fullPath;
					}
				}
			}
			catch ( System.Exception ex ) {
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 添付資料ファイル登録解除
		/// </summary>
		/// <param name="textBox"></param>
		private void UnregisterDocFile(TextBox textBox)
		{
			try {
				string docPath = textBox.Text;
				// An empty path means there is nothing to unregister.
				if ( docPath == string.Empty ) {
					MessageBox.Show( "添付資料ファイルが登録されていません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				
				// A missing file is cleared without asking.
				if ( !System.IO.File.Exists( docPath ) ) {
					MessageBox.Show( "登録されている添付資料ファイルは、その実体が無くなっています。\n削除されたか、移動されたものと思われます。\n\n登録を解除します。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information );
					textBox.Text = string.Empty;
					return;
				}

                System.Text.StringBuilder message = new System.Text.StringBuilder();
				message.AppendFormat( "添付資料ファイル \"{0}\" の登録を解除します。\n", docPath );
				message.Append( "ただし、添付資料ファイルの実体は削除せずに、元の場所に残します。\n\n" );
				message.Append( "  「はい」... 実体は削除せずに残す\n" );
				message.Append( "  「いいえ」... 実体も同時に削除する\n" );
				message.Append( "  「キャンセル」... 登録解除を中止する" );
				DialogResult dialogResult = MessageBox.Show( message.ToString(), Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1 );
				// Yes and No both clear the registration. Only No also deletes the file, after the
				// path has been cleared.
				if ( DialogResult.Cancel != dialogResult ) {
					textBox.Text = string.Empty;
				}
				if ( DialogResult.No == dialogResult ) {
					System.IO.File.Delete( docPath );
				}
			}
			catch ( System.Exception ex ) {
				ErrorManager.ShowExceptionMessage( ex );
			}
		}
		
		/// <summary>
		/// 添付資料ファイル参照
		/// </summary>
		/// <param name="textBox"></param>
		private void OpenDocFile(TextBox textBox)
		{
			try {
				//--- 資料ファイルを開く
				string commentFilePath = textBox.Text;
				if ( commentFilePath == string.Empty ) {
					MessageBox.Show( "添付資料ファイルが登録されていません。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				// A missing file is reported, but the registration is kept, so the user can
				// restore the file or unregister it.
				if ( !System.IO.File.Exists( commentFilePath ) ) {
					MessageBox.Show( "登録されている添付資料ファイルが存在しません。\n移動されたか、削除されたものと思われます。\n\n登録を解除するか、または、添付資料ファイルを手作業で復活させてください。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				
				// The path is handed to Process.Start so the system opens it.
				System.Diagnostics.Process.Start( commentFilePath );
		   }
			catch ( System.Exception ex ) {
				ErrorManager.ShowExceptionMessage( ex );
			}
		}

		/// <summary>
		/// 受注データを表示する間は、表示したテキストをデータに書き戻さないようにする
		/// (Mono のバインドは表示による変更でも値を書き戻し、変更のない受注を変更ありにするため、.NET と同じくする)
		/// </summary>
		private void SuppressWriteBackOnDisplay()
		{
			// The configured update mode is captured separately for each binding on the order row.
			foreach ( Binding binding in bindingSourceTRN_ORDER.CurrencyManager.Bindings ) {
				DataSourceUpdateMode mode = binding.DataSourceUpdateMode;
				binding.FormattingEnabled = true;		// Mono はコンストラクタの formattingEnabled を捨てる
				// Format fires when a data value is pushed to the control. Setting Never at that
				// moment stops the displayed text from writing back.
				binding.Format += delegate { binding.DataSourceUpdateMode = DataSourceUpdateMode.Never; };
				// BindingComplete restores the captured mode, so later typing writes back as
				// configured. Each call of this method adds another pair of handlers;
				// Estimate_Load calls it once.
				binding.BindingComplete += delegate { binding.DataSourceUpdateMode = mode; };
			}
		}
		#endregion

		#region Data Members

		/// <summary>
		/// 親
		/// </summary>
		private FormOrderList m_parent;

		/// <summary>
		/// 木拾い木材オブジェクト
		/// </summary>
		private UserCtrlWood m_wood;

		/// <summary>
		/// 製品木拾いオブジェクト
		/// </summary>
		private UserCtrlResale m_resale;
		
		/// <summary>
		/// 金物木拾いオブジェクト
		/// </summary>
		private UserCtrlMetal m_metal;
		
		/// <summary>
		/// その他経費オブジェクト
		/// </summary>
		private UserCtrlEtc m_etc;

		/// <summary>
		/// 見積書作成オブジェクト
		/// </summary>
		private UserCtrlEstim m_estim;

		/// <summary>
		/// タイトルに付加する接頭辞
		/// </summary>
		private string m_titlePrefix;

		/// <summary>
		/// 閉じるのを止められるかどうかの、一時的な要請変数
		/// </summary>
		private bool m_bCanClose = false;

		/// <summary>
		/// 注文番号。新規モード時は NewMode_OrderNo。
		/// </summary>
		private int m_orderNo = NewMode_OrderNo;

		/// <summary>
		/// コピー新規モード時のコピー元注文の注文番号
		/// </summary>
		private int m_copySrcOrderNo = int.MinValue;

		#endregion

		#endregion

		#region Dispose

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing, the components container is disposed; it owns the binding sources
			// and error provider created with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEstimate));
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageOrderInfo = new System.Windows.Forms.TabPage();
			this.groupBoxDocs = new System.Windows.Forms.GroupBox();
			this.labelDoc3 = new System.Windows.Forms.Label();
			this.labelDoc2 = new System.Windows.Forms.Label();
			this.labelDoc1 = new System.Windows.Forms.Label();
			this.buttonOpenDoc3 = new System.Windows.Forms.Button();
			this.buttonOpenDoc2 = new System.Windows.Forms.Button();
			this.buttonOpenDoc1 = new System.Windows.Forms.Button();
			this.buttonSetDoc3 = new System.Windows.Forms.Button();
			this.buttonSetDoc2 = new System.Windows.Forms.Button();
			this.buttonSetDoc1 = new System.Windows.Forms.Button();
			this.textBoxDoc3 = new System.Windows.Forms.TextBox();
			this.bindingSourceTRN_ORDER = new System.Windows.Forms.BindingSource( this.components );
			this.valvirenDS = new VALVIREN.valvirenDataSet();
			this.textBoxDoc2 = new System.Windows.Forms.TextBox();
			this.textBoxDoc1 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxWoodCost = new System.Windows.Forms.TextBox();
			this.label76 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.textBoxMetalCost = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxSubtotal1 = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBoxOriginalVolumeTotal = new System.Windows.Forms.TextBox();
			this.label67 = new System.Windows.Forms.Label();
			this.textBoxFinishAreaTotal = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.textBoxBrandName = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxDeliveryPlace = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBoxCustomerName = new System.Windows.Forms.TextBox();
			this.textBoxEnforcementTrader = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.textBoxEnforcementPlace = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxConstructionName = new System.Windows.Forms.TextBox();
			this.textBoxConstructionNo = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.groupBoxCost = new System.Windows.Forms.GroupBox();
			this.textBoxAssemblingCost = new System.Windows.Forms.TextBox();
			this.textBoxConstructionCost = new System.Windows.Forms.TextBox();
			this.textBoxScaffoldCost = new System.Windows.Forms.TextBox();
			this.textBoxFare = new System.Windows.Forms.TextBox();
			this.textBoxPaintingCost = new System.Windows.Forms.TextBox();
			this.textBoxDryingCost = new System.Windows.Forms.TextBox();
			this.textBoxCYInjectionCost = new System.Windows.Forms.TextBox();
			this.textBoxBMInjectionCost = new System.Windows.Forms.TextBox();
			this.textBoxSanderCost = new System.Windows.Forms.TextBox();
			this.textBoxPlanerCost = new System.Windows.Forms.TextBox();
			this.textBoxCarpenterCost = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.checkBoxPaintingNecessity = new System.Windows.Forms.CheckBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label89 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.checkBoxWorkStandNecessity = new System.Windows.Forms.CheckBox();
			this.label87 = new System.Windows.Forms.Label();
			this.textBoxSculptureOrPanelPrice = new System.Windows.Forms.TextBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label85 = new System.Windows.Forms.Label();
			this.textBoxOtherEtcPrice = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label83 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.checkBoxDrynessNecessity = new System.Windows.Forms.CheckBox();
			this.label80 = new System.Windows.Forms.Label();
			this.checkBoxPlanerNecessity = new System.Windows.Forms.CheckBox();
			this.label79 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.checkBoxCyInjectionNecessity = new System.Windows.Forms.CheckBox();
			this.label41 = new System.Windows.Forms.Label();
			this.textBoxWorkStandLength = new System.Windows.Forms.TextBox();
			this.label43 = new System.Windows.Forms.Label();
			this.checkBoxBMInjectionNecessity = new System.Windows.Forms.CheckBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.textBoxWorkStandCount = new System.Windows.Forms.TextBox();
			this.label45 = new System.Windows.Forms.Label();
			this.textBoxRoofEtcPrice = new System.Windows.Forms.TextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.textBoxKumitateKousuu = new System.Windows.Forms.TextBox();
			this.textBoxHeavyEquipmentPrice = new System.Windows.Forms.TextBox();
			this.label63 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.textBoxProcessManHour = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.textBoxEnforceManHour = new System.Windows.Forms.TextBox();
			this.label39 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxUnitAssemblyCost = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBoxUnitEnforcement = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxUnitWorkStand = new System.Windows.Forms.TextBox();
			this.label62 = new System.Windows.Forms.Label();
			this.textBoxUnitFeetCopperBoard = new System.Windows.Forms.TextBox();
			this.textBoxUnitHotel = new System.Windows.Forms.TextBox();
			this.label61 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxUnitFare = new System.Windows.Forms.TextBox();
			this.textBoxUnitPainting = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.textBoxUnitDryness = new System.Windows.Forms.TextBox();
			this.textBoxUnitCYInjection = new System.Windows.Forms.TextBox();
			this.textBoxUnitBMInjection = new System.Windows.Forms.TextBox();
			this.textBoxUnitSander = new System.Windows.Forms.TextBox();
			this.textBoxUnitPlaner = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.textBoxUnitCarpenterProcess = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBoxCostRate = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.textBoxRateMarketPrice = new System.Windows.Forms.TextBox();
			this.label65 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxRateConsumptionTax = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxTotal = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label92 = new System.Windows.Forms.Label();
			this.textBoxSubtotal2 = new System.Windows.Forms.TextBox();
			this.label91 = new System.Windows.Forms.Label();
			this.tabPageWood = new System.Windows.Forms.TabPage();
			this.tabPageResale = new System.Windows.Forms.TabPage();
			this.tabPageMetal = new System.Windows.Forms.TabPage();
			this.tabPageEtc = new System.Windows.Forms.TabPage();
			this.tabPageEstim = new System.Windows.Forms.TabPage();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.textBoxOrderNo = new System.Windows.Forms.TextBox();
			this.textBoxBrandNameRO = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.textBoxOrderCode = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxCustomerNameRO = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.textBoxConstructionNameRO = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.errorProvider = new System.Windows.Forms.ErrorProvider( this.components );
			this.TRN_ORDERTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.TRN_ORDERTableAdapter();
			this.MST_RATETableAdapter = new VALVIREN.valvirenDataSetTableAdapters.MST_RATETableAdapter();
			this.MST_UNITTableAdapter = new VALVIREN.valvirenDataSetTableAdapters.MST_UNITTableAdapter();
			this.bindingSourceMST_RATE = new System.Windows.Forms.BindingSource( this.components );
			this.bindingSourceMST_UNIT = new System.Windows.Forms.BindingSource( this.components );
			this.buttonDeleteDoc1 = new System.Windows.Forms.Button();
			this.buttonDeleteDoc2 = new System.Windows.Forms.Button();
			this.buttonDeleteDoc3 = new System.Windows.Forms.Button();
			this.tabControl.SuspendLayout();
			this.tabPageOrderInfo.SuspendLayout();
			this.groupBoxDocs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ORDER)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBoxCost.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMST_RATE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMST_UNIT)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageOrderInfo);
			this.tabControl.Controls.Add(this.tabPageWood);
			this.tabControl.Controls.Add(this.tabPageResale);
			this.tabControl.Controls.Add(this.tabPageMetal);
			this.tabControl.Controls.Add(this.tabPageEtc);
			this.tabControl.Controls.Add(this.tabPageEstim);
			this.tabControl.Location = new System.Drawing.Point(12, 52);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(922, 605);
			this.tabControl.TabIndex = 1;
			// 
			// tabPageOrderInfo
			// 
			this.tabPageOrderInfo.Controls.Add(this.groupBoxDocs);
			this.tabPageOrderInfo.Controls.Add(this.groupBox2);
			this.tabPageOrderInfo.Controls.Add(this.label7);
			this.tabPageOrderInfo.Controls.Add(this.textBoxSubtotal1);
			this.tabPageOrderInfo.Controls.Add(this.groupBox3);
			this.tabPageOrderInfo.Controls.Add(this.label48);
			this.tabPageOrderInfo.Controls.Add(this.groupBox5);
			this.tabPageOrderInfo.Controls.Add(this.groupBoxCost);
			this.tabPageOrderInfo.Controls.Add(this.groupBox4);
			this.tabPageOrderInfo.Controls.Add(this.groupBox1);
			this.tabPageOrderInfo.Controls.Add(this.textBoxTotal);
			this.tabPageOrderInfo.Controls.Add(this.label9);
			this.tabPageOrderInfo.Controls.Add(this.label90);
			this.tabPageOrderInfo.Controls.Add(this.label8);
			this.tabPageOrderInfo.Controls.Add(this.label92);
			this.tabPageOrderInfo.Controls.Add(this.textBoxSubtotal2);
			this.tabPageOrderInfo.Controls.Add(this.label91);
			this.tabPageOrderInfo.Location = new System.Drawing.Point(4, 22);
			this.tabPageOrderInfo.Name = "tabPageOrderInfo";
			this.tabPageOrderInfo.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOrderInfo.Size = new System.Drawing.Size(914, 579);
			this.tabPageOrderInfo.TabIndex = 0;
			this.tabPageOrderInfo.Text = "契約概要";
			this.tabPageOrderInfo.UseVisualStyleBackColor = true;
			// 
			// groupBoxDocs
			// 
			this.groupBoxDocs.Controls.Add(this.labelDoc3);
			this.groupBoxDocs.Controls.Add(this.labelDoc2);
			this.groupBoxDocs.Controls.Add(this.labelDoc1);
			this.groupBoxDocs.Controls.Add(this.buttonOpenDoc3);
			this.groupBoxDocs.Controls.Add(this.buttonOpenDoc2);
			this.groupBoxDocs.Controls.Add(this.buttonOpenDoc1);
			this.groupBoxDocs.Controls.Add(this.buttonDeleteDoc3);
			this.groupBoxDocs.Controls.Add(this.buttonSetDoc3);
			this.groupBoxDocs.Controls.Add(this.buttonDeleteDoc2);
			this.groupBoxDocs.Controls.Add(this.buttonSetDoc2);
			this.groupBoxDocs.Controls.Add(this.buttonDeleteDoc1);
			this.groupBoxDocs.Controls.Add(this.buttonSetDoc1);
			this.groupBoxDocs.Controls.Add(this.textBoxDoc3);
			this.groupBoxDocs.Controls.Add(this.textBoxDoc2);
			this.groupBoxDocs.Controls.Add(this.textBoxDoc1);
			this.groupBoxDocs.Location = new System.Drawing.Point(6, 276);
			this.groupBoxDocs.Name = "groupBoxDocs";
			this.groupBoxDocs.Size = new System.Drawing.Size(341, 188);
			this.groupBoxDocs.TabIndex = 1;
			this.groupBoxDocs.TabStop = false;
			this.groupBoxDocs.Text = "添付資料";
			// 
			// labelDoc3
			// 
			this.labelDoc3.AutoSize = true;
			this.labelDoc3.Location = new System.Drawing.Point( 13, 129 );
			this.labelDoc3.Name = "labelDoc3";
			this.labelDoc3.Size = new System.Drawing.Size( 39, 12 );
			this.labelDoc3.TabIndex = 10;
			this.labelDoc3.Text = "資料 3";
			// 
			// labelDoc2
			// 
			this.labelDoc2.AutoSize = true;
			this.labelDoc2.Location = new System.Drawing.Point( 13, 75 );
			this.labelDoc2.Name = "labelDoc2";
			this.labelDoc2.Size = new System.Drawing.Size( 39, 12 );
			this.labelDoc2.TabIndex = 5;
			this.labelDoc2.Text = "資料 2";
			// 
			// labelDoc1
			// 
			this.labelDoc1.AutoSize = true;
			this.labelDoc1.Location = new System.Drawing.Point( 13, 21 );
			this.labelDoc1.Name = "labelDoc1";
			this.labelDoc1.Size = new System.Drawing.Size( 39, 12 );
			this.labelDoc1.TabIndex = 0;
			this.labelDoc1.Text = "資料 1";
			// 
			// buttonOpenDoc3
			// 
			this.buttonOpenDoc3.Enabled = false;
			this.buttonOpenDoc3.Location = new System.Drawing.Point( 245, 151 );
			this.buttonOpenDoc3.Name = "buttonOpenDoc3";
			this.buttonOpenDoc3.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOpenDoc3.TabIndex = 14;
			this.buttonOpenDoc3.Text = "参照・編集";
			this.buttonOpenDoc3.UseVisualStyleBackColor = true;
			this.buttonOpenDoc3.Click += new System.EventHandler( this.buttonOpenDoc3_Click );
			// 
			// buttonOpenDoc2
			// 
			this.buttonOpenDoc2.Enabled = false;
			this.buttonOpenDoc2.Location = new System.Drawing.Point( 245, 96 );
			this.buttonOpenDoc2.Name = "buttonOpenDoc2";
			this.buttonOpenDoc2.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOpenDoc2.TabIndex = 9;
			this.buttonOpenDoc2.Text = "参照・編集";
			this.buttonOpenDoc2.UseVisualStyleBackColor = true;
			this.buttonOpenDoc2.Click += new System.EventHandler( this.buttonOpenDoc2_Click );
			// 
			// buttonOpenDoc1
			// 
			this.buttonOpenDoc1.Enabled = false;
			this.buttonOpenDoc1.Location = new System.Drawing.Point( 245, 43 );
			this.buttonOpenDoc1.Name = "buttonOpenDoc1";
			this.buttonOpenDoc1.Size = new System.Drawing.Size( 75, 23 );
			this.buttonOpenDoc1.TabIndex = 4;
			this.buttonOpenDoc1.Text = "参照・編集";
			this.buttonOpenDoc1.UseVisualStyleBackColor = true;
			this.buttonOpenDoc1.Click += new System.EventHandler( this.buttonOpenDoc1_Click );
			// 
			// buttonSetDoc3
			// 
			this.buttonSetDoc3.Location = new System.Drawing.Point( 80, 151 );
			this.buttonSetDoc3.Name = "buttonSetDoc3";
			this.buttonSetDoc3.Size = new System.Drawing.Size( 55, 23 );
			this.buttonSetDoc3.TabIndex = 12;
			this.buttonSetDoc3.Text = "登録";
			this.buttonSetDoc3.UseVisualStyleBackColor = true;
			this.buttonSetDoc3.Click += new System.EventHandler( this.buttonSetDoc3_Click );
			// 
			// buttonSetDoc2
			// 
			this.buttonSetDoc2.Location = new System.Drawing.Point( 80, 97 );
			this.buttonSetDoc2.Name = "buttonSetDoc2";
			this.buttonSetDoc2.Size = new System.Drawing.Size( 55, 23 );
			this.buttonSetDoc2.TabIndex = 7;
			this.buttonSetDoc2.Text = "登録";
			this.buttonSetDoc2.UseVisualStyleBackColor = true;
			this.buttonSetDoc2.Click += new System.EventHandler( this.buttonSetDoc2_Click );
			// 
			// buttonSetDoc1
			// 
			this.buttonSetDoc1.Location = new System.Drawing.Point( 80, 43 );
			this.buttonSetDoc1.Name = "buttonSetDoc1";
			this.buttonSetDoc1.Size = new System.Drawing.Size( 55, 23 );
			this.buttonSetDoc1.TabIndex = 2;
			this.buttonSetDoc1.Text = "登録";
			this.buttonSetDoc1.UseVisualStyleBackColor = true;
			this.buttonSetDoc1.Click += new System.EventHandler( this.buttonSetDoc1_Click );
			// 
			// textBoxDoc3
			// 
			this.textBoxDoc3.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "Document3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxDoc3.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxDoc3.Location = new System.Drawing.Point( 80, 126 );
			this.textBoxDoc3.MaxLength = 200;
			this.textBoxDoc3.Name = "textBoxDoc3";
			this.textBoxDoc3.ReadOnly = true;
			this.textBoxDoc3.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxDoc3.TabIndex = 11;
			this.textBoxDoc3.TabStop = false;
			this.textBoxDoc3.TextChanged += new System.EventHandler( this.textBoxDoc3_TextChanged );
			// 
			// bindingSourceTRN_ORDER
			// 
			this.bindingSourceTRN_ORDER.AllowNew = true;
			this.bindingSourceTRN_ORDER.DataMember = "TRN_ORDER";
			this.bindingSourceTRN_ORDER.DataSource = this.valvirenDS;
			// 
			// valvirenDS
			// 
			this.valvirenDS.DataSetName = "valvirenDataSet";
			this.valvirenDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// textBoxDoc2
			// 
			this.textBoxDoc2.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "Document2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxDoc2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxDoc2.Location = new System.Drawing.Point( 80, 72 );
			this.textBoxDoc2.MaxLength = 200;
			this.textBoxDoc2.Name = "textBoxDoc2";
			this.textBoxDoc2.ReadOnly = true;
			this.textBoxDoc2.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxDoc2.TabIndex = 6;
			this.textBoxDoc2.TabStop = false;
			this.textBoxDoc2.TextChanged += new System.EventHandler( this.textBoxDoc2_TextChanged );
			// 
			// textBoxDoc1
			// 
			this.textBoxDoc1.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "Document1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxDoc1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxDoc1.Location = new System.Drawing.Point( 80, 18 );
			this.textBoxDoc1.MaxLength = 200;
			this.textBoxDoc1.Name = "textBoxDoc1";
			this.textBoxDoc1.ReadOnly = true;
			this.textBoxDoc1.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxDoc1.TabIndex = 1;
			this.textBoxDoc1.TabStop = false;
			this.textBoxDoc1.TextChanged += new System.EventHandler( this.textBoxDoc1_TextChanged );
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add( this.textBoxWoodCost );
			this.groupBox2.Controls.Add( this.label76 );
			this.groupBox2.Controls.Add( this.label77 );
			this.groupBox2.Controls.Add( this.label75 );
			this.groupBox2.Controls.Add( this.label78 );
			this.groupBox2.Controls.Add( this.textBoxMetalCost );
			this.groupBox2.Location = new System.Drawing.Point( 572, 6 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 329, 76 );
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "材料費";
			// 
			// textBoxWoodCost
			// 
			this.textBoxWoodCost.Location = new System.Drawing.Point( 225, 18 );
			this.textBoxWoodCost.Name = "textBoxWoodCost";
			this.textBoxWoodCost.ReadOnly = true;
			this.textBoxWoodCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxWoodCost.TabIndex = 1;
			this.textBoxWoodCost.TabStop = false;
			this.textBoxWoodCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label76
			// 
			this.label76.AutoSize = true;
			this.label76.Location = new System.Drawing.Point( 301, 21 );
			this.label76.Name = "label76";
			this.label76.Size = new System.Drawing.Size( 17, 12 );
			this.label76.TabIndex = 2;
			this.label76.Text = "円";
			// 
			// label77
			// 
			this.label77.AutoSize = true;
			this.label77.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label77.Location = new System.Drawing.Point( 301, 46 );
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size( 17, 12 );
			this.label77.TabIndex = 5;
			this.label77.Text = "円";
			// 
			// label75
			// 
			this.label75.AutoSize = true;
			this.label75.Location = new System.Drawing.Point( 6, 21 );
			this.label75.Name = "label75";
			this.label75.Size = new System.Drawing.Size( 144, 12 );
			this.label75.TabIndex = 0;
			this.label75.Text = "木材金額 (製品金額を含む)";
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label78.Location = new System.Drawing.Point( 6, 46 );
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size( 53, 12 );
			this.label78.TabIndex = 3;
			this.label78.Text = "金物金額";
			// 
			// textBoxMetalCost
			// 
			this.textBoxMetalCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxMetalCost.Location = new System.Drawing.Point( 225, 43 );
			this.textBoxMetalCost.Name = "textBoxMetalCost";
			this.textBoxMetalCost.ReadOnly = true;
			this.textBoxMetalCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxMetalCost.TabIndex = 4;
			this.textBoxMetalCost.TabStop = false;
			this.textBoxMetalCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ForeColor = System.Drawing.Color.Blue;
			this.label7.Location = new System.Drawing.Point( 588, 518 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 203, 12 );
			this.label7.TabIndex = 11;
			this.label7.Text = "製造経費 (加工+プレ+注入+乾燥+運賃)";
			// 
			// textBoxSubtotal1
			// 
			this.textBoxSubtotal1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxSubtotal1.Location = new System.Drawing.Point( 796, 515 );
			this.textBoxSubtotal1.Name = "textBoxSubtotal1";
			this.textBoxSubtotal1.ReadOnly = true;
			this.textBoxSubtotal1.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxSubtotal1.TabIndex = 12;
			this.textBoxSubtotal1.TabStop = false;
			this.textBoxSubtotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add( this.textBoxOriginalVolumeTotal );
			this.groupBox3.Controls.Add( this.label67 );
			this.groupBox3.Controls.Add( this.textBoxFinishAreaTotal );
			this.groupBox3.Controls.Add( this.label71 );
			this.groupBox3.Controls.Add( this.label70 );
			this.groupBox3.Controls.Add( this.label69 );
			this.groupBox3.Location = new System.Drawing.Point( 353, 6 );
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size( 213, 76 );
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "木材木拾い";
			// 
			// textBoxOriginalVolumeTotal
			// 
			this.textBoxOriginalVolumeTotal.Location = new System.Drawing.Point( 83, 18 );
			this.textBoxOriginalVolumeTotal.Name = "textBoxOriginalVolumeTotal";
			this.textBoxOriginalVolumeTotal.ReadOnly = true;
			this.textBoxOriginalVolumeTotal.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxOriginalVolumeTotal.TabIndex = 1;
			this.textBoxOriginalVolumeTotal.TabStop = false;
			this.textBoxOriginalVolumeTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Location = new System.Drawing.Point( 6, 21 );
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size( 53, 12 );
			this.label67.TabIndex = 0;
			this.label67.Text = "原寸材積";
			// 
			// textBoxFinishAreaTotal
			// 
			this.textBoxFinishAreaTotal.Location = new System.Drawing.Point( 83, 43 );
			this.textBoxFinishAreaTotal.Name = "textBoxFinishAreaTotal";
			this.textBoxFinishAreaTotal.ReadOnly = true;
			this.textBoxFinishAreaTotal.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxFinishAreaTotal.TabIndex = 4;
			this.textBoxFinishAreaTotal.TabStop = false;
			this.textBoxFinishAreaTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Location = new System.Drawing.Point( 6, 46 );
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size( 53, 12 );
			this.label71.TabIndex = 3;
			this.label71.Text = "仕上面積";
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Location = new System.Drawing.Point( 160, 46 );
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size( 20, 12 );
			this.label70.TabIndex = 5;
			this.label70.Text = "m2";
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Location = new System.Drawing.Point( 160, 21 );
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size( 20, 12 );
			this.label69.TabIndex = 2;
			this.label69.Text = "m3";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point( 84, 477 );
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size( 230, 60 );
			this.label48.TabIndex = 2;
			this.label48.Text = "工数は人日単位　（1時間 = 0.125日）\r\n\r\n足場の段数は、1.8m あたり1段\r\n\r\n足場の長さ" +
    "は、建物から50cm離した周囲の長さ";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add( this.label26 );
			this.groupBox5.Controls.Add( this.textBoxBrandName );
			this.groupBox5.Controls.Add( this.label3 );
			this.groupBox5.Controls.Add( this.textBoxDeliveryPlace );
			this.groupBox5.Controls.Add( this.label25 );
			this.groupBox5.Controls.Add( this.textBoxCustomerName );
			this.groupBox5.Controls.Add( this.textBoxEnforcementTrader );
			this.groupBox5.Controls.Add( this.label2 );
			this.groupBox5.Controls.Add( this.label24 );
			this.groupBox5.Controls.Add( this.textBoxEnforcementPlace );
			this.groupBox5.Controls.Add( this.label23 );
			this.groupBox5.Controls.Add( this.textBoxConstructionName );
			this.groupBox5.Controls.Add( this.textBoxConstructionNo );
			this.groupBox5.Controls.Add( this.label22 );
			this.groupBox5.Location = new System.Drawing.Point( 6, 6 );
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size( 341, 264 );
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "契約";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point( 13, 207 );
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size( 53, 12 );
			this.label26.TabIndex = 12;
			this.label26.Text = "納入場所";
			// 
			// textBoxBrandName
			// 
			this.textBoxBrandName.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "BrandName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxBrandName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxBrandName.Location = new System.Drawing.Point( 80, 93 );
			this.textBoxBrandName.MaxLength = 50;
			this.textBoxBrandName.Name = "textBoxBrandName";
			this.textBoxBrandName.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxBrandName.TabIndex = 7;
			this.textBoxBrandName.TextChanged += new System.EventHandler( this.textBoxBrandName_TextChanged );
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 13, 96 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 29, 12 );
			this.label3.TabIndex = 6;
			this.label3.Text = "品名";
			// 
			// textBoxDeliveryPlace
			// 
			this.textBoxDeliveryPlace.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "DeliveryPlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxDeliveryPlace.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxDeliveryPlace.Location = new System.Drawing.Point( 80, 204 );
			this.textBoxDeliveryPlace.MaxLength = 200;
			this.textBoxDeliveryPlace.Multiline = true;
			this.textBoxDeliveryPlace.Name = "textBoxDeliveryPlace";
			this.textBoxDeliveryPlace.Size = new System.Drawing.Size( 240, 43 );
			this.textBoxDeliveryPlace.TabIndex = 13;
			this.textBoxDeliveryPlace.WordWrap = false;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point( 13, 133 );
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size( 53, 12 );
			this.label25.TabIndex = 8;
			this.label25.Text = "施工業者";
			// 
			// textBoxCustomerName
			// 
			this.textBoxCustomerName.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "CustomerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxCustomerName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxCustomerName.Location = new System.Drawing.Point( 80, 18 );
			this.textBoxCustomerName.MaxLength = 50;
			this.textBoxCustomerName.Name = "textBoxCustomerName";
			this.textBoxCustomerName.Size = new System.Drawing.Size( 153, 19 );
			this.textBoxCustomerName.TabIndex = 1;
			this.textBoxCustomerName.TextChanged += new System.EventHandler( this.textBoxCustomerName_TextChanged );
			// 
			// textBoxEnforcementTrader
			// 
			this.textBoxEnforcementTrader.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "EnforcementTrader", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxEnforcementTrader.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxEnforcementTrader.Location = new System.Drawing.Point( 80, 130 );
			this.textBoxEnforcementTrader.MaxLength = 50;
			this.textBoxEnforcementTrader.Name = "textBoxEnforcementTrader";
			this.textBoxEnforcementTrader.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxEnforcementTrader.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 13, 21 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 41, 12 );
			this.label2.TabIndex = 0;
			this.label2.Text = "受注先";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point( 13, 158 );
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size( 53, 12 );
			this.label24.TabIndex = 10;
			this.label24.Text = "施工場所";
			// 
			// textBoxEnforcementPlace
			// 
			this.textBoxEnforcementPlace.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "EnforcementPlace", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxEnforcementPlace.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxEnforcementPlace.Location = new System.Drawing.Point( 80, 155 );
			this.textBoxEnforcementPlace.MaxLength = 200;
			this.textBoxEnforcementPlace.Multiline = true;
			this.textBoxEnforcementPlace.Name = "textBoxEnforcementPlace";
			this.textBoxEnforcementPlace.Size = new System.Drawing.Size( 240, 43 );
			this.textBoxEnforcementPlace.TabIndex = 11;
			this.textBoxEnforcementPlace.WordWrap = false;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point( 13, 71 );
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size( 53, 12 );
			this.label23.TabIndex = 4;
			this.label23.Text = "工事番号";
			// 
			// textBoxConstructionName
			// 
			this.textBoxConstructionName.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "ConstructionName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxConstructionName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.textBoxConstructionName.Location = new System.Drawing.Point( 80, 43 );
			this.textBoxConstructionName.MaxLength = 50;
			this.textBoxConstructionName.Name = "textBoxConstructionName";
			this.textBoxConstructionName.Size = new System.Drawing.Size( 240, 19 );
			this.textBoxConstructionName.TabIndex = 3;
			this.textBoxConstructionName.TextChanged += new System.EventHandler( this.textBoxConstructionName_TextChanged );
			// 
			// textBoxConstructionNo
			// 
			this.textBoxConstructionNo.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "ConstructionNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxConstructionNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxConstructionNo.Location = new System.Drawing.Point( 80, 68 );
			this.textBoxConstructionNo.MaxLength = 50;
			this.textBoxConstructionNo.Name = "textBoxConstructionNo";
			this.textBoxConstructionNo.Size = new System.Drawing.Size( 100, 19 );
			this.textBoxConstructionNo.TabIndex = 5;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point( 13, 46 );
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size( 41, 12 );
			this.label22.TabIndex = 2;
			this.label22.Text = "工事名";
			// 
			// groupBoxCost
			// 
			this.groupBoxCost.Controls.Add( this.textBoxAssemblingCost );
			this.groupBoxCost.Controls.Add( this.textBoxConstructionCost );
			this.groupBoxCost.Controls.Add( this.textBoxScaffoldCost );
			this.groupBoxCost.Controls.Add( this.textBoxFare );
			this.groupBoxCost.Controls.Add( this.textBoxPaintingCost );
			this.groupBoxCost.Controls.Add( this.textBoxDryingCost );
			this.groupBoxCost.Controls.Add( this.textBoxCYInjectionCost );
			this.groupBoxCost.Controls.Add( this.textBoxBMInjectionCost );
			this.groupBoxCost.Controls.Add( this.textBoxSanderCost );
			this.groupBoxCost.Controls.Add( this.textBoxPlanerCost );
			this.groupBoxCost.Controls.Add( this.textBoxCarpenterCost );
			this.groupBoxCost.Controls.Add( this.label30 );
			this.groupBoxCost.Controls.Add( this.checkBoxPaintingNecessity );
			this.groupBoxCost.Controls.Add( this.label31 );
			this.groupBoxCost.Controls.Add( this.label89 );
			this.groupBoxCost.Controls.Add( this.label88 );
			this.groupBoxCost.Controls.Add( this.checkBoxWorkStandNecessity );
			this.groupBoxCost.Controls.Add( this.label87 );
			this.groupBoxCost.Controls.Add( this.textBoxSculptureOrPanelPrice );
			this.groupBoxCost.Controls.Add( this.label86 );
			this.groupBoxCost.Controls.Add( this.label85 );
			this.groupBoxCost.Controls.Add( this.textBoxOtherEtcPrice );
			this.groupBoxCost.Controls.Add( this.label84 );
			this.groupBoxCost.Controls.Add( this.label33 );
			this.groupBoxCost.Controls.Add( this.label83 );
			this.groupBoxCost.Controls.Add( this.label40 );
			this.groupBoxCost.Controls.Add( this.label82 );
			this.groupBoxCost.Controls.Add( this.label81 );
			this.groupBoxCost.Controls.Add( this.checkBoxDrynessNecessity );
			this.groupBoxCost.Controls.Add( this.label80 );
			this.groupBoxCost.Controls.Add( this.checkBoxPlanerNecessity );
			this.groupBoxCost.Controls.Add( this.label79 );
			this.groupBoxCost.Controls.Add( this.label38 );
			this.groupBoxCost.Controls.Add( this.checkBoxCyInjectionNecessity );
			this.groupBoxCost.Controls.Add( this.label41 );
			this.groupBoxCost.Controls.Add( this.textBoxWorkStandLength );
			this.groupBoxCost.Controls.Add( this.label43 );
			this.groupBoxCost.Controls.Add( this.checkBoxBMInjectionNecessity );
			this.groupBoxCost.Controls.Add( this.label32 );
			this.groupBoxCost.Controls.Add( this.label49 );
			this.groupBoxCost.Controls.Add( this.label35 );
			this.groupBoxCost.Controls.Add( this.label68 );
			this.groupBoxCost.Controls.Add( this.textBoxWorkStandCount );
			this.groupBoxCost.Controls.Add( this.label45 );
			this.groupBoxCost.Controls.Add( this.textBoxRoofEtcPrice );
			this.groupBoxCost.Controls.Add( this.label46 );
			this.groupBoxCost.Controls.Add( this.label42 );
			this.groupBoxCost.Controls.Add( this.textBoxKumitateKousuu );
			this.groupBoxCost.Controls.Add( this.textBoxHeavyEquipmentPrice );
			this.groupBoxCost.Controls.Add( this.label63 );
			this.groupBoxCost.Controls.Add( this.label44 );
			this.groupBoxCost.Controls.Add( this.textBoxProcessManHour );
			this.groupBoxCost.Controls.Add( this.label74 );
			this.groupBoxCost.Controls.Add( this.label73 );
			this.groupBoxCost.Controls.Add( this.label72 );
			this.groupBoxCost.Controls.Add( this.label34 );
			this.groupBoxCost.Controls.Add( this.textBoxEnforceManHour );
			this.groupBoxCost.Controls.Add( this.label39 );
			this.groupBoxCost.Location = new System.Drawing.Point( 571, 88 );
			this.groupBoxCost.Name = "groupBoxCost";
			this.groupBoxCost.Size = new System.Drawing.Size( 330, 396 );
			this.groupBoxCost.TabIndex = 7;
			this.groupBoxCost.TabStop = false;
			this.groupBoxCost.Text = "経費";
			// 
			// textBoxAssemblingCost
			// 
			this.textBoxAssemblingCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxAssemblingCost.Location = new System.Drawing.Point( 225, 267 );
			this.textBoxAssemblingCost.Name = "textBoxAssemblingCost";
			this.textBoxAssemblingCost.ReadOnly = true;
			this.textBoxAssemblingCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxAssemblingCost.TabIndex = 51;
			this.textBoxAssemblingCost.TabStop = false;
			this.textBoxAssemblingCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxConstructionCost
			// 
			this.textBoxConstructionCost.Location = new System.Drawing.Point( 225, 242 );
			this.textBoxConstructionCost.Name = "textBoxConstructionCost";
			this.textBoxConstructionCost.ReadOnly = true;
			this.textBoxConstructionCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxConstructionCost.TabIndex = 45;
			this.textBoxConstructionCost.TabStop = false;
			this.textBoxConstructionCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxScaffoldCost
			// 
			this.textBoxScaffoldCost.Location = new System.Drawing.Point( 225, 217 );
			this.textBoxScaffoldCost.Name = "textBoxScaffoldCost";
			this.textBoxScaffoldCost.ReadOnly = true;
			this.textBoxScaffoldCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxScaffoldCost.TabIndex = 39;
			this.textBoxScaffoldCost.TabStop = false;
			this.textBoxScaffoldCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxFare
			// 
			this.textBoxFare.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxFare.Location = new System.Drawing.Point( 225, 192 );
			this.textBoxFare.Name = "textBoxFare";
			this.textBoxFare.ReadOnly = true;
			this.textBoxFare.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxFare.TabIndex = 31;
			this.textBoxFare.TabStop = false;
			this.textBoxFare.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxPaintingCost
			// 
			this.textBoxPaintingCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxPaintingCost.Location = new System.Drawing.Point( 225, 167 );
			this.textBoxPaintingCost.Name = "textBoxPaintingCost";
			this.textBoxPaintingCost.ReadOnly = true;
			this.textBoxPaintingCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxPaintingCost.TabIndex = 28;
			this.textBoxPaintingCost.TabStop = false;
			this.textBoxPaintingCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxDryingCost
			// 
			this.textBoxDryingCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxDryingCost.Location = new System.Drawing.Point( 225, 142 );
			this.textBoxDryingCost.Name = "textBoxDryingCost";
			this.textBoxDryingCost.ReadOnly = true;
			this.textBoxDryingCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxDryingCost.TabIndex = 25;
			this.textBoxDryingCost.TabStop = false;
			this.textBoxDryingCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxCYInjectionCost
			// 
			this.textBoxCYInjectionCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCYInjectionCost.Location = new System.Drawing.Point( 225, 117 );
			this.textBoxCYInjectionCost.Name = "textBoxCYInjectionCost";
			this.textBoxCYInjectionCost.ReadOnly = true;
			this.textBoxCYInjectionCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxCYInjectionCost.TabIndex = 22;
			this.textBoxCYInjectionCost.TabStop = false;
			this.textBoxCYInjectionCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxBMInjectionCost
			// 
			this.textBoxBMInjectionCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxBMInjectionCost.Location = new System.Drawing.Point( 225, 92 );
			this.textBoxBMInjectionCost.Name = "textBoxBMInjectionCost";
			this.textBoxBMInjectionCost.ReadOnly = true;
			this.textBoxBMInjectionCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxBMInjectionCost.TabIndex = 19;
			this.textBoxBMInjectionCost.TabStop = false;
			this.textBoxBMInjectionCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxSanderCost
			// 
			this.textBoxSanderCost.Location = new System.Drawing.Point( 225, 67 );
			this.textBoxSanderCost.Name = "textBoxSanderCost";
			this.textBoxSanderCost.ReadOnly = true;
			this.textBoxSanderCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxSanderCost.TabIndex = 16;
			this.textBoxSanderCost.TabStop = false;
			this.textBoxSanderCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxPlanerCost
			// 
			this.textBoxPlanerCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxPlanerCost.Location = new System.Drawing.Point( 225, 43 );
			this.textBoxPlanerCost.Name = "textBoxPlanerCost";
			this.textBoxPlanerCost.ReadOnly = true;
			this.textBoxPlanerCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxPlanerCost.TabIndex = 13;
			this.textBoxPlanerCost.TabStop = false;
			this.textBoxPlanerCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBoxCarpenterCost
			// 
			this.textBoxCarpenterCost.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxCarpenterCost.Location = new System.Drawing.Point( 225, 18 );
			this.textBoxCarpenterCost.Name = "textBoxCarpenterCost";
			this.textBoxCarpenterCost.ReadOnly = true;
			this.textBoxCarpenterCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxCarpenterCost.TabIndex = 10;
			this.textBoxCarpenterCost.TabStop = false;
			this.textBoxCarpenterCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point( 6, 345 );
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size( 113, 12 );
			this.label30.TabIndex = 59;
			this.label30.Text = "彫刻費・表示パネル費";
			// 
			// checkBoxPaintingNecessity
			// 
			this.checkBoxPaintingNecessity.AutoSize = true;
			this.checkBoxPaintingNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "PaintingNecessity", true ) );
			this.checkBoxPaintingNecessity.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.checkBoxPaintingNecessity.Location = new System.Drawing.Point( 8, 170 );
			this.checkBoxPaintingNecessity.Name = "checkBoxPaintingNecessity";
			this.checkBoxPaintingNecessity.Size = new System.Drawing.Size( 60, 16 );
			this.checkBoxPaintingNecessity.TabIndex = 27;
			this.checkBoxPaintingNecessity.Text = "塗装費";
			this.checkBoxPaintingNecessity.UseVisualStyleBackColor = true;
			this.checkBoxPaintingNecessity.CheckedChanged += new System.EventHandler( this.checkBoxPaintingNecessity_CheckedChanged );
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point( 6, 370 );
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size( 60, 12 );
			this.label31.TabIndex = 62;
			this.label31.Text = "その他費用";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label89.Location = new System.Drawing.Point( 301, 270 );
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size( 17, 12 );
			this.label89.TabIndex = 52;
			this.label89.Text = "円";
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point( 301, 245 );
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size( 17, 12 );
			this.label88.TabIndex = 46;
			this.label88.Text = "円";
			// 
			// checkBoxWorkStandNecessity
			// 
			this.checkBoxWorkStandNecessity.AutoSize = true;
			this.checkBoxWorkStandNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "WorkStandNecessity", true ) );
			this.checkBoxWorkStandNecessity.Location = new System.Drawing.Point( 8, 219 );
			this.checkBoxWorkStandNecessity.Name = "checkBoxWorkStandNecessity";
			this.checkBoxWorkStandNecessity.Size = new System.Drawing.Size( 60, 16 );
			this.checkBoxWorkStandNecessity.TabIndex = 33;
			this.checkBoxWorkStandNecessity.Text = "足場代";
			this.checkBoxWorkStandNecessity.UseVisualStyleBackColor = true;
			this.checkBoxWorkStandNecessity.CheckedChanged += new System.EventHandler( this.checkBoxWorkStandNecessity_CheckedChanged );
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Location = new System.Drawing.Point( 301, 220 );
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size( 17, 12 );
			this.label87.TabIndex = 40;
			this.label87.Text = "円";
			// 
			// textBoxSculptureOrPanelPrice
			// 
			this.textBoxSculptureOrPanelPrice.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "SculptureOrPanelPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxSculptureOrPanelPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxSculptureOrPanelPrice.Location = new System.Drawing.Point( 225, 342 );
			this.textBoxSculptureOrPanelPrice.MaxLength = 10;
			this.textBoxSculptureOrPanelPrice.Name = "textBoxSculptureOrPanelPrice";
			this.textBoxSculptureOrPanelPrice.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxSculptureOrPanelPrice.TabIndex = 60;
			this.textBoxSculptureOrPanelPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSculptureOrPanelPrice.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxSculptureOrPanelPrice.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxSculptureOrPanelPrice.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxPrice_Validating );
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.ForeColor = System.Drawing.Color.Blue;
			this.label86.Location = new System.Drawing.Point( 301, 195 );
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size( 17, 12 );
			this.label86.TabIndex = 32;
			this.label86.Text = "円";
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label85.Location = new System.Drawing.Point( 301, 170 );
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size( 17, 12 );
			this.label85.TabIndex = 29;
			this.label85.Text = "円";
			// 
			// textBoxOtherEtcPrice
			// 
			this.textBoxOtherEtcPrice.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "OtherEtcPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxOtherEtcPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxOtherEtcPrice.Location = new System.Drawing.Point( 225, 367 );
			this.textBoxOtherEtcPrice.MaxLength = 10;
			this.textBoxOtherEtcPrice.Name = "textBoxOtherEtcPrice";
			this.textBoxOtherEtcPrice.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxOtherEtcPrice.TabIndex = 63;
			this.textBoxOtherEtcPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxOtherEtcPrice.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxOtherEtcPrice.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxOtherEtcPrice.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxPrice_Validating );
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.ForeColor = System.Drawing.Color.Blue;
			this.label84.Location = new System.Drawing.Point( 301, 145 );
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size( 17, 12 );
			this.label84.TabIndex = 26;
			this.label84.Text = "円";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point( 6, 295 );
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size( 41, 12 );
			this.label33.TabIndex = 53;
			this.label33.Text = "重機代";
			// 
			// label83
			// 
			this.label83.AutoSize = true;
			this.label83.ForeColor = System.Drawing.Color.Blue;
			this.label83.Location = new System.Drawing.Point( 301, 120 );
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size( 17, 12 );
			this.label83.TabIndex = 23;
			this.label83.Text = "円";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point( 301, 370 );
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size( 17, 12 );
			this.label40.TabIndex = 64;
			this.label40.Text = "円";
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.ForeColor = System.Drawing.Color.Blue;
			this.label82.Location = new System.Drawing.Point( 301, 95 );
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size( 17, 12 );
			this.label82.TabIndex = 20;
			this.label82.Text = "円";
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label81.Location = new System.Drawing.Point( 301, 70 );
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size( 17, 12 );
			this.label81.TabIndex = 17;
			this.label81.Text = "円";
			// 
			// checkBoxDrynessNecessity
			// 
			this.checkBoxDrynessNecessity.AutoSize = true;
			this.checkBoxDrynessNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "DrynessNecessity", true ) );
			this.checkBoxDrynessNecessity.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxDrynessNecessity.Location = new System.Drawing.Point( 8, 144 );
			this.checkBoxDrynessNecessity.Name = "checkBoxDrynessNecessity";
			this.checkBoxDrynessNecessity.Size = new System.Drawing.Size( 60, 16 );
			this.checkBoxDrynessNecessity.TabIndex = 24;
			this.checkBoxDrynessNecessity.Text = "乾燥費";
			this.checkBoxDrynessNecessity.UseVisualStyleBackColor = true;
			this.checkBoxDrynessNecessity.CheckedChanged += new System.EventHandler( this.checkBoxDrynessNecessity_CheckedChanged );
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.ForeColor = System.Drawing.Color.Blue;
			this.label80.Location = new System.Drawing.Point( 301, 46 );
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size( 17, 12 );
			this.label80.TabIndex = 14;
			this.label80.Text = "円";
			// 
			// checkBoxPlanerNecessity
			// 
			this.checkBoxPlanerNecessity.AutoSize = true;
			this.checkBoxPlanerNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "PlanerNecessity", true ) );
			this.checkBoxPlanerNecessity.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxPlanerNecessity.Location = new System.Drawing.Point( 8, 45 );
			this.checkBoxPlanerNecessity.Name = "checkBoxPlanerNecessity";
			this.checkBoxPlanerNecessity.Size = new System.Drawing.Size( 84, 16 );
			this.checkBoxPlanerNecessity.TabIndex = 12;
			this.checkBoxPlanerNecessity.Text = "プレーナー費";
			this.checkBoxPlanerNecessity.UseVisualStyleBackColor = true;
			this.checkBoxPlanerNecessity.CheckedChanged += new System.EventHandler( this.checkBoxPlanerNecessity_CheckedChanged );
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.ForeColor = System.Drawing.Color.Blue;
			this.label79.Location = new System.Drawing.Point( 301, 21 );
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size( 17, 12 );
			this.label79.TabIndex = 11;
			this.label79.Text = "円";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point( 301, 320 );
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size( 17, 12 );
			this.label38.TabIndex = 58;
			this.label38.Text = "円";
			// 
			// checkBoxCyInjectionNecessity
			// 
			this.checkBoxCyInjectionNecessity.AutoSize = true;
			this.checkBoxCyInjectionNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "CYInjectionNecessity", true ) );
			this.checkBoxCyInjectionNecessity.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxCyInjectionNecessity.Location = new System.Drawing.Point( 8, 119 );
			this.checkBoxCyInjectionNecessity.Name = "checkBoxCyInjectionNecessity";
			this.checkBoxCyInjectionNecessity.Size = new System.Drawing.Size( 75, 16 );
			this.checkBoxCyInjectionNecessity.TabIndex = 21;
			this.checkBoxCyInjectionNecessity.Text = "CY注入費";
			this.checkBoxCyInjectionNecessity.UseVisualStyleBackColor = true;
			this.checkBoxCyInjectionNecessity.CheckedChanged += new System.EventHandler( this.checkBoxCyInjectionNecessity_CheckedChanged );
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point( 301, 295 );
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size( 17, 12 );
			this.label41.TabIndex = 55;
			this.label41.Text = "円";
			// 
			// textBoxWorkStandLength
			// 
			this.textBoxWorkStandLength.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "WorkStandLength", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxWorkStandLength.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxWorkStandLength.Location = new System.Drawing.Point( 145, 217 );
			this.textBoxWorkStandLength.MaxLength = 7;
			this.textBoxWorkStandLength.Name = "textBoxWorkStandLength";
			this.textBoxWorkStandLength.Size = new System.Drawing.Size( 40, 19 );
			this.textBoxWorkStandLength.TabIndex = 37;
			this.textBoxWorkStandLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWorkStandLength.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxWorkStandLength.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxWorkStandLength.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxWorkStandLength_Validating );
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point( 301, 345 );
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size( 17, 12 );
			this.label43.TabIndex = 61;
			this.label43.Text = "円";
			// 
			// checkBoxBMInjectionNecessity
			// 
			this.checkBoxBMInjectionNecessity.AutoSize = true;
			this.checkBoxBMInjectionNecessity.DataBindings.Add( new System.Windows.Forms.Binding( "Checked", this.bindingSourceTRN_ORDER, "BMInjectionNecessity", true ) );
			this.checkBoxBMInjectionNecessity.ForeColor = System.Drawing.Color.Blue;
			this.checkBoxBMInjectionNecessity.Location = new System.Drawing.Point( 8, 94 );
			this.checkBoxBMInjectionNecessity.Name = "checkBoxBMInjectionNecessity";
			this.checkBoxBMInjectionNecessity.Size = new System.Drawing.Size( 77, 16 );
			this.checkBoxBMInjectionNecessity.TabIndex = 18;
			this.checkBoxBMInjectionNecessity.Text = "BM注入費";
			this.checkBoxBMInjectionNecessity.UseVisualStyleBackColor = true;
			this.checkBoxBMInjectionNecessity.CheckedChanged += new System.EventHandler( this.checkBoxBMInjectionNecessity_CheckedChanged );
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point( 6, 320 );
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size( 77, 12 );
			this.label32.TabIndex = 56;
			this.label32.Text = "屋根関係費用";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point( 191, 220 );
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size( 14, 12 );
			this.label49.TabIndex = 38;
			this.label49.Text = "m";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.ForeColor = System.Drawing.Color.Blue;
			this.label35.Location = new System.Drawing.Point( 6, 21 );
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size( 65, 12 );
			this.label35.TabIndex = 6;
			this.label35.Text = "大工加工費";
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.ForeColor = System.Drawing.Color.Blue;
			this.label68.Location = new System.Drawing.Point( 6, 195 );
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size( 29, 12 );
			this.label68.TabIndex = 30;
			this.label68.Text = "運賃";
			// 
			// textBoxWorkStandCount
			// 
			this.textBoxWorkStandCount.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "WorkStandCount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxWorkStandCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxWorkStandCount.Location = new System.Drawing.Point( 89, 217 );
			this.textBoxWorkStandCount.MaxLength = 2;
			this.textBoxWorkStandCount.Name = "textBoxWorkStandCount";
			this.textBoxWorkStandCount.Size = new System.Drawing.Size( 27, 19 );
			this.textBoxWorkStandCount.TabIndex = 34;
			this.textBoxWorkStandCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWorkStandCount.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxWorkStandCount.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxWorkStandCount.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxWorkStandCount_Validating );
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label45.Location = new System.Drawing.Point( 6, 270 );
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size( 65, 12 );
			this.label45.TabIndex = 47;
			this.label45.Text = "場内組立費";
			// 
			// textBoxRoofEtcPrice
			// 
			this.textBoxRoofEtcPrice.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "RoofEtcPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxRoofEtcPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxRoofEtcPrice.Location = new System.Drawing.Point( 225, 317 );
			this.textBoxRoofEtcPrice.MaxLength = 10;
			this.textBoxRoofEtcPrice.Name = "textBoxRoofEtcPrice";
			this.textBoxRoofEtcPrice.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxRoofEtcPrice.TabIndex = 57;
			this.textBoxRoofEtcPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRoofEtcPrice.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxRoofEtcPrice.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxRoofEtcPrice.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxPrice_Validating );
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point( 122, 220 );
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size( 17, 12 );
			this.label46.TabIndex = 36;
			this.label46.Text = "段";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ForeColor = System.Drawing.Color.Blue;
			this.label42.Location = new System.Drawing.Point( 168, 21 );
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size( 29, 12 );
			this.label42.TabIndex = 9;
			this.label42.Text = "人日";
			// 
			// textBoxKumitateKousuu
			// 
			this.textBoxKumitateKousuu.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "AssemblyManHour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxKumitateKousuu.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxKumitateKousuu.Location = new System.Drawing.Point( 122, 267 );
			this.textBoxKumitateKousuu.MaxLength = 7;
			this.textBoxKumitateKousuu.Name = "textBoxKumitateKousuu";
			this.textBoxKumitateKousuu.Size = new System.Drawing.Size( 40, 19 );
			this.textBoxKumitateKousuu.TabIndex = 49;
			this.textBoxKumitateKousuu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxKumitateKousuu.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxKumitateKousuu.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxKumitateKousuu.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxManHour_Validating );
			// 
			// textBoxHeavyEquipmentPrice
			// 
			this.textBoxHeavyEquipmentPrice.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "HeavyEquipmentPrice", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxHeavyEquipmentPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxHeavyEquipmentPrice.Location = new System.Drawing.Point( 225, 292 );
			this.textBoxHeavyEquipmentPrice.MaxLength = 10;
			this.textBoxHeavyEquipmentPrice.Name = "textBoxHeavyEquipmentPrice";
			this.textBoxHeavyEquipmentPrice.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxHeavyEquipmentPrice.TabIndex = 54;
			this.textBoxHeavyEquipmentPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHeavyEquipmentPrice.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxHeavyEquipmentPrice.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxHeavyEquipmentPrice.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxPrice_Validating );
			// 
			// label63
			// 
			this.label63.AutoSize = true;
			this.label63.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label63.Location = new System.Drawing.Point( 6, 70 );
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size( 55, 12 );
			this.label63.TabIndex = 15;
			this.label63.Text = "サンダー費";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label44.Location = new System.Drawing.Point( 168, 270 );
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size( 29, 12 );
			this.label44.TabIndex = 50;
			this.label44.Text = "人日";
			// 
			// textBoxProcessManHour
			// 
			this.textBoxProcessManHour.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "ProcessManHour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxProcessManHour.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxProcessManHour.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxProcessManHour.Location = new System.Drawing.Point( 122, 18 );
			this.textBoxProcessManHour.MaxLength = 7;
			this.textBoxProcessManHour.Name = "textBoxProcessManHour";
			this.textBoxProcessManHour.Size = new System.Drawing.Size( 40, 19 );
			this.textBoxProcessManHour.TabIndex = 8;
			this.textBoxProcessManHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxProcessManHour.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxProcessManHour.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxProcessManHour.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxManHour_Validating );
			// 
			// label74
			// 
			this.label74.AutoSize = true;
			this.label74.Location = new System.Drawing.Point( 87, 245 );
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size( 29, 12 );
			this.label74.TabIndex = 42;
			this.label74.Text = "工数";
			// 
			// label73
			// 
			this.label73.AutoSize = true;
			this.label73.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label73.Location = new System.Drawing.Point( 87, 270 );
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size( 29, 12 );
			this.label73.TabIndex = 48;
			this.label73.Text = "工数";
			// 
			// label72
			// 
			this.label72.AutoSize = true;
			this.label72.ForeColor = System.Drawing.Color.Blue;
			this.label72.Location = new System.Drawing.Point( 87, 21 );
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size( 29, 12 );
			this.label72.TabIndex = 7;
			this.label72.Text = "工数";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point( 6, 245 );
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size( 41, 12 );
			this.label34.TabIndex = 41;
			this.label34.Text = "施工費";
			// 
			// textBoxEnforceManHour
			// 
			this.textBoxEnforceManHour.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "EnforceManHour", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxEnforceManHour.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxEnforceManHour.Location = new System.Drawing.Point( 122, 242 );
			this.textBoxEnforceManHour.MaxLength = 7;
			this.textBoxEnforceManHour.Name = "textBoxEnforceManHour";
			this.textBoxEnforceManHour.Size = new System.Drawing.Size( 40, 19 );
			this.textBoxEnforceManHour.TabIndex = 43;
			this.textBoxEnforceManHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxEnforceManHour.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxEnforceManHour.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxEnforceManHour.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxManHour_Validating );
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point( 168, 245 );
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size( 29, 12 );
			this.label39.TabIndex = 44;
			this.label39.Text = "人日";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add( this.label21 );
			this.groupBox4.Controls.Add( this.textBoxUnitAssemblyCost );
			this.groupBox4.Controls.Add( this.label20 );
			this.groupBox4.Controls.Add( this.textBoxUnitEnforcement );
			this.groupBox4.Controls.Add( this.label19 );
			this.groupBox4.Controls.Add( this.textBoxUnitWorkStand );
			this.groupBox4.Controls.Add( this.label62 );
			this.groupBox4.Controls.Add( this.textBoxUnitFeetCopperBoard );
			this.groupBox4.Controls.Add( this.textBoxUnitHotel );
			this.groupBox4.Controls.Add( this.label61 );
			this.groupBox4.Controls.Add( this.label59 );
			this.groupBox4.Controls.Add( this.label60 );
			this.groupBox4.Controls.Add( this.label17 );
			this.groupBox4.Controls.Add( this.label57 );
			this.groupBox4.Controls.Add( this.label58 );
			this.groupBox4.Controls.Add( this.label56 );
			this.groupBox4.Controls.Add( this.label18 );
			this.groupBox4.Controls.Add( this.label55 );
			this.groupBox4.Controls.Add( this.label54 );
			this.groupBox4.Controls.Add( this.label53 );
			this.groupBox4.Controls.Add( this.label52 );
			this.groupBox4.Controls.Add( this.label51 );
			this.groupBox4.Controls.Add( this.label50 );
			this.groupBox4.Controls.Add( this.label16 );
			this.groupBox4.Controls.Add( this.label15 );
			this.groupBox4.Controls.Add( this.textBoxUnitFare );
			this.groupBox4.Controls.Add( this.textBoxUnitPainting );
			this.groupBox4.Controls.Add( this.label14 );
			this.groupBox4.Controls.Add( this.label13 );
			this.groupBox4.Controls.Add( this.label12 );
			this.groupBox4.Controls.Add( this.label27 );
			this.groupBox4.Controls.Add( this.label28 );
			this.groupBox4.Controls.Add( this.textBoxUnitDryness );
			this.groupBox4.Controls.Add( this.textBoxUnitCYInjection );
			this.groupBox4.Controls.Add( this.textBoxUnitBMInjection );
			this.groupBox4.Controls.Add( this.textBoxUnitSander );
			this.groupBox4.Controls.Add( this.textBoxUnitPlaner );
			this.groupBox4.Controls.Add( this.label29 );
			this.groupBox4.Controls.Add( this.textBoxUnitCarpenterProcess );
			this.groupBox4.ForeColor = System.Drawing.Color.Green;
			this.groupBox4.Location = new System.Drawing.Point( 353, 88 );
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size( 213, 346 );
			this.groupBox4.TabIndex = 4;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "単価";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ForeColor = System.Drawing.Color.Green;
			this.label21.Location = new System.Drawing.Point( 6, 271 );
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size( 65, 12 );
			this.label21.TabIndex = 30;
			this.label21.Text = "場内組立費";
			// 
			// textBoxUnitAssemblyCost
			// 
			this.textBoxUnitAssemblyCost.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitAssemblyCost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitAssemblyCost.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitAssemblyCost.Location = new System.Drawing.Point( 83, 268 );
			this.textBoxUnitAssemblyCost.MaxLength = 10;
			this.textBoxUnitAssemblyCost.Name = "textBoxUnitAssemblyCost";
			this.textBoxUnitAssemblyCost.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitAssemblyCost.TabIndex = 31;
			this.textBoxUnitAssemblyCost.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitAssemblyCost.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitAssemblyCost.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitAssemblyCost.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ForeColor = System.Drawing.Color.Green;
			this.label20.Location = new System.Drawing.Point( 6, 246 );
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size( 41, 12 );
			this.label20.TabIndex = 27;
			this.label20.Text = "施工費";
			// 
			// textBoxUnitEnforcement
			// 
			this.textBoxUnitEnforcement.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitEnforcement", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitEnforcement.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitEnforcement.Location = new System.Drawing.Point( 83, 243 );
			this.textBoxUnitEnforcement.MaxLength = 10;
			this.textBoxUnitEnforcement.Name = "textBoxUnitEnforcement";
			this.textBoxUnitEnforcement.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitEnforcement.TabIndex = 28;
			this.textBoxUnitEnforcement.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitEnforcement.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitEnforcement.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitEnforcement.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ForeColor = System.Drawing.Color.Green;
			this.label19.Location = new System.Drawing.Point( 6, 221 );
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size( 41, 12 );
			this.label19.TabIndex = 24;
			this.label19.Text = "足場代";
			// 
			// textBoxUnitWorkStand
			// 
			this.textBoxUnitWorkStand.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitWorkStand", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitWorkStand.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitWorkStand.Location = new System.Drawing.Point( 83, 218 );
			this.textBoxUnitWorkStand.MaxLength = 10;
			this.textBoxUnitWorkStand.Name = "textBoxUnitWorkStand";
			this.textBoxUnitWorkStand.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitWorkStand.TabIndex = 25;
			this.textBoxUnitWorkStand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitWorkStand.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitWorkStand.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitWorkStand.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label62
			// 
			this.label62.AutoSize = true;
			this.label62.ForeColor = System.Drawing.Color.Green;
			this.label62.Location = new System.Drawing.Point( 159, 271 );
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size( 47, 12 );
			this.label62.TabIndex = 32;
			this.label62.Text = "円/人日";
			// 
			// textBoxUnitFeetCopperBoard
			// 
			this.textBoxUnitFeetCopperBoard.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitFeetCopperBoard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitFeetCopperBoard.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitFeetCopperBoard.Location = new System.Drawing.Point( 83, 293 );
			this.textBoxUnitFeetCopperBoard.MaxLength = 10;
			this.textBoxUnitFeetCopperBoard.Name = "textBoxUnitFeetCopperBoard";
			this.textBoxUnitFeetCopperBoard.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitFeetCopperBoard.TabIndex = 34;
			this.textBoxUnitFeetCopperBoard.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitFeetCopperBoard.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitHotel
			// 
			this.textBoxUnitHotel.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitHotel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitHotel.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitHotel.Location = new System.Drawing.Point( 83, 318 );
			this.textBoxUnitHotel.MaxLength = 10;
			this.textBoxUnitHotel.Name = "textBoxUnitHotel";
			this.textBoxUnitHotel.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitHotel.TabIndex = 37;
			this.textBoxUnitHotel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitHotel.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label61
			// 
			this.label61.AutoSize = true;
			this.label61.ForeColor = System.Drawing.Color.Green;
			this.label61.Location = new System.Drawing.Point( 159, 246 );
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size( 47, 12 );
			this.label61.TabIndex = 29;
			this.label61.Text = "円/人日";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.ForeColor = System.Drawing.Color.Green;
			this.label59.Location = new System.Drawing.Point( 160, 321 );
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size( 35, 12 );
			this.label59.TabIndex = 38;
			this.label59.Text = "円/泊";
			// 
			// label60
			// 
			this.label60.AutoSize = true;
			this.label60.ForeColor = System.Drawing.Color.Green;
			this.label60.Location = new System.Drawing.Point( 159, 221 );
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size( 32, 12 );
			this.label60.TabIndex = 26;
			this.label60.Text = "円/m";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ForeColor = System.Drawing.Color.Green;
			this.label17.Location = new System.Drawing.Point( 6, 296 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 53, 12 );
			this.label17.TabIndex = 33;
			this.label17.Text = "足元銅板";
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.ForeColor = System.Drawing.Color.Green;
			this.label57.Location = new System.Drawing.Point( 159, 196 );
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size( 38, 12 );
			this.label57.TabIndex = 23;
			this.label57.Text = "円/m3";
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.ForeColor = System.Drawing.Color.Green;
			this.label58.Location = new System.Drawing.Point( 159, 296 );
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size( 35, 12 );
			this.label58.TabIndex = 35;
			this.label58.Text = "円/枚";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.ForeColor = System.Drawing.Color.Green;
			this.label56.Location = new System.Drawing.Point( 159, 171 );
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size( 38, 12 );
			this.label56.TabIndex = 20;
			this.label56.Text = "円/m2";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ForeColor = System.Drawing.Color.Green;
			this.label18.Location = new System.Drawing.Point( 6, 321 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 17, 12 );
			this.label18.TabIndex = 36;
			this.label18.Text = "宿";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.ForeColor = System.Drawing.Color.Green;
			this.label55.Location = new System.Drawing.Point( 159, 146 );
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size( 38, 12 );
			this.label55.TabIndex = 17;
			this.label55.Text = "円/m3";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.ForeColor = System.Drawing.Color.Green;
			this.label54.Location = new System.Drawing.Point( 159, 121 );
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size( 38, 12 );
			this.label54.TabIndex = 14;
			this.label54.Text = "円/m3";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.ForeColor = System.Drawing.Color.Green;
			this.label53.Location = new System.Drawing.Point( 159, 96 );
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size( 38, 12 );
			this.label53.TabIndex = 11;
			this.label53.Text = "円/m3";
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.ForeColor = System.Drawing.Color.Green;
			this.label52.Location = new System.Drawing.Point( 159, 71 );
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size( 38, 12 );
			this.label52.TabIndex = 8;
			this.label52.Text = "円/m2";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.ForeColor = System.Drawing.Color.Green;
			this.label51.Location = new System.Drawing.Point( 160, 46 );
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size( 38, 12 );
			this.label51.TabIndex = 5;
			this.label51.Text = "円/m3";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.ForeColor = System.Drawing.Color.Green;
			this.label50.Location = new System.Drawing.Point( 160, 21 );
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size( 47, 12 );
			this.label50.TabIndex = 2;
			this.label50.Text = "円/人日";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ForeColor = System.Drawing.Color.Green;
			this.label16.Location = new System.Drawing.Point( 6, 196 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 29, 12 );
			this.label16.TabIndex = 21;
			this.label16.Text = "運賃";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ForeColor = System.Drawing.Color.Green;
			this.label15.Location = new System.Drawing.Point( 6, 171 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 41, 12 );
			this.label15.TabIndex = 18;
			this.label15.Text = "塗装費";
			// 
			// textBoxUnitFare
			// 
			this.textBoxUnitFare.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitFare", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitFare.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitFare.Location = new System.Drawing.Point( 83, 193 );
			this.textBoxUnitFare.MaxLength = 10;
			this.textBoxUnitFare.Name = "textBoxUnitFare";
			this.textBoxUnitFare.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitFare.TabIndex = 22;
			this.textBoxUnitFare.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitFare.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitFare.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitFare.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitPainting
			// 
			this.textBoxUnitPainting.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitPainting", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitPainting.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitPainting.Location = new System.Drawing.Point( 83, 168 );
			this.textBoxUnitPainting.MaxLength = 10;
			this.textBoxUnitPainting.Name = "textBoxUnitPainting";
			this.textBoxUnitPainting.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitPainting.TabIndex = 19;
			this.textBoxUnitPainting.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitPainting.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitPainting.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitPainting.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ForeColor = System.Drawing.Color.Green;
			this.label14.Location = new System.Drawing.Point( 6, 146 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 41, 12 );
			this.label14.TabIndex = 15;
			this.label14.Text = "乾燥費";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ForeColor = System.Drawing.Color.Green;
			this.label13.Location = new System.Drawing.Point( 6, 121 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 56, 12 );
			this.label13.TabIndex = 12;
			this.label13.Text = "CY注入費";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ForeColor = System.Drawing.Color.Green;
			this.label12.Location = new System.Drawing.Point( 6, 96 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 58, 12 );
			this.label12.TabIndex = 9;
			this.label12.Text = "BM注入費";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ForeColor = System.Drawing.Color.Green;
			this.label27.Location = new System.Drawing.Point( 6, 71 );
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size( 55, 12 );
			this.label27.TabIndex = 6;
			this.label27.Text = "サンダー費";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ForeColor = System.Drawing.Color.Green;
			this.label28.Location = new System.Drawing.Point( 6, 46 );
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size( 65, 12 );
			this.label28.TabIndex = 3;
			this.label28.Text = "プレーナー費";
			// 
			// textBoxUnitDryness
			// 
			this.textBoxUnitDryness.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitDryness", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitDryness.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitDryness.Location = new System.Drawing.Point( 83, 143 );
			this.textBoxUnitDryness.MaxLength = 10;
			this.textBoxUnitDryness.Name = "textBoxUnitDryness";
			this.textBoxUnitDryness.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitDryness.TabIndex = 16;
			this.textBoxUnitDryness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitDryness.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitDryness.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitDryness.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitCYInjection
			// 
			this.textBoxUnitCYInjection.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitCYInjection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitCYInjection.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitCYInjection.Location = new System.Drawing.Point( 83, 118 );
			this.textBoxUnitCYInjection.MaxLength = 10;
			this.textBoxUnitCYInjection.Name = "textBoxUnitCYInjection";
			this.textBoxUnitCYInjection.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitCYInjection.TabIndex = 13;
			this.textBoxUnitCYInjection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitCYInjection.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitCYInjection.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitCYInjection.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitBMInjection
			// 
			this.textBoxUnitBMInjection.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitBMInjection", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitBMInjection.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitBMInjection.Location = new System.Drawing.Point( 83, 93 );
			this.textBoxUnitBMInjection.MaxLength = 10;
			this.textBoxUnitBMInjection.Name = "textBoxUnitBMInjection";
			this.textBoxUnitBMInjection.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitBMInjection.TabIndex = 10;
			this.textBoxUnitBMInjection.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitBMInjection.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitBMInjection.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitBMInjection.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitSander
			// 
			this.textBoxUnitSander.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitSander", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitSander.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitSander.Location = new System.Drawing.Point( 83, 68 );
			this.textBoxUnitSander.MaxLength = 10;
			this.textBoxUnitSander.Name = "textBoxUnitSander";
			this.textBoxUnitSander.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitSander.TabIndex = 7;
			this.textBoxUnitSander.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitSander.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitSander.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitSander.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// textBoxUnitPlaner
			// 
			this.textBoxUnitPlaner.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitPlaner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitPlaner.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitPlaner.Location = new System.Drawing.Point( 83, 43 );
			this.textBoxUnitPlaner.MaxLength = 10;
			this.textBoxUnitPlaner.Name = "textBoxUnitPlaner";
			this.textBoxUnitPlaner.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitPlaner.TabIndex = 4;
			this.textBoxUnitPlaner.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitPlaner.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitPlaner.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitPlaner.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ForeColor = System.Drawing.Color.Green;
			this.label29.Location = new System.Drawing.Point( 6, 21 );
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size( 65, 12 );
			this.label29.TabIndex = 0;
			this.label29.Text = "大工加工費";
			// 
			// textBoxUnitCarpenterProcess
			// 
			this.textBoxUnitCarpenterProcess.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "UnitCarpenterProcess", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "N0" ) );
			this.textBoxUnitCarpenterProcess.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxUnitCarpenterProcess.Location = new System.Drawing.Point( 83, 18 );
			this.textBoxUnitCarpenterProcess.MaxLength = 10;
			this.textBoxUnitCarpenterProcess.Name = "textBoxUnitCarpenterProcess";
			this.textBoxUnitCarpenterProcess.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxUnitCarpenterProcess.TabIndex = 1;
			this.textBoxUnitCarpenterProcess.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxUnitCarpenterProcess.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxForTotal_KeyDown );
			this.textBoxUnitCarpenterProcess.Leave += new System.EventHandler( this.textBoxForTotal_Leave );
			this.textBoxUnitCarpenterProcess.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxUnit_Validating );
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.textBoxCostRate );
			this.groupBox1.Controls.Add( this.label4 );
			this.groupBox1.Controls.Add( this.label66 );
			this.groupBox1.Controls.Add( this.textBoxRateMarketPrice );
			this.groupBox1.Controls.Add( this.label65 );
			this.groupBox1.Controls.Add( this.label5 );
			this.groupBox1.Controls.Add( this.textBoxRateConsumptionTax );
			this.groupBox1.Controls.Add( this.label64 );
			this.groupBox1.Controls.Add( this.label6 );
			this.groupBox1.ForeColor = System.Drawing.Color.Green;
			this.groupBox1.Location = new System.Drawing.Point( 353, 440 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 213, 97 );
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "掛率";
			// 
			// textBoxCostRate
			// 
			this.textBoxCostRate.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "RateProfit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxCostRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxCostRate.Location = new System.Drawing.Point( 83, 18 );
			this.textBoxCostRate.MaxLength = 5;
			this.textBoxCostRate.Name = "textBoxCostRate";
			this.textBoxCostRate.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxCostRate.TabIndex = 1;
			this.textBoxCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxCostRate.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxRates_KeyDown );
			this.textBoxCostRate.Leave += new System.EventHandler( this.textBoxRates_Leave );
			this.textBoxCostRate.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxRate_Validating );
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Green;
			this.label4.Location = new System.Drawing.Point( 6, 21 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 41, 12 );
			this.label4.TabIndex = 0;
			this.label4.Text = "原価率";
			// 
			// label66
			// 
			this.label66.AutoSize = true;
			this.label66.ForeColor = System.Drawing.Color.Green;
			this.label66.Location = new System.Drawing.Point( 160, 21 );
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size( 11, 12 );
			this.label66.TabIndex = 2;
			this.label66.Text = "%";
			// 
			// textBoxRateMarketPrice
			// 
			this.textBoxRateMarketPrice.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "RateMultiplicationPartition", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxRateMarketPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxRateMarketPrice.Location = new System.Drawing.Point( 83, 43 );
			this.textBoxRateMarketPrice.MaxLength = 5;
			this.textBoxRateMarketPrice.Name = "textBoxRateMarketPrice";
			this.textBoxRateMarketPrice.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxRateMarketPrice.TabIndex = 4;
			this.textBoxRateMarketPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRateMarketPrice.KeyDown += new System.Windows.Forms.KeyEventHandler( this.textBoxRates_KeyDown );
			this.textBoxRateMarketPrice.Leave += new System.EventHandler( this.textBoxRates_Leave );
			this.textBoxRateMarketPrice.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxRate_Validating );
			// 
			// label65
			// 
			this.label65.AutoSize = true;
			this.label65.ForeColor = System.Drawing.Color.Green;
			this.label65.Location = new System.Drawing.Point( 160, 46 );
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size( 11, 12 );
			this.label65.TabIndex = 5;
			this.label65.Text = "%";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Green;
			this.label5.Location = new System.Drawing.Point( 6, 46 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 53, 12 );
			this.label5.TabIndex = 3;
			this.label5.Text = "仕切掛率";
			// 
			// textBoxRateConsumptionTax
			// 
			this.textBoxRateConsumptionTax.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "RateConsumptionTax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "0", "0.####" ) );
			this.textBoxRateConsumptionTax.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxRateConsumptionTax.Location = new System.Drawing.Point( 83, 68 );
			this.textBoxRateConsumptionTax.MaxLength = 5;
			this.textBoxRateConsumptionTax.Name = "textBoxRateConsumptionTax";
			this.textBoxRateConsumptionTax.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxRateConsumptionTax.TabIndex = 7;
			this.textBoxRateConsumptionTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRateConsumptionTax.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxRate_Validating );
			// 
			// label64
			// 
			this.label64.AutoSize = true;
			this.label64.ForeColor = System.Drawing.Color.Green;
			this.label64.Location = new System.Drawing.Point( 160, 71 );
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size( 11, 12 );
			this.label64.TabIndex = 8;
			this.label64.Text = "%";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ForeColor = System.Drawing.Color.Green;
			this.label6.Location = new System.Drawing.Point( 6, 71 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 53, 12 );
			this.label6.TabIndex = 6;
			this.label6.Text = "消費税率";
			// 
			// textBoxTotal
			// 
			this.textBoxTotal.Location = new System.Drawing.Point( 797, 490 );
			this.textBoxTotal.Name = "textBoxTotal";
			this.textBoxTotal.ReadOnly = true;
			this.textBoxTotal.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxTotal.TabIndex = 9;
			this.textBoxTotal.TabStop = false;
			this.textBoxTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point( 660, 493 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 131, 12 );
			this.label9.TabIndex = 8;
			this.label9.Text = "原価合計 (材料費+経費)";
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Location = new System.Drawing.Point( 872, 493 );
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size( 17, 12 );
			this.label90.TabIndex = 10;
			this.label90.Text = "円";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label8.Location = new System.Drawing.Point( 694, 543 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 97, 12 );
			this.label8.TabIndex = 14;
			this.label8.Text = "(金物+塗装+組立)";
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.ForeColor = System.Drawing.Color.MediumVioletRed;
			this.label92.Location = new System.Drawing.Point( 872, 543 );
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size( 17, 12 );
			this.label92.TabIndex = 16;
			this.label92.Text = "円";
			// 
			// textBoxSubtotal2
			// 
			this.textBoxSubtotal2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.textBoxSubtotal2.Location = new System.Drawing.Point( 796, 540 );
			this.textBoxSubtotal2.Name = "textBoxSubtotal2";
			this.textBoxSubtotal2.ReadOnly = true;
			this.textBoxSubtotal2.Size = new System.Drawing.Size( 70, 19 );
			this.textBoxSubtotal2.TabIndex = 15;
			this.textBoxSubtotal2.TabStop = false;
			this.textBoxSubtotal2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.ForeColor = System.Drawing.Color.Blue;
			this.label91.Location = new System.Drawing.Point( 872, 518 );
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size( 17, 12 );
			this.label91.TabIndex = 13;
			this.label91.Text = "円";
			// 
			// tabPageWood
			// 
			this.tabPageWood.Location = new System.Drawing.Point( 4, 22 );
			this.tabPageWood.Name = "tabPageWood";
			this.tabPageWood.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageWood.Size = new System.Drawing.Size(914, 579);
			this.tabPageWood.TabIndex = 1;
			this.tabPageWood.Text = "木材木拾い";
			this.tabPageWood.UseVisualStyleBackColor = true;
			// 
			// tabPageResale
			// 
			this.tabPageResale.Location = new System.Drawing.Point( 4, 22 );
			this.tabPageResale.Name = "tabPageResale";
			this.tabPageResale.Size = new System.Drawing.Size( 914, 579 );
			this.tabPageResale.TabIndex = 3;
			this.tabPageResale.Text = "製品木拾い";
			this.tabPageResale.UseVisualStyleBackColor = true;
			// 
			// tabPageMetal
			// 
			this.tabPageMetal.Location = new System.Drawing.Point( 4, 22 );
			this.tabPageMetal.Name = "tabPageMetal";
			this.tabPageMetal.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMetal.Size = new System.Drawing.Size(914, 579);
			this.tabPageMetal.TabIndex = 2;
			this.tabPageMetal.Text = "金物木拾い";
			this.tabPageMetal.UseVisualStyleBackColor = true;
			// 
			// tabPageEtc
			// 
			this.tabPageEtc.Location = new System.Drawing.Point( 4, 22 );
			this.tabPageEtc.Name = "tabPageEtc";
			this.tabPageEtc.Size = new System.Drawing.Size( 914, 579 );
			this.tabPageEtc.TabIndex = 4;
			this.tabPageEtc.Text = "その他経費";
			this.tabPageEtc.UseVisualStyleBackColor = true;
			// 
			// tabPageEstim
			// 
			this.tabPageEstim.Location = new System.Drawing.Point( 4, 22 );
			this.tabPageEstim.Name = "tabPageEstim";
			this.tabPageEstim.Size = new System.Drawing.Size( 914, 579 );
			this.tabPageEstim.TabIndex = 5;
			this.tabPageEstim.Text = "見積書作成";
			this.tabPageEstim.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point( 778, 663 );
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size( 75, 23 );
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "取り消し";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler( this.buttonCancel_Click );
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.Location = new System.Drawing.Point( 859, 663 );
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size( 75, 23 );
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler( this.buttonClose_Click );
			// 
			// buttonSave
			// 
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonSave.Location = new System.Drawing.Point( 697, 663 );
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size( 75, 23 );
			this.buttonSave.TabIndex = 2;
			this.buttonSave.Text = "保存";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler( this.buttonSave_Click );
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel.AutoScroll = true;
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel.Controls.Add( this.textBoxOrderNo );
			this.panel.Controls.Add( this.textBoxBrandNameRO );
			this.panel.Controls.Add( this.label47 );
			this.panel.Controls.Add( this.textBoxOrderCode );
			this.panel.Controls.Add( this.label1 );
			this.panel.Controls.Add( this.textBoxCustomerNameRO );
			this.panel.Controls.Add( this.label36 );
			this.panel.Controls.Add( this.textBoxConstructionNameRO );
			this.panel.Controls.Add( this.label37 );
			this.panel.Location = new System.Drawing.Point( 12, 12 );
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size( 922, 34 );
			this.panel.TabIndex = 0;
			// 
			// textBoxOrderNo
			// 
			this.textBoxOrderNo.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "OrderNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxOrderNo.Location = new System.Drawing.Point( 877, 6 );
			this.textBoxOrderNo.Name = "textBoxOrderNo";
			this.textBoxOrderNo.ReadOnly = true;
			this.textBoxOrderNo.Size = new System.Drawing.Size( 39, 19 );
			this.textBoxOrderNo.TabIndex = 999;
			this.textBoxOrderNo.Visible = false;
			// 
			// textBoxBrandNameRO
			// 
			this.textBoxBrandNameRO.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxBrandNameRO.Location = new System.Drawing.Point( 670, 6 );
			this.textBoxBrandNameRO.MaxLength = 50;
			this.textBoxBrandNameRO.Name = "textBoxBrandNameRO";
			this.textBoxBrandNameRO.ReadOnly = true;
			this.textBoxBrandNameRO.Size = new System.Drawing.Size( 149, 19 );
			this.textBoxBrandNameRO.TabIndex = 7;
			this.textBoxBrandNameRO.TabStop = false;
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point( 635, 9 );
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size( 29, 12 );
			this.label47.TabIndex = 6;
			this.label47.Text = "品名";
			// 
			// textBoxOrderCode
			// 
			this.textBoxOrderCode.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.bindingSourceTRN_ORDER, "OrderCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged ) );
			this.textBoxOrderCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxOrderCode.Location = new System.Drawing.Point( 89, 6 );
			this.textBoxOrderCode.MaxLength = 16;
			this.textBoxOrderCode.Name = "textBoxOrderCode";
			this.textBoxOrderCode.Size = new System.Drawing.Size( 100, 19 );
			this.textBoxOrderCode.TabIndex = 1;
			this.textBoxOrderCode.Validating += new System.ComponentModel.CancelEventHandler( this.textBoxOrderCode_Validating );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point( 22, 9 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 61, 12 );
			this.label1.TabIndex = 0;
			this.label1.Text = "見積り番号";
			// 
			// textBoxCustomerNameRO
			// 
			this.textBoxCustomerNameRO.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxCustomerNameRO.Location = new System.Drawing.Point( 251, 6 );
			this.textBoxCustomerNameRO.MaxLength = 50;
			this.textBoxCustomerNameRO.Name = "textBoxCustomerNameRO";
			this.textBoxCustomerNameRO.ReadOnly = true;
			this.textBoxCustomerNameRO.Size = new System.Drawing.Size( 149, 19 );
			this.textBoxCustomerNameRO.TabIndex = 3;
			this.textBoxCustomerNameRO.TabStop = false;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point( 204, 9 );
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size( 41, 12 );
			this.label36.TabIndex = 2;
			this.label36.Text = "受注先";
			// 
			// textBoxConstructionNameRO
			// 
			this.textBoxConstructionNameRO.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.textBoxConstructionNameRO.Location = new System.Drawing.Point( 465, 6 );
			this.textBoxConstructionNameRO.MaxLength = 50;
			this.textBoxConstructionNameRO.Name = "textBoxConstructionNameRO";
			this.textBoxConstructionNameRO.ReadOnly = true;
			this.textBoxConstructionNameRO.Size = new System.Drawing.Size( 149, 19 );
			this.textBoxConstructionNameRO.TabIndex = 5;
			this.textBoxConstructionNameRO.TabStop = false;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point( 418, 9 );
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size( 41, 12 );
			this.label37.TabIndex = 4;
			this.label37.Text = "工事名";
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// TRN_ORDERTableAdapter
			// 
			this.TRN_ORDERTableAdapter.ClearBeforeFill = true;
			// 
			// MST_RATETableAdapter
			// 
			this.MST_RATETableAdapter.ClearBeforeFill = true;
			// 
			// MST_UNITTableAdapter
			// 
			this.MST_UNITTableAdapter.ClearBeforeFill = true;
			// 
			// bindingSourceMST_RATE
			// 
			this.bindingSourceMST_RATE.AllowNew = false;
			this.bindingSourceMST_RATE.DataMember = "MST_RATE";
			this.bindingSourceMST_RATE.DataSource = this.valvirenDS;
			// 
			// bindingSourceMST_UNIT
			// 
			this.bindingSourceMST_UNIT.AllowNew = false;
			this.bindingSourceMST_UNIT.DataMember = "MST_UNIT";
			this.bindingSourceMST_UNIT.DataSource = this.valvirenDS;
			// 
			// buttonDeleteDoc1
			// 
			this.buttonDeleteDoc1.Enabled = false;
			this.buttonDeleteDoc1.ForeColor = System.Drawing.Color.Maroon;
			this.buttonDeleteDoc1.Location = new System.Drawing.Point( 141, 43 );
			this.buttonDeleteDoc1.Name = "buttonDeleteDoc1";
			this.buttonDeleteDoc1.Size = new System.Drawing.Size( 55, 23 );
			this.buttonDeleteDoc1.TabIndex = 3;
			this.buttonDeleteDoc1.Text = "解除";
			this.buttonDeleteDoc1.UseVisualStyleBackColor = true;
			this.buttonDeleteDoc1.Click += new System.EventHandler( this.buttonDeleteDoc1_Click );
			// 
			// buttonDeleteDoc2
			// 
			this.buttonDeleteDoc2.Enabled = false;
			this.buttonDeleteDoc2.ForeColor = System.Drawing.Color.Maroon;
			this.buttonDeleteDoc2.Location = new System.Drawing.Point( 141, 97 );
			this.buttonDeleteDoc2.Name = "buttonDeleteDoc2";
			this.buttonDeleteDoc2.Size = new System.Drawing.Size( 55, 23 );
			this.buttonDeleteDoc2.TabIndex = 8;
			this.buttonDeleteDoc2.Text = "解除";
			this.buttonDeleteDoc2.UseVisualStyleBackColor = true;
			this.buttonDeleteDoc2.Click += new System.EventHandler( this.buttonDeleteDoc2_Click );
			// 
			// buttonDeleteDoc3
			// 
			this.buttonDeleteDoc3.Enabled = false;
			this.buttonDeleteDoc3.ForeColor = System.Drawing.Color.Maroon;
			this.buttonDeleteDoc3.Location = new System.Drawing.Point( 141, 151 );
			this.buttonDeleteDoc3.Name = "buttonDeleteDoc3";
			this.buttonDeleteDoc3.Size = new System.Drawing.Size( 55, 23 );
			this.buttonDeleteDoc3.TabIndex = 13;
			this.buttonDeleteDoc3.Text = "解除";
			this.buttonDeleteDoc3.UseVisualStyleBackColor = true;
			this.buttonDeleteDoc3.Click += new System.EventHandler( this.buttonDeleteDoc3_Click );
			// 
			// FormEstimate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
			this.ClientSize = new System.Drawing.Size( 946, 698 );
			this.Controls.Add( this.panel );
			this.Controls.Add( this.buttonSave );
			this.Controls.Add( this.buttonClose );
			this.Controls.Add( this.buttonCancel );
			this.Controls.Add( this.tabControl );
			this.Icon = ((System.Drawing.Icon)(resources.GetObject( "$this.Icon" )));
			this.MinimumSize = new System.Drawing.Size( 962, 735 );
			this.Name = "FormEstimate";
			this.Text = "見積作成";
			this.Load += new System.EventHandler( this.Estimate_Load );
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.Estimate_FormClosed );
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Estimate_FormClosing );
			this.tabControl.ResumeLayout( false );
			this.tabPageOrderInfo.ResumeLayout( false );
			this.tabPageOrderInfo.PerformLayout();
			this.groupBoxDocs.ResumeLayout( false );
			this.groupBoxDocs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceTRN_ORDER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.valvirenDS)).EndInit();
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout( false );
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout( false );
			this.groupBox5.PerformLayout();
			this.groupBoxCost.ResumeLayout( false );
			this.groupBoxCost.PerformLayout();
			this.groupBox4.ResumeLayout( false );
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.panel.ResumeLayout( false );
			this.panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMST_RATE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMST_UNIT)).EndInit();
			this.ResumeLayout( false );
		}
		#endregion
	}
}
