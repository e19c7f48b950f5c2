namespace Solletia
{
    partial class UCWall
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
            this.tbWHeight = new Solletia.WrControl.WrTextBoxDouble();
            this.gb = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbPosition = new System.Windows.Forms.Label();
            this.tbPosition = new Solletia.WrControl.WrTextBoxDouble();
            this.lbUnit1 = new System.Windows.Forms.Label();
            this.lbWHeight = new System.Windows.Forms.Label();
            this.lbUnit2 = new System.Windows.Forms.Label();
            this.lbWWidth = new System.Windows.Forms.Label();
            this.tbWWidth = new Solletia.WrControl.WrTextBoxDouble();
            this.lbUnit3 = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbWHeight
            // 
            this.tbWHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbWHeight.Location = new System.Drawing.Point(38, 28);
            this.tbWHeight.Name = "tbWHeight";
            this.tbWHeight.Size = new System.Drawing.Size(165, 19);
            this.tbWHeight.TabIndex = 1;
            this.tbWHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWHeight.Value = double.NaN;
            this.tbWHeight.Variable = null;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tableLayoutPanel3);
            this.gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb.Location = new System.Drawing.Point(0, 0);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(240, 150);
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            this.gb.Text = "防火壁の設定";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lbPosition, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbPosition, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbWHeight, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tbWHeight, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit2, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbWWidth, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbWWidth, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbUnit3, 2, 2);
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
            // lbPosition
            // 
            this.lbPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbPosition.AutoSize = true;
            this.lbPosition.Location = new System.Drawing.Point(3, 0);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Size = new System.Drawing.Size(29, 25);
            this.lbPosition.TabIndex = 0;
            this.lbPosition.Text = "位置";
            this.lbPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPosition
            // 
            this.tbPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPosition.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbPosition.Location = new System.Drawing.Point(38, 3);
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Size = new System.Drawing.Size(165, 19);
            this.tbPosition.TabIndex = 1;
            this.tbPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPosition.Value = double.NaN;
            this.tbPosition.Variable = null;
            // 
            // lbUnit1
            // 
            this.lbUnit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnit1.AutoSize = true;
            this.lbUnit1.Location = new System.Drawing.Point(209, 0);
            this.lbUnit1.Name = "lbUnit1";
            this.lbUnit1.Size = new System.Drawing.Size(22, 25);
            this.lbUnit1.TabIndex = 0;
            this.lbUnit1.Text = "[m]";
            this.lbUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWHeight
            // 
            this.lbWHeight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbWHeight.AutoSize = true;
            this.lbWHeight.Location = new System.Drawing.Point(3, 25);
            this.lbWHeight.Name = "lbWHeight";
            this.lbWHeight.Size = new System.Drawing.Size(25, 25);
            this.lbWHeight.TabIndex = 0;
            this.lbWHeight.Text = "高さ";
            this.lbWHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnit2
            // 
            this.lbUnit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnit2.AutoSize = true;
            this.lbUnit2.Location = new System.Drawing.Point(209, 25);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(22, 25);
            this.lbUnit2.TabIndex = 0;
            this.lbUnit2.Text = "[m]";
            this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWWidth
            // 
            this.lbWWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbWWidth.AutoSize = true;
            this.lbWWidth.Location = new System.Drawing.Point(3, 50);
            this.lbWWidth.Name = "lbWWidth";
            this.lbWWidth.Size = new System.Drawing.Size(28, 25);
            this.lbWWidth.TabIndex = 0;
            this.lbWWidth.Text = "厚み";
            this.lbWWidth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWWidth
            // 
            this.tbWWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbWWidth.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbWWidth.Location = new System.Drawing.Point(38, 53);
            this.tbWWidth.Name = "tbWWidth";
            this.tbWWidth.Size = new System.Drawing.Size(165, 19);
            this.tbWWidth.TabIndex = 1;
            this.tbWWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWWidth.Value = double.NaN;
            this.tbWWidth.Variable = null;
            // 
            // lbUnit3
            // 
            this.lbUnit3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnit3.AutoSize = true;
            this.lbUnit3.Location = new System.Drawing.Point(209, 50);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Size = new System.Drawing.Size(22, 25);
            this.lbUnit3.TabIndex = 0;
            this.lbUnit3.Text = "[m]";
            this.lbUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCWall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "UCWall";
            this.Size = new System.Drawing.Size(240, 150);
            this.gb.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WrControl.WrTextBoxDouble tbWHeight;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lbPosition;
        private WrControl.WrTextBoxDouble tbPosition;
        private System.Windows.Forms.Label lbUnit1;
        private System.Windows.Forms.Label lbWHeight;
        private System.Windows.Forms.Label lbUnit2;
        private System.Windows.Forms.Label lbWWidth;
        private WrControl.WrTextBoxDouble tbWWidth;
        private System.Windows.Forms.Label lbUnit3;
    }
}
