namespace Solletia
{
    partial class UCDanger
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbFuel = new System.Windows.Forms.Label();
            this.cbFuel = new System.Windows.Forms.ComboBox();
            this.lbCombRate = new System.Windows.Forms.Label();
            this.tbCombRate = new Solletia.WrControl.WrTextBoxDouble();
            this.lbUnit1 = new System.Windows.Forms.Label();
            this.lbEmittance = new System.Windows.Forms.Label();
            this.tbEmittance = new Solletia.WrControl.WrTextBoxDouble();
            this.lbUnit2 = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tableLayoutPanel3);
            this.gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb.Location = new System.Drawing.Point(0, 0);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(240, 150);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            this.gb.Text = "危険物の設定";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lbFuel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbFuel, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbCombRate, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbCombRate, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit1, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbEmittance, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbEmittance, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit2, 2, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(234, 132);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lbFuel
            // 
            this.lbFuel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbFuel.AutoSize = true;
            this.lbFuel.Location = new System.Drawing.Point(3, 0);
            this.lbFuel.Name = "lbFuel";
            this.lbFuel.Size = new System.Drawing.Size(29, 25);
            this.lbFuel.TabIndex = 0;
            this.lbFuel.Text = "種類";
            this.lbFuel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFuel
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.cbFuel, 2);
            this.cbFuel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbFuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFuel.FormattingEnabled = true;
            this.cbFuel.Location = new System.Drawing.Point(70, 3);
            this.cbFuel.Name = "cbFuel";
            this.cbFuel.Size = new System.Drawing.Size(161, 20);
            this.cbFuel.TabIndex = 1;
            // 
            // lbCombRate
            // 
            this.lbCombRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCombRate.AutoSize = true;
            this.lbCombRate.Location = new System.Drawing.Point(3, 25);
            this.lbCombRate.Name = "lbCombRate";
            this.lbCombRate.Size = new System.Drawing.Size(53, 25);
            this.lbCombRate.TabIndex = 0;
            this.lbCombRate.Text = "燃焼速度";
            this.lbCombRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCombRate
            // 
            this.tbCombRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCombRate.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbCombRate.Location = new System.Drawing.Point(70, 28);
            this.tbCombRate.Name = "tbCombRate";
            this.tbCombRate.Size = new System.Drawing.Size(110, 19);
            this.tbCombRate.TabIndex = 2;
            this.tbCombRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCombRate.Value = double.NaN;
            this.tbCombRate.Variable = null;
            // 
            // lbUnit1
            // 
            this.lbUnit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnit1.AutoSize = true;
            this.lbUnit1.Location = new System.Drawing.Point(186, 25);
            this.lbUnit1.Name = "lbUnit1";
            this.lbUnit1.Size = new System.Drawing.Size(45, 25);
            this.lbUnit1.TabIndex = 0;
            this.lbUnit1.Text = "[m/s]";
            this.lbUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEmittance
            // 
            this.lbEmittance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbEmittance.AutoSize = true;
            this.lbEmittance.Location = new System.Drawing.Point(3, 50);
            this.lbEmittance.Name = "lbEmittance";
            this.lbEmittance.Size = new System.Drawing.Size(65, 25);
            this.lbEmittance.TabIndex = 0;
            this.lbEmittance.Text = "放射発散度";
            this.lbEmittance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEmittance
            // 
            this.tbEmittance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbEmittance.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbEmittance.Location = new System.Drawing.Point(70, 53);
            this.tbEmittance.Name = "tbEmittance";
            this.tbEmittance.Size = new System.Drawing.Size(110, 19);
            this.tbEmittance.TabIndex = 3;
            this.tbEmittance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEmittance.Value = double.NaN;
            this.tbEmittance.Variable = null;
            // 
            // lbUnit2
            // 
            this.lbUnit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnit2.AutoSize = true;
            this.lbUnit2.Location = new System.Drawing.Point(186, 50);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(45, 25);
            this.lbUnit2.TabIndex = 0;
            this.lbUnit2.Text = "[kW/m2]";
            this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCDanger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "UCDanger";
            this.Size = new System.Drawing.Size(240, 150);
            this.gb.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lbFuel;
        private System.Windows.Forms.ComboBox cbFuel;
        private System.Windows.Forms.Label lbCombRate;
        private WrControl.WrTextBoxDouble tbCombRate;
        private System.Windows.Forms.Label lbUnit1;
        private System.Windows.Forms.Label lbEmittance;
        private WrControl.WrTextBoxDouble tbEmittance;
        private System.Windows.Forms.Label lbUnit2;
    }
}
