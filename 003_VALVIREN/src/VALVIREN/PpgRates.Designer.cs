using WeldaNex;
using WeldaNex.Error;
using VALVIRENLib;

namespace VALVIREN
{
    partial class PpgRates
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxCostRate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxRateMarketPrice = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxRateConsumptionTax = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.MST_RATETableAdapter = new VALVIREN.valvirenDataSetTableAdapters.MST_RATETableAdapter();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxCostRate
            // 
            this.textBoxCostRate.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCostRate.Location = new System.Drawing.Point(125, 15);
            this.textBoxCostRate.MaxLength = 5;
            this.textBoxCostRate.Name = "textBoxCostRate";
            this.textBoxCostRate.Size = new System.Drawing.Size(70, 19);
            this.textBoxCostRate.TabIndex = 1;
            this.textBoxCostRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCostRate.Validated += new System.EventHandler(this.textBoxRate_Validated);
            this.textBoxCostRate.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRate_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(18, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "原価率初期値";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label66.Location = new System.Drawing.Point(202, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(11, 12);
            this.label66.TabIndex = 2;
            this.label66.Text = "%";
            // 
            // textBoxRateMarketPrice
            // 
            this.textBoxRateMarketPrice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRateMarketPrice.Location = new System.Drawing.Point(125, 40);
            this.textBoxRateMarketPrice.MaxLength = 5;
            this.textBoxRateMarketPrice.Name = "textBoxRateMarketPrice";
            this.textBoxRateMarketPrice.Size = new System.Drawing.Size(70, 19);
            this.textBoxRateMarketPrice.TabIndex = 4;
            this.textBoxRateMarketPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRateMarketPrice.Validated += new System.EventHandler(this.textBoxRate_Validated);
            this.textBoxRateMarketPrice.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRate_Validating);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label65.Location = new System.Drawing.Point(202, 43);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(11, 12);
            this.label65.TabIndex = 5;
            this.label65.Text = "%";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(18, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "仕切掛率初期値";
            // 
            // textBoxRateConsumptionTax
            // 
            this.textBoxRateConsumptionTax.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxRateConsumptionTax.Location = new System.Drawing.Point(125, 65);
            this.textBoxRateConsumptionTax.MaxLength = 5;
            this.textBoxRateConsumptionTax.Name = "textBoxRateConsumptionTax";
            this.textBoxRateConsumptionTax.Size = new System.Drawing.Size(70, 19);
            this.textBoxRateConsumptionTax.TabIndex = 7;
            this.textBoxRateConsumptionTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxRateConsumptionTax.Validated += new System.EventHandler(this.textBoxRate_Validated);
            this.textBoxRateConsumptionTax.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRate_Validating);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label64.Location = new System.Drawing.Point(202, 68);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(11, 12);
            this.label64.TabIndex = 8;
            this.label64.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(18, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "消費税率";
            // 
            // MST_RATETableAdapter
            // 
            this.MST_RATETableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // PpgRates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxCostRate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label66);
            this.Controls.Add(this.textBoxRateMarketPrice);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxRateConsumptionTax);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label6);
            this.Name = "PpgRates";
            this.Size = new System.Drawing.Size(281, 121);
            this.Load += new System.EventHandler(this.PpgRates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private valvirenDataSetTableAdapters.MST_RATETableAdapter MST_RATETableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.TextBox textBoxCostRate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxRateMarketPrice;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxRateConsumptionTax;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label6;
    }
}
