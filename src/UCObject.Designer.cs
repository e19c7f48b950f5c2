using Solletia.WrControl;

namespace Solletia
{
    partial class UCObject
    {
        #region メンバー変数

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region リソースの破棄

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージャ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbRadius = new WrTextBoxDouble();
            this.gb = new System.Windows.Forms.GroupBox();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.tpOther = new System.Windows.Forms.TableLayoutPanel();
            this.tbInitTemperature = new WrTextBoxDouble();
            this.tbDuration = new WrTextBoxDouble();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTemperature = new System.Windows.Forms.Label();
            this.lbTempUnit = new System.Windows.Forms.Label();
            this.tb = new System.Windows.Forms.TableLayoutPanel();
            this.gbMat = new System.Windows.Forms.GroupBox();
            this.tbMat = new System.Windows.Forms.TableLayoutPanel();
            this.cbMaterial = new System.Windows.Forms.ComboBox();
            this.lbMThickness = new System.Windows.Forms.Label();
            this.lbData = new System.Windows.Forms.Label();
            this.tbMThickness = new WrTextBoxDouble();
            this.lbUnit1 = new System.Windows.Forms.Label();
            this.lbMDensity = new System.Windows.Forms.Label();
            this.tbMDensity = new WrTextBoxDouble();
            this.lbUnit2 = new System.Windows.Forms.Label();
            this.lbMSpecificHeat = new System.Windows.Forms.Label();
            this.tbMSpecificHeat = new WrTextBoxDouble();
            this.lbUnit3 = new System.Windows.Forms.Label();
            this.lbMAbsorbtion = new System.Windows.Forms.Label();
            this.tbMAbsorbtion = new WrTextBoxDouble();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSelect = new System.Windows.Forms.Label();
            this.lbPosition = new System.Windows.Forms.Label();
            this.lbRadius = new System.Windows.Forms.Label();
            this.tbPosition = new WrTextBoxDouble();
            this.cbShape = new System.Windows.Forms.ComboBox();
            this.lbUPos = new System.Windows.Forms.Label();
            this.lbURadius = new System.Windows.Forms.Label();
            this.lbOHeight = new System.Windows.Forms.Label();
            this.lbUHeight = new System.Windows.Forms.Label();
            this.tbOHeight = new WrTextBoxDouble();
            this.lbODepth = new System.Windows.Forms.Label();
            this.tbOWidth = new WrTextBoxDouble();
            this.lbUDepth = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tb.SuspendLayout();
            this.gbMat.SuspendLayout();
            this.tbMat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbRadius
            // 
            this.tbRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRadius.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbRadius.Location = new System.Drawing.Point(55, 55);
            this.tbRadius.Name = "tbRadius";
            this.tbRadius.Size = new System.Drawing.Size(112, 19);
            this.tbRadius.TabIndex = 1;
            this.tbRadius.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRadius.Value = double.NaN;
            this.tbRadius.Variable = null;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.gbOther);
            this.gb.Controls.Add(this.tb);
            this.gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb.Location = new System.Drawing.Point(0, 0);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(240, 372);
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            this.gb.Text = "受熱対象物の設定";
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.tpOther);
            this.gbOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOther.Location = new System.Drawing.Point(3, 297);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(234, 72);
            this.gbOther.TabIndex = 1;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "その他の設定";
            // 
            // tpOther
            // 
            this.tpOther.ColumnCount = 3;
            this.tpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.56213F));
            this.tpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.43787F));
            this.tpOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,  62F));
            this.tpOther.Controls.Add(this.tbInitTemperature, 1, 1);
            this.tpOther.Controls.Add(this.tbDuration, 1, 0);
            this.tpOther.Controls.Add(this.label1, 0, 0);
            this.tpOther.Controls.Add(this.label3, 2, 0);
            this.tpOther.Controls.Add(this.lbTemperature, 0, 1);
            this.tpOther.Controls.Add(this.lbTempUnit, 2, 1);
            this.tpOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpOther.Location = new System.Drawing.Point(3, 15);
            this.tpOther.Name = "tpOther";
            this.tpOther.RowCount = 2;
            this.tpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tpOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tpOther.Size = new System.Drawing.Size(228, 54);
            this.tpOther.TabIndex = 0;
            // 
            // tbInitTemperature
            // 
            this.tbInitTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbInitTemperature.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbInitTemperature.Location = new System.Drawing.Point(78, 32);
            this.tbInitTemperature.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbInitTemperature.Name = "tbInitTemperature";
            this.tbInitTemperature.Size = new System.Drawing.Size(84, 19);
            this.tbInitTemperature.TabIndex = 3;
            this.tbInitTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInitTemperature.Value = double.NaN;
            this.tbInitTemperature.Variable = null;
            // 
            // tbDuration
            // 
            this.tbDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDuration.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbDuration.Location = new System.Drawing.Point(78, 6);
            this.tbDuration.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbDuration.Name = "tbDuration";
            this.tbDuration.Size = new System.Drawing.Size(84, 19);
            this.tbDuration.TabIndex = 2;
            this.tbDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDuration.Value = double.NaN;
            this.tbDuration.Variable = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "燃焼継続時間";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "[min]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTemperature
            // 
            this.lbTemperature.AutoSize = true;
            this.lbTemperature.Location = new System.Drawing.Point(0, 32);
            this.lbTemperature.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.lbTemperature.Name = "lbTemperature";
            this.lbTemperature.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lbTemperature.Size = new System.Drawing.Size(65, 16);
            this.lbTemperature.TabIndex = 0;
            this.lbTemperature.Text = "雰囲気温度";
            this.lbTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTempUnit
            // 
            this.lbTempUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbTempUnit.AutoSize = true;
            this.lbTempUnit.Location = new System.Drawing.Point(168, 26);
            this.lbTempUnit.Name = "lbTempUnit";
            this.lbTempUnit.Size = new System.Drawing.Size(25, 28);
            this.lbTempUnit.TabIndex = 0;
            this.lbTempUnit.Text = "[℃]";
            this.lbTempUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb
            // 
            this.tb.ColumnCount = 3;
            this.tb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tb.Controls.Add(this.gbMat, 0, 5);
            this.tb.Controls.Add(this.lbSelect, 0, 0);
            this.tb.Controls.Add(this.lbPosition, 0, 1);
            this.tb.Controls.Add(this.lbRadius, 0, 2);
            this.tb.Controls.Add(this.tbPosition, 1, 1);
            this.tb.Controls.Add(this.cbShape, 1, 0);
            this.tb.Controls.Add(this.tbRadius, 1, 2);
            this.tb.Controls.Add(this.lbUPos, 2, 1);
            this.tb.Controls.Add(this.lbURadius, 2, 2);
            this.tb.Controls.Add(this.lbOHeight, 0, 3);
            this.tb.Controls.Add(this.lbUHeight, 2, 3);
            this.tb.Controls.Add(this.tbOHeight, 1, 3);
            this.tb.Controls.Add(this.lbODepth, 0, 4);
            this.tb.Controls.Add(this.tbOWidth, 1, 4);
            this.tb.Controls.Add(this.lbUDepth, 2, 4);
            this.tb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tb.Location = new System.Drawing.Point(3, 15);
            this.tb.Margin = new System.Windows.Forms.Padding(0);
            this.tb.Name = "tb";
            this.tb.RowCount = 7;
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tb.Size = new System.Drawing.Size(234, 282);
            this.tb.TabIndex = 0;
            // 
            // gbMat
            // 
            this.gbMat.AutoSize = true;
            this.tb.SetColumnSpan(this.gbMat, 3);
            this.gbMat.Controls.Add(this.tbMat);
            this.gbMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMat.Location = new System.Drawing.Point(3, 130);
            this.gbMat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.gbMat.Name = "gbMat";
            this.tb.SetRowSpan(this.gbMat, 2);
            this.gbMat.Size = new System.Drawing.Size(228, 149);
            this.gbMat.TabIndex = 4;
            this.gbMat.TabStop = false;
            this.gbMat.Text = "表面材質の設定";
            // 
            // tbMat
            // 
            this.tbMat.ColumnCount = 3;
            this.tbMat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbMat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbMat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbMat.Controls.Add(this.cbMaterial, 1, 0);
            this.tbMat.Controls.Add(this.lbMThickness, 0, 1);
            this.tbMat.Controls.Add(this.lbData, 0, 0);
            this.tbMat.Controls.Add(this.tbMThickness, 1, 1);
            this.tbMat.Controls.Add(this.lbUnit1, 2, 1);
            this.tbMat.Controls.Add(this.lbMDensity, 0, 2);
            this.tbMat.Controls.Add(this.tbMDensity, 1, 2);
            this.tbMat.Controls.Add(this.lbUnit2, 2, 2);
            this.tbMat.Controls.Add(this.lbMSpecificHeat, 0, 3);
            this.tbMat.Controls.Add(this.tbMSpecificHeat, 1, 3);
            this.tbMat.Controls.Add(this.lbUnit3, 2, 3);
            this.tbMat.Controls.Add(this.lbMAbsorbtion, 0, 4);
            this.tbMat.Controls.Add(this.tbMAbsorbtion, 1, 4);
            this.tbMat.Controls.Add(this.label2, 2, 4);
            this.tbMat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMat.Location = new System.Drawing.Point(3, 15);
            this.tbMat.Margin = new System.Windows.Forms.Padding(0);
            this.tbMat.Name = "tbMat";
            this.tbMat.RowCount = 5;
            this.tbMat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbMat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbMat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbMat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbMat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tbMat.Size = new System.Drawing.Size(222, 131);
            this.tbMat.TabIndex = 0;
            // 
            // cbMaterial
            // 
            this.cbMaterial.AutoCompleteCustomSource.AddRange(new string[] {
            "円筒形",
            "直方体"});
            this.tbMat.SetColumnSpan(this.cbMaterial, 2);
            this.cbMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.FormattingEnabled = true;
            this.cbMaterial.Location = new System.Drawing.Point(50, 3);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(169, 20);
            this.cbMaterial.TabIndex = 4;
            // 
            // lbMThickness
            // 
            this.lbMThickness.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbMThickness.AutoSize = true;
            this.lbMThickness.Location = new System.Drawing.Point(3, 26);
            this.lbMThickness.Name = "lbMThickness";
            this.lbMThickness.Size = new System.Drawing.Size(28, 26);
            this.lbMThickness.TabIndex = 0;
            this.lbMThickness.Text = "厚み";
            this.lbMThickness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbData
            // 
            this.lbData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(3, 0);
            this.lbData.Name = "lbData";
            this.lbData.Padding = new System.Windows.Forms.Padding(3);
            this.lbData.Size = new System.Drawing.Size(39, 26);
            this.lbData.TabIndex = 0;
            this.lbData.Text = "データ";
            this.lbData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMThickness
            // 
            this.tbMThickness.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMThickness.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbMThickness.Location = new System.Drawing.Point(50, 29);
            this.tbMThickness.Name = "tbMThickness";
            this.tbMThickness.Size = new System.Drawing.Size(112, 19);
            this.tbMThickness.TabIndex = 1;
            this.tbMThickness.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMThickness.Value = double.NaN;
            this.tbMThickness.Variable = null;
            // 
            // lbUnit1
            // 
            this.lbUnit1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUnit1.AutoSize = true;
            this.lbUnit1.Location = new System.Drawing.Point(168, 26);
            this.lbUnit1.Name = "lbUnit1";
            this.lbUnit1.Size = new System.Drawing.Size(22, 26);
            this.lbUnit1.TabIndex = 0;
            this.lbUnit1.Text = "[m]";
            this.lbUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMDensity
            // 
            this.lbMDensity.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbMDensity.AutoSize = true;
            this.lbMDensity.Location = new System.Drawing.Point(3, 52);
            this.lbMDensity.Name = "lbMDensity";
            this.lbMDensity.Size = new System.Drawing.Size(29, 26);
            this.lbMDensity.TabIndex = 0;
            this.lbMDensity.Text = "密度";
            this.lbMDensity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMDensity
            // 
            this.tbMDensity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMDensity.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbMDensity.Location = new System.Drawing.Point(50, 55);
            this.tbMDensity.Name = "tbMDensity";
            this.tbMDensity.Size = new System.Drawing.Size(112, 19);
            this.tbMDensity.TabIndex = 1;
            this.tbMDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMDensity.Value = double.NaN;
            this.tbMDensity.Variable = null;
            // 
            // lbUnit2
            // 
            this.lbUnit2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUnit2.AutoSize = true;
            this.lbUnit2.Location = new System.Drawing.Point(168, 52);
            this.lbUnit2.Name = "lbUnit2";
            this.lbUnit2.Size = new System.Drawing.Size(46, 26);
            this.lbUnit2.TabIndex = 0;
            this.lbUnit2.Text = "[kg/m3]";
            this.lbUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMSpecificHeat
            // 
            this.lbMSpecificHeat.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbMSpecificHeat.AutoSize = true;
            this.lbMSpecificHeat.Location = new System.Drawing.Point(3, 78);
            this.lbMSpecificHeat.Name = "lbMSpecificHeat";
            this.lbMSpecificHeat.Size = new System.Drawing.Size(29, 26);
            this.lbMSpecificHeat.TabIndex = 0;
            this.lbMSpecificHeat.Text = "比熱";
            this.lbMSpecificHeat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMSpecificHeat
            // 
            this.tbMSpecificHeat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMSpecificHeat.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbMSpecificHeat.Location = new System.Drawing.Point(50, 81);
            this.tbMSpecificHeat.Name = "tbMSpecificHeat";
            this.tbMSpecificHeat.Size = new System.Drawing.Size(112, 19);
            this.tbMSpecificHeat.TabIndex = 1;
            this.tbMSpecificHeat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMSpecificHeat.Value = double.NaN;
            this.tbMSpecificHeat.Variable = null;
            // 
            // lbUnit3
            // 
            this.lbUnit3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUnit3.AutoSize = true;
            this.lbUnit3.Location = new System.Drawing.Point(168, 78);
            this.lbUnit3.Name = "lbUnit3";
            this.lbUnit3.Size = new System.Drawing.Size(51, 26);
            this.lbUnit3.TabIndex = 0;
            this.lbUnit3.Text = "[J/kg/K]";
            this.lbUnit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMAbsorbtion
            // 
            this.lbMAbsorbtion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbMAbsorbtion.AutoSize = true;
            this.lbMAbsorbtion.Location = new System.Drawing.Point(3, 107);
            this.lbMAbsorbtion.Margin = new System.Windows.Forms.Padding(3);
            this.lbMAbsorbtion.Name = "lbMAbsorbtion";
            this.lbMAbsorbtion.Size = new System.Drawing.Size(41, 21);
            this.lbMAbsorbtion.TabIndex = 0;
            this.lbMAbsorbtion.Text = "吸収率";
            this.lbMAbsorbtion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMAbsorbtion
            // 
            this.tbMAbsorbtion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMAbsorbtion.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbMAbsorbtion.Location = new System.Drawing.Point(50, 107);
            this.tbMAbsorbtion.Name = "tbMAbsorbtion";
            this.tbMAbsorbtion.Size = new System.Drawing.Size(112, 19);
            this.tbMAbsorbtion.TabIndex = 1;
            this.tbMAbsorbtion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMAbsorbtion.Value = double.NaN;
            this.tbMAbsorbtion.Variable = null;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "[-]";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSelect
            // 
            this.lbSelect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbSelect.AutoSize = true;
            this.lbSelect.Location = new System.Drawing.Point(3, 0);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Padding = new System.Windows.Forms.Padding(3);
            this.lbSelect.Size = new System.Drawing.Size(35, 26);
            this.lbSelect.TabIndex = 0;
            this.lbSelect.Text = "形状";
            this.lbSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPosition
            // 
            this.lbPosition.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbPosition.AutoSize = true;
            this.lbPosition.Location = new System.Drawing.Point(3, 26);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Padding = new System.Windows.Forms.Padding(3);
            this.lbPosition.Size = new System.Drawing.Size(35, 26);
            this.lbPosition.TabIndex = 0;
            this.lbPosition.Text = "位置";
            this.lbPosition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRadius
            // 
            this.lbRadius.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbRadius.AutoSize = true;
            this.lbRadius.Location = new System.Drawing.Point(3, 52);
            this.lbRadius.Name = "lbRadius";
            this.lbRadius.Padding = new System.Windows.Forms.Padding(3);
            this.lbRadius.Size = new System.Drawing.Size(35, 26);
            this.lbRadius.TabIndex = 0;
            this.lbRadius.Text = "半径";
            this.lbRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPosition
            // 
            this.tbPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPosition.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbPosition.Location = new System.Drawing.Point(55, 29);
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Size = new System.Drawing.Size(112, 19);
            this.tbPosition.TabIndex = 1;
            this.tbPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPosition.Value = double.NaN;
            this.tbPosition.Variable = null;
            // 
            // cbShape
            // 
            this.cbShape.AutoCompleteCustomSource.AddRange(new string[] {
            "円筒形",
            "直方体"});
            this.tb.SetColumnSpan(this.cbShape, 2);
            this.cbShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShape.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShape.FormattingEnabled = true;
            this.cbShape.Items.AddRange(new object[] {
            "円筒形(縦)",
            "円筒形(横)",
            "直方体"});
            
            this.cbShape.Location = new System.Drawing.Point(55, 3);
            this.cbShape.Name = "cbShape";
            this.cbShape.Size = new System.Drawing.Size(176, 20);
            this.cbShape.TabIndex = 3;
            // 
            // lbUPos
            // 
            this.lbUPos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUPos.AutoSize = true;
            this.lbUPos.Location = new System.Drawing.Point(173, 26);
            this.lbUPos.Name = "lbUPos";
            this.lbUPos.Size = new System.Drawing.Size(22, 26);
            this.lbUPos.TabIndex = 0;
            this.lbUPos.Text = "[m]";
            this.lbUPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbURadius
            // 
            this.lbURadius.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbURadius.AutoSize = true;
            this.lbURadius.Location = new System.Drawing.Point(173, 52);
            this.lbURadius.Name = "lbURadius";
            this.lbURadius.Size = new System.Drawing.Size(22, 26);
            this.lbURadius.TabIndex = 0;
            this.lbURadius.Text = "[m]";
            this.lbURadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOHeight
            // 
            this.lbOHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbOHeight.AutoSize = true;
            this.lbOHeight.Location = new System.Drawing.Point(3, 78);
            this.lbOHeight.Name = "lbOHeight";
            this.lbOHeight.Padding = new System.Windows.Forms.Padding(3);
            this.lbOHeight.Size = new System.Drawing.Size(31, 26);
            this.lbOHeight.TabIndex = 0;
            this.lbOHeight.Text = "高さ";
            this.lbOHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUHeight
            // 
            this.lbUHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUHeight.AutoSize = true;
            this.lbUHeight.Location = new System.Drawing.Point(173, 78);
            this.lbUHeight.Name = "lbUHeight";
            this.lbUHeight.Size = new System.Drawing.Size(22, 26);
            this.lbUHeight.TabIndex = 0;
            this.lbUHeight.Text = "[m]";
            this.lbUHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOHeight
            // 
            this.tbOHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbOHeight.Location = new System.Drawing.Point(55, 81);
            this.tbOHeight.Name = "tbOHeight";
            this.tbOHeight.Size = new System.Drawing.Size(112, 19);
            this.tbOHeight.TabIndex = 1;
            this.tbOHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOHeight.Value = double.NaN;
            this.tbOHeight.Variable = null;
            // 
            // lbODepth
            // 
            this.lbODepth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbODepth.AutoSize = true;
            this.lbODepth.Location = new System.Drawing.Point(3, 104);
            this.lbODepth.Name = "lbODepth";
            this.lbODepth.Padding = new System.Windows.Forms.Padding(3);
            this.lbODepth.Size = new System.Drawing.Size(23, 20);
            this.lbODepth.TabIndex = 0;
            this.lbODepth.Text = "幅";
            this.lbODepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOWidth
            // 
            this.tbOWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbOWidth.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbOWidth.Location = new System.Drawing.Point(55, 107);
            this.tbOWidth.Name = "tbOWidth";
            this.tbOWidth.Size = new System.Drawing.Size(112, 19);
            this.tbOWidth.TabIndex = 1;
            this.tbOWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOWidth.Value = double.NaN;
            this.tbOWidth.Variable = null;
            // 
            // lbUDepth
            // 
            this.lbUDepth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lbUDepth.AutoSize = true;
            this.lbUDepth.Location = new System.Drawing.Point(173, 104);
            this.lbUDepth.Name = "lbUDepth";
            this.lbUDepth.Size = new System.Drawing.Size(22, 20);
            this.lbUDepth.TabIndex = 0;
            this.lbUDepth.Text = "[m]";
            this.lbUDepth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "UCObject";
            this.Size = new System.Drawing.Size(240, 372);
            this.gb.ResumeLayout(false);
            this.gbOther.ResumeLayout(false);
            this.tpOther.ResumeLayout(false);
            this.tpOther.PerformLayout();
            this.tb.ResumeLayout(false);
            this.tb.PerformLayout();
            this.gbMat.ResumeLayout(false);
            this.tbMat.ResumeLayout(false);
            this.tbMat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WrTextBoxDouble tbRadius;
        private System.Windows.Forms.GroupBox gb;
        private System.Windows.Forms.TableLayoutPanel tb;
        private System.Windows.Forms.Label lbSelect;
        private System.Windows.Forms.Label lbPosition;
        private System.Windows.Forms.Label lbRadius;
        private WrTextBoxDouble tbPosition;
        private System.Windows.Forms.ComboBox cbShape;
        private System.Windows.Forms.Label lbUPos;
        private System.Windows.Forms.Label lbURadius;
        private System.Windows.Forms.Label lbOHeight;
        private System.Windows.Forms.Label lbUHeight;
        private WrTextBoxDouble tbOHeight;
        private System.Windows.Forms.Label lbODepth;
        private WrTextBoxDouble tbOWidth;
        private System.Windows.Forms.Label lbUDepth;
        private System.Windows.Forms.GroupBox gbMat;
        private System.Windows.Forms.TableLayoutPanel tbMat;
        private System.Windows.Forms.Label lbMThickness;
        private WrTextBoxDouble tbMThickness;
        private System.Windows.Forms.Label lbUnit1;
        private System.Windows.Forms.Label lbMDensity;
        private WrTextBoxDouble tbMDensity;
        private System.Windows.Forms.Label lbUnit2;
        private System.Windows.Forms.Label lbMSpecificHeat;
        private WrTextBoxDouble tbMSpecificHeat;
        private System.Windows.Forms.Label lbUnit3;
        private System.Windows.Forms.Label lbMAbsorbtion;
        private WrTextBoxDouble tbMAbsorbtion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbMaterial;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.TableLayoutPanel tpOther;
        private System.Windows.Forms.Label label1;
        private WrTextBoxDouble tbDuration;
        private System.Windows.Forms.Label label3;
        private WrTextBoxDouble tbInitTemperature;
        private System.Windows.Forms.Label lbTemperature;
        private System.Windows.Forms.Label lbTempUnit;
    }
}
