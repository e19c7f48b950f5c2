namespace Solletia
{
    partial class FMMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMMain));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tsmiMain = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRevert = new System.Windows.Forms.ToolStripMenuItem();
            this.ucDanger = new Solletia.UCDanger();
            this.ucFlame = new Solletia.UCFlame();
            this.ucWall = new Solletia.UCWall();
            this.btCalc = new System.Windows.Forms.Button();
            this.ucObject = new Solletia.UCObject();
            this.pnVTK = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbCalcSetting = new System.Windows.Forms.GroupBox();
            this.rbStephanBoltzmann = new System.Windows.Forms.RadioButton();
            this.rbTheory = new System.Windows.Forms.RadioButton();
            this.tlpResultView = new System.Windows.Forms.TableLayoutPanel();
            this.btObjView = new System.Windows.Forms.Button();
            this.gbMessage = new System.Windows.Forms.GroupBox();
            this.tlpResult = new System.Windows.Forms.TableLayoutPanel();
            this.txtResult = new System.Windows.Forms.Label();
            this.unit3 = new System.Windows.Forms.Label();
            this.lbResult = new System.Windows.Forms.Label();
            this.unit2 = new System.Windows.Forms.Label();
            this.lbDistanceUnit2 = new System.Windows.Forms.Label();
            this.tbDistanceFromF = new Solletia.WrControl.WrTextBoxDouble();
            this.lbTemp = new System.Windows.Forms.Label();
            this.lbUnitTemp1 = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.Label();
            this.lbRHeight = new System.Windows.Forms.Label();
            this.lbDistance2 = new System.Windows.Forms.Label();
            this.lbRDistance = new System.Windows.Forms.Label();
            this.unit1 = new System.Windows.Forms.Label();
            this.tbHeight = new Solletia.WrControl.WrTextBoxDouble();
            this.tbDistanceFromW = new Solletia.WrControl.WrTextBoxDouble();
            this.gbMaxMin = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbIntensityMax = new System.Windows.Forms.Label();
            this.lbIntensityMin = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbTempMin = new System.Windows.Forms.Label();
            this.lbTempMax = new System.Windows.Forms.Label();
            this.lbUnitTemp2 = new System.Windows.Forms.Label();
            this.lbUnitTemp3 = new System.Windows.Forms.Label();
            this.txtMax = new System.Windows.Forms.Label();
            this.txtMin = new System.Windows.Forms.Label();
            this.txtTempMax = new System.Windows.Forms.Label();
            this.txtTempMin = new System.Windows.Forms.Label();
            this.gvResultSetting = new System.Windows.Forms.GroupBox();
            this.tlpResultSetting = new System.Windows.Forms.TableLayoutPanel();
            this.tbRangeMin = new Solletia.WrControl.WrTextBoxDouble();
            this.tbRangeMax = new Solletia.WrControl.WrTextBoxDouble();
            this.tbContourNum = new Solletia.WrControl.WrTextBoxDouble();
            this.lbContourUnit = new System.Windows.Forms.Label();
            this.lbfromto = new System.Windows.Forms.Label();
            this.lbUnitIntensity = new System.Windows.Forms.Label();
            this.lbResultRange = new System.Windows.Forms.Label();
            this.lbContour = new System.Windows.Forms.Label();
            this.gbReduce = new System.Windows.Forms.GroupBox();
            this.rbReduce = new System.Windows.Forms.RadioButton();
            this.rbNoReduce = new System.Windows.Forms.RadioButton();
            this.tlpMain.SuspendLayout();
            this.tsmiMain.SuspendLayout();
            this.gbCalcSetting.SuspendLayout();
            this.tlpResultView.SuspendLayout();
            this.gbMessage.SuspendLayout();
            this.tlpResult.SuspendLayout();
            this.gbMaxMin.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gvResultSetting.SuspendLayout();
            this.tlpResultSetting.SuspendLayout();
            this.gbReduce.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tsmiMain, 0, 0);
            this.tlpMain.Controls.Add(this.ucDanger, 0, 1);
            this.tlpMain.Controls.Add(this.ucFlame, 1, 1);
            this.tlpMain.Controls.Add(this.ucWall, 2, 1);
            this.tlpMain.Controls.Add(this.btCalc, 3, 5);
            this.tlpMain.Controls.Add(this.ucObject, 3, 1);
            this.tlpMain.Controls.Add(this.pnVTK, 0, 2);
            this.tlpMain.Controls.Add(this.panel2, 3, 6);
            this.tlpMain.Controls.Add(this.gbCalcSetting, 3, 3);
            this.tlpMain.Controls.Add(this.tlpResultView, 0, 6);
            this.tlpMain.Controls.Add(this.gbReduce, 3, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Margin = new System.Windows.Forms.Padding(0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 8;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.Size = new System.Drawing.Size(942, 766);
            this.tlpMain.TabIndex = 1;
            // 
            // tsmiMain
            // 
            this.tlpMain.SetColumnSpan(this.tsmiMain, 5);
            this.tsmiMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiRevert});
            this.tsmiMain.Location = new System.Drawing.Point(0, 0);
            this.tsmiMain.Name = "tsmiMain";
            this.tsmiMain.Size = new System.Drawing.Size(942, 24);
            this.tsmiMain.TabIndex = 3;
            this.tsmiMain.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpen,
            this.tsmiSave,
            this.toolStripMenuItem1,
            this.tsmiClose});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(67, 20);
            this.tsmiFile.Text = "ファイル(&F)";
            // 
            // tsmiOpen
            // 
            this.tsmiOpen.Name = "tsmiOpen";
            this.tsmiOpen.Size = new System.Drawing.Size(177, 22);
            this.tsmiOpen.Text = "開く(&O)...";
            this.tsmiOpen.Click += new System.EventHandler(this.tsmiOpen_Click);
            // 
            // tsmiSave
            // 
            this.tsmiSave.Name = "tsmiSave";
            this.tsmiSave.Size = new System.Drawing.Size(177, 22);
            this.tsmiSave.Text = "名前を付けて保存(&A)";
            this.tsmiSave.Click += new System.EventHandler(this.tsmiSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(174, 6);
            // 
            // tsmiClose
            // 
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Size = new System.Drawing.Size(177, 22);
            this.tsmiClose.Text = "終了(&X)";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // tsmiRevert
            // 
            this.tsmiRevert.Name = "tsmiRevert";
            this.tsmiRevert.Size = new System.Drawing.Size(120, 20);
            this.tsmiRevert.Text = "デフォルト値に戻す(&R)";
            this.tsmiRevert.Click += new System.EventHandler(this.tsmiRevert_Click);
            // 
            // ucDanger
            // 
            this.ucDanger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDanger.Location = new System.Drawing.Point(3, 29);
            this.ucDanger.Name = "ucDanger";
            this.ucDanger.Size = new System.Drawing.Size(214, 123);
            this.ucDanger.TabIndex = 4;
            // 
            // ucFlame
            // 
            this.ucFlame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFlame.Location = new System.Drawing.Point(223, 29);
            this.ucFlame.Name = "ucFlame";
            this.ucFlame.Size = new System.Drawing.Size(244, 123);
            this.ucFlame.TabIndex = 5;
            // 
            // ucWall
            // 
            this.ucWall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWall.Location = new System.Drawing.Point(473, 29);
            this.ucWall.Name = "ucWall";
            this.ucWall.Size = new System.Drawing.Size(214, 123);
            this.ucWall.TabIndex = 6;
            // 
            // btCalc
            // 
            this.btCalc.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btCalc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btCalc.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btCalc.Location = new System.Drawing.Point(756, 560);
            this.btCalc.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.btCalc.Name = "btCalc";
            this.btCalc.Size = new System.Drawing.Size(118, 39);
            this.btCalc.TabIndex = 0;
            this.btCalc.Text = "計算の実行";
            this.btCalc.UseVisualStyleBackColor = true;
            this.btCalc.Click += new System.EventHandler(this.btCalc_Click);
            // 
            // ucObject
            // 
            this.ucObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObject.Location = new System.Drawing.Point(690, 26);
            this.ucObject.Margin = new System.Windows.Forms.Padding(0);
            this.ucObject.Name = "ucObject";
            this.tlpMain.SetRowSpan(this.ucObject, 2);
            this.ucObject.Size = new System.Drawing.Size(250, 379);
            this.ucObject.TabIndex = 7;
            // 
            // pnVTK
            // 
            this.tlpMain.SetColumnSpan(this.pnVTK, 3);
            this.pnVTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnVTK.Location = new System.Drawing.Point(3, 158);
            this.pnVTK.Name = "pnVTK";
            this.tlpMain.SetRowSpan(this.pnVTK, 4);
            this.pnVTK.Size = new System.Drawing.Size(684, 449);
            this.pnVTK.TabIndex = 8;
            // 
            // panel2
            // 
            this.tlpMain.SetColumnSpan(this.panel2, 2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 758);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(470, 8);
            this.panel2.TabIndex = 10;
            // 
            // gbCalcSetting
            // 
            this.gbCalcSetting.Controls.Add(this.rbStephanBoltzmann);
            this.gbCalcSetting.Controls.Add(this.rbTheory);
            this.gbCalcSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCalcSetting.Location = new System.Drawing.Point(693, 408);
            this.gbCalcSetting.Name = "gbCalcSetting";
            this.gbCalcSetting.Size = new System.Drawing.Size(244, 66);
            this.gbCalcSetting.TabIndex = 12;
            this.gbCalcSetting.TabStop = false;
            this.gbCalcSetting.Text = "計算方法の設定";
            // 
            // rbStephanBoltzmann
            // 
            this.rbStephanBoltzmann.AutoSize = true;
            this.rbStephanBoltzmann.Location = new System.Drawing.Point(18, 45);
            this.rbStephanBoltzmann.Name = "rbStephanBoltzmann";
            this.rbStephanBoltzmann.Size = new System.Drawing.Size(152, 16);
            this.rbStephanBoltzmann.TabIndex = 0;
            this.rbStephanBoltzmann.Text = "詳細計算データベース使用";
            this.rbStephanBoltzmann.UseVisualStyleBackColor = true;
            // 
            // rbTheory
            // 
            this.rbTheory.AutoSize = true;
            this.rbTheory.Checked = true;
            this.rbTheory.Location = new System.Drawing.Point(18, 21);
            this.rbTheory.Name = "rbTheory";
            this.rbTheory.Size = new System.Drawing.Size(187, 16);
            this.rbTheory.TabIndex = 0;
            this.rbTheory.TabStop = true;
            this.rbTheory.Text = "石油コンビナートのアセスメント指針";
            this.rbTheory.UseVisualStyleBackColor = true;
            this.rbTheory.CheckedChanged += new System.EventHandler(this.rbTheory_CheckedChanged);
            // 
            // tlpResultView
            // 
            this.tlpResultView.ColumnCount = 4;
            this.tlpMain.SetColumnSpan(this.tlpResultView, 5);
            this.tlpResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpResultView.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResultView.Controls.Add(this.btObjView, 2, 1);
            this.tlpResultView.Controls.Add(this.gbMessage, 0, 0);
            this.tlpResultView.Controls.Add(this.gbMaxMin, 0, 0);
            this.tlpResultView.Controls.Add(this.gvResultSetting, 2, 0);
            this.tlpResultView.Location = new System.Drawing.Point(3, 613);
            this.tlpResultView.Name = "tlpResultView";
            this.tlpResultView.RowCount = 2;
            this.tlpResultView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tlpResultView.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResultView.Size = new System.Drawing.Size(934, 142);
            this.tlpResultView.TabIndex = 14;
            // 
            // btObjView
            // 
            this.btObjView.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tlpResultView.SetColumnSpan(this.btObjView, 2);
            this.btObjView.Enabled = false;
            this.btObjView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btObjView.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btObjView.Location = new System.Drawing.Point(646, 95);
            this.btObjView.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.btObjView.Name = "btObjView";
            this.btObjView.Size = new System.Drawing.Size(141, 39);
            this.btObjView.TabIndex = 18;
            this.btObjView.Text = "受熱対象物の温度表示";
            this.btObjView.UseVisualStyleBackColor = true;
            this.btObjView.Click += new System.EventHandler(this.btObjView_Click);
            // 
            // gbMessage
            // 
            this.gbMessage.Controls.Add(this.tlpResult);
            this.gbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMessage.Location = new System.Drawing.Point(253, 3);
            this.gbMessage.Name = "gbMessage";
            this.tlpResultView.SetRowSpan(this.gbMessage, 2);
            this.gbMessage.Size = new System.Drawing.Size(244, 136);
            this.gbMessage.TabIndex = 16;
            this.gbMessage.TabStop = false;
            this.gbMessage.Text = "計算結果";
            // 
            // tlpResult
            // 
            this.tlpResult.ColumnCount = 3;
            this.tlpResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResult.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpResult.Controls.Add(this.txtResult, 0, 0);
            this.tlpResult.Controls.Add(this.unit3, 2, 0);
            this.tlpResult.Controls.Add(this.lbResult, 0, 0);
            this.tlpResult.Controls.Add(this.unit2, 2, 2);
            this.tlpResult.Controls.Add(this.lbDistanceUnit2, 2, 1);
            this.tlpResult.Controls.Add(this.tbDistanceFromF, 1, 1);
            this.tlpResult.Controls.Add(this.lbTemp, 0, 4);
            this.tlpResult.Controls.Add(this.lbUnitTemp1, 2, 4);
            this.tlpResult.Controls.Add(this.txtTemp, 1, 4);
            this.tlpResult.Controls.Add(this.lbRHeight, 0, 3);
            this.tlpResult.Controls.Add(this.lbDistance2, 0, 2);
            this.tlpResult.Controls.Add(this.lbRDistance, 0, 1);
            this.tlpResult.Controls.Add(this.unit1, 2, 3);
            this.tlpResult.Controls.Add(this.tbHeight, 1, 3);
            this.tlpResult.Controls.Add(this.tbDistanceFromW, 1, 2);
            this.tlpResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpResult.Location = new System.Drawing.Point(3, 15);
            this.tlpResult.Name = "tlpResult";
            this.tlpResult.RowCount = 5;
            this.tlpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpResult.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpResult.Size = new System.Drawing.Size(238, 118);
            this.tlpResult.TabIndex = 0;
            // 
            // txtResult
            // 
            this.txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtResult.AutoSize = true;
            this.txtResult.Location = new System.Drawing.Point(134, 0);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(11, 24);
            this.txtResult.TabIndex = 10;
            this.txtResult.Text = "-";
            this.txtResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unit3
            // 
            this.unit3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.unit3.AutoSize = true;
            this.unit3.Location = new System.Drawing.Point(186, 0);
            this.unit3.Name = "unit3";
            this.unit3.Size = new System.Drawing.Size(49, 24);
            this.unit3.TabIndex = 9;
            this.unit3.Text = "[kW/m2]";
            this.unit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbResult
            // 
            this.lbResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbResult.AutoSize = true;
            this.lbResult.Location = new System.Drawing.Point(15, 0);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(65, 24);
            this.lbResult.TabIndex = 8;
            this.lbResult.Text = "輻射熱強度";
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unit2
            // 
            this.unit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.unit2.AutoSize = true;
            this.unit2.Location = new System.Drawing.Point(186, 48);
            this.unit2.Name = "unit2";
            this.unit2.Size = new System.Drawing.Size(22, 24);
            this.unit2.TabIndex = 0;
            this.unit2.Text = "[m]";
            this.unit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDistanceUnit2
            // 
            this.lbDistanceUnit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbDistanceUnit2.AutoSize = true;
            this.lbDistanceUnit2.Location = new System.Drawing.Point(186, 24);
            this.lbDistanceUnit2.Name = "lbDistanceUnit2";
            this.lbDistanceUnit2.Size = new System.Drawing.Size(22, 24);
            this.lbDistanceUnit2.TabIndex = 0;
            this.lbDistanceUnit2.Text = "[m]";
            this.lbDistanceUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDistanceFromF
            // 
            this.tbDistanceFromF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDistanceFromF.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbDistanceFromF.Location = new System.Drawing.Point(99, 27);
            this.tbDistanceFromF.Name = "tbDistanceFromF";
            this.tbDistanceFromF.Size = new System.Drawing.Size(81, 19);
            this.tbDistanceFromF.TabIndex = 5;
            this.tbDistanceFromF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDistanceFromF.Value = double.NaN;
            this.tbDistanceFromF.Variable = null;
            this.tbDistanceFromF.TextChanged += new System.EventHandler(this.tbTextF_Changed);
            // 
            // lbTemp
            // 
            this.lbTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbTemp.AutoSize = true;
            this.lbTemp.Location = new System.Drawing.Point(33, 96);
            this.lbTemp.Name = "lbTemp";
            this.lbTemp.Size = new System.Drawing.Size(29, 22);
            this.lbTemp.TabIndex = 0;
            this.lbTemp.Text = "温度";
            this.lbTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTemp.Visible = false;
            // 
            // lbUnitTemp1
            // 
            this.lbUnitTemp1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitTemp1.AutoSize = true;
            this.lbUnitTemp1.Location = new System.Drawing.Point(186, 96);
            this.lbUnitTemp1.Name = "lbUnitTemp1";
            this.lbUnitTemp1.Size = new System.Drawing.Size(25, 22);
            this.lbUnitTemp1.TabIndex = 4;
            this.lbUnitTemp1.Text = "[℃]";
            this.lbUnitTemp1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbUnitTemp1.Visible = false;
            // 
            // txtTemp
            // 
            this.txtTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTemp.AutoSize = true;
            this.txtTemp.Location = new System.Drawing.Point(134, 96);
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.Size = new System.Drawing.Size(11, 22);
            this.txtTemp.TabIndex = 4;
            this.txtTemp.Text = "-";
            this.txtTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTemp.Visible = false;
            // 
            // lbRHeight
            // 
            this.lbRHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbRHeight.AutoSize = true;
            this.lbRHeight.Location = new System.Drawing.Point(35, 72);
            this.lbRHeight.Name = "lbRHeight";
            this.lbRHeight.Size = new System.Drawing.Size(25, 24);
            this.lbRHeight.TabIndex = 0;
            this.lbRHeight.Text = "高さ";
            this.lbRHeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDistance2
            // 
            this.lbDistance2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbDistance2.AutoSize = true;
            this.lbDistance2.Location = new System.Drawing.Point(3, 48);
            this.lbDistance2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbDistance2.Name = "lbDistance2";
            this.lbDistance2.Size = new System.Drawing.Size(93, 24);
            this.lbDistance2.TabIndex = 0;
            this.lbDistance2.Text = "防火壁からの距離";
            this.lbDistance2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRDistance
            // 
            this.lbRDistance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbRDistance.AutoSize = true;
            this.lbRDistance.Location = new System.Drawing.Point(3, 24);
            this.lbRDistance.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lbRDistance.Name = "lbRDistance";
            this.lbRDistance.Size = new System.Drawing.Size(93, 24);
            this.lbRDistance.TabIndex = 0;
            this.lbRDistance.Text = "火炎面からの距離";
            this.lbRDistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // unit1
            // 
            this.unit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.unit1.AutoSize = true;
            this.unit1.Location = new System.Drawing.Point(186, 72);
            this.unit1.Name = "unit1";
            this.unit1.Size = new System.Drawing.Size(22, 24);
            this.unit1.TabIndex = 0;
            this.unit1.Text = "[m]";
            this.unit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeight
            // 
            this.tbHeight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbHeight.Location = new System.Drawing.Point(99, 75);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(81, 19);
            this.tbHeight.TabIndex = 7;
            this.tbHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeight.Value = double.NaN;
            this.tbHeight.Variable = null;
            this.tbHeight.TextChanged += new System.EventHandler(this.tbTextH_Changed);
            // 
            // tbDistanceFromW
            // 
            this.tbDistanceFromW.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbDistanceFromW.Location = new System.Drawing.Point(99, 51);
            this.tbDistanceFromW.Name = "tbDistanceFromW";
            this.tbDistanceFromW.Size = new System.Drawing.Size(81, 19);
            this.tbDistanceFromW.TabIndex = 6;
            this.tbDistanceFromW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDistanceFromW.Value = double.NaN;
            this.tbDistanceFromW.Variable = null;
            this.tbDistanceFromW.TextChanged += new System.EventHandler(this.tbTextW_Changed);
            // 
            // gbMaxMin
            // 
            this.gbMaxMin.Controls.Add(this.tableLayoutPanel1);
            this.gbMaxMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMaxMin.Location = new System.Drawing.Point(3, 3);
            this.gbMaxMin.Name = "gbMaxMin";
            this.tlpResultView.SetRowSpan(this.gbMaxMin, 2);
            this.gbMaxMin.Size = new System.Drawing.Size(244, 136);
            this.gbMaxMin.TabIndex = 12;
            this.gbMaxMin.TabStop = false;
            this.gbMaxMin.Text = "計算結果(最大・最小値）";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbIntensityMax, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbIntensityMin, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbTempMin, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbTempMax, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitTemp2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbUnitTemp3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMax, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtMin, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTempMax, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTempMin, 1, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(229, 126);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(166, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "[kW/m2]";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIntensityMax
            // 
            this.lbIntensityMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbIntensityMax.AutoSize = true;
            this.lbIntensityMax.Location = new System.Drawing.Point(3, 0);
            this.lbIntensityMax.Name = "lbIntensityMax";
            this.lbIntensityMax.Size = new System.Drawing.Size(77, 25);
            this.lbIntensityMax.TabIndex = 0;
            this.lbIntensityMax.Text = "輻射熱最大値";
            this.lbIntensityMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIntensityMin
            // 
            this.lbIntensityMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbIntensityMin.AutoSize = true;
            this.lbIntensityMin.Location = new System.Drawing.Point(3, 25);
            this.lbIntensityMin.Name = "lbIntensityMin";
            this.lbIntensityMin.Size = new System.Drawing.Size(77, 25);
            this.lbIntensityMin.TabIndex = 2;
            this.lbIntensityMin.Text = "輻射熱最小値";
            this.lbIntensityMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(166, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 25);
            this.label7.TabIndex = 3;
            this.label7.Text = "[kW/m2]";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTempMin
            // 
            this.lbTempMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbTempMin.AutoSize = true;
            this.lbTempMin.Location = new System.Drawing.Point(9, 50);
            this.lbTempMin.Name = "lbTempMin";
            this.lbTempMin.Size = new System.Drawing.Size(65, 26);
            this.lbTempMin.TabIndex = 0;
            this.lbTempMin.Text = "温度最大値";
            this.lbTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbTempMax
            // 
            this.lbTempMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbTempMax.AutoSize = true;
            this.lbTempMax.Location = new System.Drawing.Point(9, 76);
            this.lbTempMax.Name = "lbTempMax";
            this.lbTempMax.Size = new System.Drawing.Size(65, 25);
            this.lbTempMax.TabIndex = 2;
            this.lbTempMax.Text = "温度最小値";
            this.lbTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitTemp2
            // 
            this.lbUnitTemp2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitTemp2.AutoSize = true;
            this.lbUnitTemp2.Location = new System.Drawing.Point(166, 50);
            this.lbUnitTemp2.Name = "lbUnitTemp2";
            this.lbUnitTemp2.Size = new System.Drawing.Size(25, 26);
            this.lbUnitTemp2.TabIndex = 3;
            this.lbUnitTemp2.Text = "[℃]";
            this.lbUnitTemp2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbUnitTemp3
            // 
            this.lbUnitTemp3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitTemp3.AutoSize = true;
            this.lbUnitTemp3.Location = new System.Drawing.Point(166, 76);
            this.lbUnitTemp3.Name = "lbUnitTemp3";
            this.lbUnitTemp3.Size = new System.Drawing.Size(25, 25);
            this.lbUnitTemp3.TabIndex = 3;
            this.lbUnitTemp3.Text = "[℃]";
            this.lbUnitTemp3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMax
            // 
            this.txtMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtMax.AutoSize = true;
            this.txtMax.Location = new System.Drawing.Point(117, 0);
            this.txtMax.Name = "txtMax";
            this.txtMax.Size = new System.Drawing.Size(11, 25);
            this.txtMax.TabIndex = 0;
            this.txtMax.Text = "-";
            this.txtMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMin
            // 
            this.txtMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtMin.AutoSize = true;
            this.txtMin.Location = new System.Drawing.Point(117, 25);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(11, 25);
            this.txtMin.TabIndex = 4;
            this.txtMin.Text = "-";
            this.txtMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempMax
            // 
            this.txtTempMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTempMax.AutoSize = true;
            this.txtTempMax.Location = new System.Drawing.Point(117, 50);
            this.txtTempMax.Name = "txtTempMax";
            this.txtTempMax.Size = new System.Drawing.Size(11, 26);
            this.txtTempMax.TabIndex = 4;
            this.txtTempMax.Text = "-";
            this.txtTempMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTempMin
            // 
            this.txtTempMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.txtTempMin.AutoSize = true;
            this.txtTempMin.Location = new System.Drawing.Point(117, 76);
            this.txtTempMin.Name = "txtTempMin";
            this.txtTempMin.Size = new System.Drawing.Size(11, 25);
            this.txtTempMin.TabIndex = 4;
            this.txtTempMin.Text = "-";
            this.txtTempMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gvResultSetting
            // 
            this.tlpResultView.SetColumnSpan(this.gvResultSetting, 2);
            this.gvResultSetting.Controls.Add(this.tlpResultSetting);
            this.gvResultSetting.Location = new System.Drawing.Point(503, 3);
            this.gvResultSetting.Name = "gvResultSetting";
            this.gvResultSetting.Size = new System.Drawing.Size(410, 77);
            this.gvResultSetting.TabIndex = 1;
            this.gvResultSetting.TabStop = false;
            this.gvResultSetting.Text = "計算結果の表示設定";
            // 
            // tlpResultSetting
            // 
            this.tlpResultSetting.ColumnCount = 5;
            this.tlpResultSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpResultSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpResultSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpResultSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tlpResultSetting.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpResultSetting.Controls.Add(this.tbRangeMin, 1, 0);
            this.tlpResultSetting.Controls.Add(this.tbRangeMax, 3, 0);
            this.tlpResultSetting.Controls.Add(this.tbContourNum, 1, 1);
            this.tlpResultSetting.Controls.Add(this.lbContourUnit, 2, 1);
            this.tlpResultSetting.Controls.Add(this.lbfromto, 2, 0);
            this.tlpResultSetting.Controls.Add(this.lbUnitIntensity, 4, 0);
            this.tlpResultSetting.Controls.Add(this.lbResultRange, 0, 0);
            this.tlpResultSetting.Controls.Add(this.lbContour, 0, 1);
            this.tlpResultSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpResultSetting.Location = new System.Drawing.Point(3, 15);
            this.tlpResultSetting.Name = "tlpResultSetting";
            this.tlpResultSetting.RowCount = 2;
            this.tlpResultSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlpResultSetting.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlpResultSetting.Size = new System.Drawing.Size(404, 59);
            this.tlpResultSetting.TabIndex = 0;
            // 
            // tbRangeMin
            // 
            this.tbRangeMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRangeMin.Enabled = false;
            this.tbRangeMin.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbRangeMin.Location = new System.Drawing.Point(123, 6);
            this.tbRangeMin.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbRangeMin.Name = "tbRangeMin";
            this.tbRangeMin.Size = new System.Drawing.Size(94, 19);
            this.tbRangeMin.TabIndex = 1;
            this.tbRangeMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRangeMin.Value = double.NaN;
            this.tbRangeMin.Variable = null;
            this.tbRangeMin.TextChanged += new System.EventHandler(this.Result_TextChanged);
            // 
            // tbRangeMax
            // 
            this.tbRangeMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbRangeMax.Enabled = false;
            this.tbRangeMax.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbRangeMax.Location = new System.Drawing.Point(248, 6);
            this.tbRangeMax.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbRangeMax.Name = "tbRangeMax";
            this.tbRangeMax.Size = new System.Drawing.Size(93, 19);
            this.tbRangeMax.TabIndex = 1;
            this.tbRangeMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRangeMax.Value = double.NaN;
            this.tbRangeMax.Variable = null;
            this.tbRangeMax.TextChanged += new System.EventHandler(this.Result_TextChanged);
            // 
            // tbContourNum
            // 
            this.tbContourNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContourNum.Enabled = false;
            this.tbContourNum.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tbContourNum.Location = new System.Drawing.Point(123, 34);
            this.tbContourNum.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbContourNum.Name = "tbContourNum";
            this.tbContourNum.Size = new System.Drawing.Size(94, 19);
            this.tbContourNum.TabIndex = 2;
            this.tbContourNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbContourNum.Value = double.NaN;
            this.tbContourNum.Variable = null;
            this.tbContourNum.TextChanged += new System.EventHandler(this.Result_TextChanged);
            // 
            // lbContourUnit
            // 
            this.lbContourUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbContourUnit.AutoSize = true;
            this.lbContourUnit.Location = new System.Drawing.Point(223, 28);
            this.lbContourUnit.Name = "lbContourUnit";
            this.lbContourUnit.Size = new System.Drawing.Size(19, 31);
            this.lbContourUnit.TabIndex = 0;
            this.lbContourUnit.Text = "[-]";
            this.lbContourUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbfromto
            // 
            this.lbfromto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbfromto.AutoSize = true;
            this.lbfromto.Location = new System.Drawing.Point(224, 0);
            this.lbfromto.Name = "lbfromto";
            this.lbfromto.Size = new System.Drawing.Size(17, 28);
            this.lbfromto.TabIndex = 0;
            this.lbfromto.Text = "～";
            this.lbfromto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbUnitIntensity
            // 
            this.lbUnitIntensity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbUnitIntensity.AutoSize = true;
            this.lbUnitIntensity.Location = new System.Drawing.Point(347, 0);
            this.lbUnitIntensity.Name = "lbUnitIntensity";
            this.lbUnitIntensity.Size = new System.Drawing.Size(49, 28);
            this.lbUnitIntensity.TabIndex = 0;
            this.lbUnitIntensity.Text = "[kW/m2]";
            this.lbUnitIntensity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbResultRange
            // 
            this.lbResultRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbResultRange.AutoSize = true;
            this.lbResultRange.Location = new System.Drawing.Point(15, 0);
            this.lbResultRange.Name = "lbResultRange";
            this.lbResultRange.Size = new System.Drawing.Size(89, 28);
            this.lbResultRange.TabIndex = 0;
            this.lbResultRange.Text = "輻射熱表示範囲";
            this.lbResultRange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbContour
            // 
            this.lbContour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lbContour.AutoSize = true;
            this.lbContour.Location = new System.Drawing.Point(28, 28);
            this.lbContour.Name = "lbContour";
            this.lbContour.Size = new System.Drawing.Size(63, 31);
            this.lbContour.TabIndex = 0;
            this.lbContour.Text = "等高線の数";
            this.lbContour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbReduce
            // 
            this.gbReduce.Controls.Add(this.rbReduce);
            this.gbReduce.Controls.Add(this.rbNoReduce);
            this.gbReduce.Location = new System.Drawing.Point(693, 480);
            this.gbReduce.Name = "gbReduce";
            this.gbReduce.Size = new System.Drawing.Size(244, 65);
            this.gbReduce.TabIndex = 15;
            this.gbReduce.TabStop = false;
            this.gbReduce.Text = "火炎規模による輻射熱低減機能";
            // 
            // rbReduce
            // 
            this.rbReduce.AutoSize = true;
            this.rbReduce.Location = new System.Drawing.Point(18, 45);
            this.rbReduce.Name = "rbReduce";
            this.rbReduce.Size = new System.Drawing.Size(66, 16);
            this.rbReduce.TabIndex = 0;
            this.rbReduce.Text = "使用する";
            this.rbReduce.UseVisualStyleBackColor = true;
            // 
            // rbNoReduce
            // 
            this.rbNoReduce.AutoSize = true;
            this.rbNoReduce.Checked = true;
            this.rbNoReduce.Location = new System.Drawing.Point(18, 21);
            this.rbNoReduce.Name = "rbNoReduce";
            this.rbNoReduce.Size = new System.Drawing.Size(76, 16);
            this.rbNoReduce.TabIndex = 0;
            this.rbNoReduce.TabStop = true;
            this.rbNoReduce.Text = "使用しない";
            this.rbNoReduce.UseVisualStyleBackColor = true;
            this.rbNoReduce.CheckedChanged += new System.EventHandler(this.rbNoReduce_CheckedChanged);
            // 
            // FMMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 766);
            this.Controls.Add(this.tlpMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FMMain";
            this.Text = "輻射熱計算ソフトウェア";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tsmiMain.ResumeLayout(false);
            this.tsmiMain.PerformLayout();
            this.gbCalcSetting.ResumeLayout(false);
            this.gbCalcSetting.PerformLayout();
            this.tlpResultView.ResumeLayout(false);
            this.gbMessage.ResumeLayout(false);
            this.tlpResult.ResumeLayout(false);
            this.tlpResult.PerformLayout();
            this.gbMaxMin.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gvResultSetting.ResumeLayout(false);
            this.tlpResultSetting.ResumeLayout(false);
            this.tlpResultSetting.PerformLayout();
            this.gbReduce.ResumeLayout(false);
            this.gbReduce.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.MenuStrip tsmiMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.Button btCalc;
        private System.Windows.Forms.ToolStripMenuItem tsmiRevert;
        private UCDanger ucDanger;
        private UCFlame ucFlame;
        private UCWall ucWall;
        private UCObject ucObject;
        private System.Windows.Forms.Panel pnVTK;
        private System.Windows.Forms.GroupBox gbCalcSetting;
        private System.Windows.Forms.RadioButton rbTheory;
        private System.Windows.Forms.RadioButton rbStephanBoltzmann;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tlpResultView;
        private System.Windows.Forms.GroupBox gbMaxMin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbIntensityMax;
        private System.Windows.Forms.Label lbIntensityMin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbTempMin;
        private System.Windows.Forms.Label lbTempMax;
        private System.Windows.Forms.Label lbUnitTemp2;
        private System.Windows.Forms.Label lbUnitTemp3;
        private System.Windows.Forms.Label txtMax;
        private System.Windows.Forms.Label txtMin;
        private System.Windows.Forms.Label txtTempMax;
        private System.Windows.Forms.Label txtTempMin;
        private System.Windows.Forms.GroupBox gvResultSetting;
        private System.Windows.Forms.TableLayoutPanel tlpResultSetting;
        private WrControl.WrTextBoxDouble tbRangeMin;
        private WrControl.WrTextBoxDouble tbRangeMax;
        private System.Windows.Forms.Label lbContour;
        private WrControl.WrTextBoxDouble tbContourNum;
        private System.Windows.Forms.Label lbContourUnit;
        private System.Windows.Forms.Label lbResultRange;
        private System.Windows.Forms.Label lbfromto;
        private System.Windows.Forms.Label lbUnitIntensity;
        private System.Windows.Forms.GroupBox gbMessage;
        private System.Windows.Forms.TableLayoutPanel tlpResult;
        private System.Windows.Forms.Label lbRDistance;
        private System.Windows.Forms.Label unit1;
        private System.Windows.Forms.Label lbRHeight;
        private System.Windows.Forms.Label unit2;
        private System.Windows.Forms.Label lbDistanceUnit2;
        private System.Windows.Forms.Label lbDistance2;
        private WrControl.WrTextBoxDouble tbDistanceFromF;
        private WrControl.WrTextBoxDouble tbDistanceFromW;
        private WrControl.WrTextBoxDouble tbHeight;
        private System.Windows.Forms.Label lbTemp;
        private System.Windows.Forms.Label lbUnitTemp1;
        private System.Windows.Forms.Label txtTemp;
        private System.Windows.Forms.GroupBox gbReduce;
        private System.Windows.Forms.RadioButton rbReduce;
        private System.Windows.Forms.RadioButton rbNoReduce;
        private System.Windows.Forms.Button btObjView;
        private System.Windows.Forms.Label txtResult;
        private System.Windows.Forms.Label unit3;
        private System.Windows.Forms.Label lbResult;
    }
}
