namespace Solletia
{
	partial class UCFlame
	{
		private System.Windows.Forms.GroupBox gb;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Label lbSelect;
		private System.Windows.Forms.Label lbDiameter;
		private System.Windows.Forms.Label lbFlowRate;
		private Solletia.WrControl.WrTextBoxDouble tbDiameter;
		private System.Windows.Forms.ComboBox cbFlame;
		private Solletia.WrControl.WrTextBoxDouble tbFlowRate;
		private System.Windows.Forms.Label lbUnit1;
		private System.Windows.Forms.Label lbUnit2;
		private Solletia.WrControl.WrTextBoxDouble tbHeight;
		private System.Windows.Forms.Label lbFlameHeight;
		private System.Windows.Forms.Label lbUnit4;

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components!=null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.tbHeight = new Solletia.WrControl.WrTextBoxDouble();
			this.lbSelect = new System.Windows.Forms.Label();
			this.tbDiameter = new Solletia.WrControl.WrTextBoxDouble();
			this.cbFlame = new System.Windows.Forms.ComboBox();
			this.tbFlowRate = new Solletia.WrControl.WrTextBoxDouble();
			this.lbUnit1 = new System.Windows.Forms.Label();
			this.lbUnit2 = new System.Windows.Forms.Label();
			this.lbFlowRate = new System.Windows.Forms.Label();
			this.lbFlameHeight = new System.Windows.Forms.Label();
			this.lbDiameter = new System.Windows.Forms.Label();
			this.lbUnit4 = new System.Windows.Forms.Label();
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
			this.gb.Size = new System.Drawing.Size(240, 153);
			this.gb.TabIndex = 3;
			this.gb.TabStop = false;
			this.gb.Text = "火炎の設定";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.tbHeight, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.lbSelect, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tbDiameter, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.cbFlame, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.tbFlowRate, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.lbUnit1, 2, 2);
			this.tableLayoutPanel3.Controls.Add(this.lbUnit2, 2, 1);
			this.tableLayoutPanel3.Controls.Add(this.lbFlowRate, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.lbFlameHeight, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.lbDiameter, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.lbUnit4, 2, 3);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(234, 135);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// tbHeight
			// 
			this.tbHeight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tbHeight.Location = new System.Drawing.Point(62, 78);
			this.tbHeight.Name = "tbHeight";
			this.tbHeight.Size = new System.Drawing.Size(120, 19);
			this.tbHeight.TabIndex = 4;
			this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHeight.Value = double.NaN;
			this.tbHeight.Variable = null;
			// 
			// lbSelect
			// 
			this.lbSelect.AutoSize = true;
			this.lbSelect.Location = new System.Drawing.Point(3, 6);
			this.lbSelect.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lbSelect.Name = "lbSelect";
			this.lbSelect.Size = new System.Drawing.Size(53, 12);
			this.lbSelect.TabIndex = 0;
			this.lbSelect.Text = "設定方法";
			this.lbSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDiameter
			// 
			this.tbDiameter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbDiameter.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tbDiameter.Location = new System.Drawing.Point(62, 53);
			this.tbDiameter.Name = "tbDiameter";
			this.tbDiameter.Size = new System.Drawing.Size(120, 19);
			this.tbDiameter.TabIndex = 1;
			this.tbDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDiameter.Value = double.NaN;
			this.tbDiameter.Variable = null;
			// 
			// cbFlame
			// 
			this.cbFlame.AutoCompleteCustomSource.AddRange(new string[] {
			"直径から設定",
			"危険物質の条件から設定"});
			this.tableLayoutPanel3.SetColumnSpan(this.cbFlame, 2);
			this.cbFlame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbFlame.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFlame.FormattingEnabled = true;
			this.cbFlame.Items.AddRange(new object[] {
			"危険物質の条件から設定",
			"直径から設定"});
			this.cbFlame.Location = new System.Drawing.Point(62, 3);
			this.cbFlame.Name = "cbFlame";
			this.cbFlame.Size = new System.Drawing.Size(169, 20);
			this.cbFlame.TabIndex = 3;
			// 
			// tbFlowRate
			// 
			this.tbFlowRate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbFlowRate.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.tbFlowRate.Location = new System.Drawing.Point(62, 28);
			this.tbFlowRate.Name = "tbFlowRate";
			this.tbFlowRate.Size = new System.Drawing.Size(120, 19);
			this.tbFlowRate.TabIndex = 1;
			this.tbFlowRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFlowRate.Value = double.NaN;
			this.tbFlowRate.Variable = null;
			// 
			// lbUnit1
			// 
			this.lbUnit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lbUnit1.AutoSize = true;
			this.lbUnit1.Location = new System.Drawing.Point(188, 50);
			this.lbUnit1.Name = "lbUnit1";
			this.lbUnit1.Size = new System.Drawing.Size(22, 25);
			this.lbUnit1.TabIndex = 0;
			this.lbUnit1.Text = "[m]";
			this.lbUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbUnit2
			// 
			this.lbUnit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lbUnit2.AutoSize = true;
			this.lbUnit2.Location = new System.Drawing.Point(188, 25);
			this.lbUnit2.Name = "lbUnit2";
			this.lbUnit2.Size = new System.Drawing.Size(43, 25);
			this.lbUnit2.TabIndex = 0;
			this.lbUnit2.Text = "[L/min]";
			this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFlowRate
			// 
			this.lbFlowRate.AutoSize = true;
			this.lbFlowRate.Location = new System.Drawing.Point(3, 31);
			this.lbFlowRate.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lbFlowRate.Name = "lbFlowRate";
			this.lbFlowRate.Size = new System.Drawing.Size(41, 12);
			this.lbFlowRate.TabIndex = 0;
			this.lbFlowRate.Text = "流出率";
			this.lbFlowRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFlameHeight
			// 
			this.lbFlameHeight.AutoSize = true;
			this.lbFlameHeight.Location = new System.Drawing.Point(3, 81);
			this.lbFlameHeight.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lbFlameHeight.Name = "lbFlameHeight";
			this.lbFlameHeight.Size = new System.Drawing.Size(49, 12);
			this.lbFlameHeight.TabIndex = 0;
			this.lbFlameHeight.Text = "火炎高さ";
			this.lbFlameHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDiameter
			// 
			this.lbDiameter.AutoSize = true;
			this.lbDiameter.Location = new System.Drawing.Point(3, 56);
			this.lbDiameter.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lbDiameter.Name = "lbDiameter";
			this.lbDiameter.Size = new System.Drawing.Size(53, 12);
			this.lbDiameter.TabIndex = 0;
			this.lbDiameter.Text = "底面直径";
			this.lbDiameter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbUnit4
			// 
			this.lbUnit4.AutoSize = true;
			this.lbUnit4.Location = new System.Drawing.Point(188, 81);
			this.lbUnit4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
			this.lbUnit4.Name = "lbUnit4";
			this.lbUnit4.Size = new System.Drawing.Size(22, 12);
			this.lbUnit4.TabIndex = 0;
			this.lbUnit4.Text = "[m]";
			this.lbUnit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// UCFlame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "UCFlame";
			this.Size = new System.Drawing.Size(240, 153);
			this.gb.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
