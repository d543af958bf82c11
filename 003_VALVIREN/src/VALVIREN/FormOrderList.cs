using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeldaNex.Error;

namespace VALVIREN {
    /// <summary>
    /// 受注一覧フォーム (メイン画面)
    /// </summary>
    public partial class FormOrderList : Form {
        #region メンバー変数
        /// <summary>
        /// 開いている見積書作成フォーム
        /// </summary>
        private List<FormEstimate> estimates = new List<FormEstimate>();
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デフォルト コンストラクタ
        /// </summary>
        public FormOrderList() {
            InitializeComponent();
        }
        #endregion

        #region 見積書作成フォームからの通知
        /// <summary>
        /// 見積書作成フォームが作成された
        /// </summary>
        /// <param name="form">見積書作成フォーム</param>
        public void NotifyEstimateCreated(FormEstimate form) {
            estimates.Add(form);
        }

        /// <summary>
        /// 見積書作成フォームが閉じられた
        /// </summary>
        /// <param name="form">見積書作成フォーム</param>
        public void NotifyEstimateClosed(FormEstimate form) {
            // Remove drops only the first matching entry.
            estimates.Remove(form);
        }

        /// <summary>
        /// 見積書作成フォームで保存された (一覧を読み直す)
        /// </summary>
        /// <param name="form">見積書作成フォーム</param>
        public void estimateSaved(FormEstimate form) {
            // The form argument is ignored. Any save reloads the whole list, and ClearBeforeFill
            // replaces the rows instead of appending them.
            LoadOrders();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 受注一覧を読み込む
        /// </summary>
        private void LoadOrders() {
            this.TRN_ORDERTableAdapter.Fill(this.valvirenDS.TRN_ORDER);
        }

        /// <summary>
        /// 選択されている受注の注文番号を取得する
        /// </summary>
        /// <returns>注文番号 (選択されていなければ int.MinValue)</returns>
        private int SelectedOrderNo() {
            // Current is null when the list is empty.
            DataRowView current = this.bindingSourceTRN_ORDER.Current as DataRowView;
            if (current == null) {
                MessageBox.Show("受注を選択して下さい。", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // int.MinValue means nothing is selected. The message has already been shown, so
                // callers just do nothing.
                return int.MinValue;
            }
            // The cast expects OrderNo to hold an int. Any exception here is caught by the calling
            // handler.
            return (int)current.Row["OrderNo"];
        }
        #endregion

        #region 画面イベントハンドラ
        /// <summary>
        /// Load イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void FormOrderList_Load(object sender, EventArgs e) {
            try {
                // If loading fails, the form stays open with an empty list.
                LoadOrders();
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex, "受注一覧の読み込みに失敗しました。");
            }
        }

        /// <summary>
        /// FormClosing イベントハンドラ (開いている見積書作成フォームを閉じる)
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void FormOrderList_FormClosing(object sender, FormClosingEventArgs e) {
            // Close runs over a copy because a closed form can call NotifyEstimateClosed. That
            // removes it from the list, and changing the list while looping over it would throw.
            foreach (FormEstimate form in estimates.ToArray()) {
                form.Close();
            }
            // A form that refuses to close stays in the list. Its presence keeps the main window
            // open.
            e.Cancel = (estimates.Count > 0);
        }

        /// <summary>
        /// 新規作成ボタン Click イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonNew_Click(object sender, EventArgs e) {
            try {
                new FormEstimate(this).Show();
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// 開くボタン Click イベントハンドラ (一覧のダブルクリックも)
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonOpen_Click(object sender, EventArgs e) {
            try {
                // A double-click goes to the current row, not the clicked cell. This also applies
                // to a header double-click.
                int orderNo = SelectedOrderNo();
                if (orderNo != int.MinValue) {
                    new FormEstimate(this, orderNo).Show();
                }
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// コピーして新規作成ボタン Click イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonCopy_Click(object sender, EventArgs e) {
            try {
                int orderNo = SelectedOrderNo();
                if (orderNo != int.MinValue) {
                    FormEstimate form = new FormEstimate(this);
                    // The copy source is set before Show, which raises the form's Load event.
                    form.OrderNoOfCopySrc = orderNo;
                    form.Show();
                }
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }

        /// <summary>
        /// 設定ボタン Click イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント センダー</param>
        /// <param name="e">イベント データ</param>
        private void buttonSettings_Click(object sender, EventArgs e) {
            try {
                using (FormAppSettings form = new FormAppSettings()) {
                    form.ShowDialog(this);
                }
            } catch (Exception ex) {
                ErrorManager.ShowExceptionMessage(ex);
            }
        }
        #endregion
    }
}
