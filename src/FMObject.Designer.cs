namespace Solletia
{
    partial class FMObject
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnVTK = new System.Windows.Forms.Panel();
            this.tlpPoint = new System.Windows.Forms.TableLayoutPanel();
            this.lbX = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.Label();
            this.lbUnitX = new System.Windows.Forms.Label();
            this.lbY = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.Label();
            this.lbUnitY = new System.Windows.Forms.Label();
            this.lbTemp = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.Label();
            this.lbUnitTemp = new System.Windows.Forms.Label();
            this.tlpPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnVTK
            // 
            this.pnVTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnVTK.Location = new System.Drawing.Point(0, 0);
            this.pnVTK.Name = "pnVTK";
            this.pnVTK.Size = new System.Drawing.Size(484, 433);
            this.pnVTK.TabIndex = 0;
            // 
            // tlpPoint
            // 
            this.tlpPoint.ColumnCount = 9;
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpPoint.Controls.Add(this.lbX, 0, 0);
            this.tlpPoint.Controls.Add(this.txtX, 1, 0);
            this.tlpPoint.Controls.Add(this.lbUnitX, 2, 0);
            this.tlpPoint.Controls.Add(this.lbY, 3, 0);
            this.tlpPoint.Controls.Add(this.txtY, 4, 0);
            this.tlpPoint.Controls.Add(this.lbUnitY, 5, 0);
            this.tlpPoint.Controls.Add(this.lbTemp, 6, 0);
            this.tlpPoint.Controls.Add(this.txtTemp, 7, 0);
            this.tlpPoint.Controls.Add(this.lbUnitTemp, 8, 0);
            this.tlpPoint.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpPoint.Location = new System.Drawing.Point(0, 433);
            this.tlpPoint.Name = "tlpPoint";
            this.tlpPoint.RowCount = 1;
            this.tlpPoint.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPoint.Size = new System.Drawing.Size(484, 28);
            this.tlpPoint.TabIndex = 1;
            // 
            // lbX
            // 
            this.lbX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbX.AutoSize = true;
            this.lbX.Name = "lbX";
            this.lbX.TabIndex = 0;
            this.lbX.Text = "X";
            this.lbX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtX
            // 
            this.txtX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtX.AutoSize = true;
            this.txtX.Name = "txtX";
            this.txtX.TabIndex = 1;
            this.txtX.Text = "-";
            this.txtX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitX
            // 
            this.lbUnitX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitX.AutoSize = true;
            this.lbUnitX.Name = "lbUnitX";
            this.lbUnitX.TabIndex = 2;
            this.lbUnitX.Text = "[m]";
            this.lbUnitX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbY
            // 
            this.lbY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbY.AutoSize = true;
            this.lbY.Name = "lbY";
            this.lbY.TabIndex = 3;
            this.lbY.Text = "Y";
            this.lbY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtY
            // 
            this.txtY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtY.AutoSize = true;
            this.txtY.Name = "txtY";
            this.txtY.TabIndex = 4;
            this.txtY.Text = "-";
            this.txtY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitY
            // 
            this.lbUnitY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitY.AutoSize = true;
            this.lbUnitY.Name = "lbUnitY";
            this.lbUnitY.TabIndex = 5;
            this.lbUnitY.Text = "[m]";
            this.lbUnitY.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTemp
            // 
            this.lbTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbTemp.AutoSize = true;
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.TabIndex = 6;
            this.lbTemp.Text = "温度";
            this.lbTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTemp
            // 
            this.txtTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTemp.AutoSize = true;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.TabIndex = 7;
            this.txtTemp.Text = "-";
            this.txtTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitTemp
            // 
            this.lbUnitTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitTemp.AutoSize = true;
            this.lbUnitTemp.Name = "lbUnitTemp";
            this.lbUnitTemp.TabIndex = 8;
            this.lbUnitTemp.Text = "[C]";
            this.lbUnitTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FMObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.pnVTK);
            this.Controls.Add(this.tlpPoint);
            this.Name = "FMObject";
            this.Text = "受熱対象物の温度表示";
            this.tlpPoint.ResumeLayout(false);
            this.tlpPoint.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnVTK;
        private System.Windows.Forms.TableLayoutPanel tlpPoint;
        private System.Windows.Forms.Label lbX;
        private System.Windows.Forms.Label txtX;
        private System.Windows.Forms.Label lbUnitX;
        private System.Windows.Forms.Label lbY;
        private System.Windows.Forms.Label txtY;
        private System.Windows.Forms.Label lbUnitY;
        private System.Windows.Forms.Label lbTemp;
        private System.Windows.Forms.Label txtTemp;
        private System.Windows.Forms.Label lbUnitTemp;
    }
}
