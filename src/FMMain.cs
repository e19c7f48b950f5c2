/*
 * Main form that shares one setting object among four input user controls, runs the calculation in
 * a freshly built visualization control, and keeps the result read-outs in step with it. Init
 * creates the setting and hands that same instance to each input control. btCalc_Click disposes
 * any earlier view, builds a new one from the setting, fills the min/max and range boxes, and then
 * attaches the probe handlers. The three probe boxes (distance from flame, distance from wall,
 * height) ask the view for the point result and update one another. Each handler detaches the
 * TextChanged handlers of the boxes it writes, so writing Text does not fire them again in a loop.
 * The menu handlers load, save or reset the setting and reopen the input controls on it.
 */
using System;
using System.Windows.Forms;


namespace Solletia
{
    public partial class FMMain : Form
    {
        #region 変数

        /// <summary>
        /// Shared setting that the input controls and the radio button handlers write into; it is
        /// replaced by a new instance on revert.
        /// </summary>
        private SolletiaBase.Setting st;
        /// <summary>
        /// Null until the first calculation, so every probe and range handler returns early before
        /// then.
        /// </summary>
        private UCVTK ucVtk = null;

        #endregion

        #region コンストラクタ

        public FMMain()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it calls Open on the controls that method
            // creates.
            Init();
        }

        #endregion

        #region プロシーシャー

        private void Init()
        {
            st = new SolletiaBase.Setting();

            ucDanger.Open(st);
            ucFlame.Open(st);
            ucWall.Open(st);
            ucObject.Open(st);
        }

        private void btCalc_Click(object sender, EventArgs e)
        {
            // Detached so that SetTextBoxs writing "0" into these boxes does not query the view
            // before the probe handlers are wired to the new one.
            tbDistanceFromF.TextChanged -= new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged -= new EventHandler(tbTextW_Changed);
            tbHeight.TextChanged -= new EventHandler(tbTextH_Changed);

            // A child exists only after an earlier run, and it is assumed to be the previous view,
            // which is removed and disposed.
            if (pnVTK.Controls.Count > 0) { pnVTK.Controls.Remove(ucVtk); ucVtk.Dispose(); }

            ucVtk = new UCVTK();
            pnVTK.Controls.Add(ucVtk);
            // Index 0 is the new view, since the old one was removed just above.
            pnVTK.Controls[0].Dock = DockStyle.Fill;

            ucVtk.Generate(st);
            SetTextBoxs();

            // Subscribed on each new view, because the disposed view took its subscription with
            // it.
            ucVtk.LeftButtonEvent += new EventHandler(vtk_MouseEvent);
            tbDistanceFromF.TextChanged += new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged += new EventHandler(tbTextW_Changed);
            tbHeight.TextChanged += new EventHandler(tbTextH_Changed);

            // The temperature view button is enabled only when the setting reports a
            // heat-receiving object.
            btObjView.Enabled = st.ObjectExist;
        }

        private void SetTextBoxs()
        {
            txtMin.Text = ucVtk.ResultMin.ToString("f3");
            txtMax.Text = ucVtk.ResultMax.ToString("f3");
            txtTempMin.Text = ucVtk.TempMin.ToString("f3");
            txtTempMax.Text = ucVtk.TempMax.ToString("f3");
            // Starts at the midpoint of the result range, e.g. min 1.0 and max 5.0 give 3.000.
            txtResult.Text = (0.5 * (ucVtk.ResultMax + ucVtk.ResultMin)).ToString("f3");
            tbDistanceFromF.Text = "0";
            tbDistanceFromW.Text = "0";
            tbHeight.Text = "0";

            // Detached so that loading the view's values does not trigger ReDraw; the boxes stay
            // disabled until the first calculation.
            tbRangeMin.TextChanged -= new EventHandler(Result_TextChanged);
            tbRangeMax.TextChanged -= new EventHandler(Result_TextChanged);
            tbContourNum.TextChanged -= new EventHandler(Result_TextChanged);
            tbRangeMin.Value = ucVtk.RangeMin;
            tbRangeMax.Value = ucVtk.RangeMax;
            tbContourNum.Value = ucVtk.ContourNum;
            tbRangeMin.Enabled = tbRangeMax.Enabled = tbContourNum.Enabled = true;
            tbRangeMin.TextChanged += new EventHandler(Result_TextChanged);
            tbRangeMax.TextChanged += new EventHandler(Result_TextChanged);
            tbContourNum.TextChanged += new EventHandler(Result_TextChanged);
        }
        private void Result_TextChanged(object sender, EventArgs e)
        {
            var iwtb = (WrControl.WrTextBoxDouble)sender;
            if (ucVtk == null) return;

            // The edited value is pushed and the view redrawn only while min is strictly below
            // max, e.g. 2 and 2 turn the edited box pink. Contour count edits are gated by the
            // same check.
            if (tbRangeMin.Value < tbRangeMax.Value)
            {
                iwtb.BackColor = System.Drawing.Color.White;

                // Any sender other than the two range boxes is tbContourNum.
                if (sender.Equals(tbRangeMin)) { ucVtk.RangeMin = iwtb.Value; }
                else if (sender.Equals(tbRangeMax)) { ucVtk.RangeMax = iwtb.Value; }
                else { ucVtk.ContourNum = iwtb.Value; }
                ucVtk.ReDraw();
            }
            else { iwtb.BackColor = System.Drawing.Color.Pink; }
        }

        /// <summary>
        /// A left click in the view shows the picked point. When a wall exists, the wall distance
        /// is PointX minus the wall position, e.g. 12 and 5 give 7.000.
        /// </summary>
        private void vtk_MouseEvent(object sender, EventArgs e)
        {
            txtResult.Text = ucVtk.PointResult.ToString("f3");
            tbDistanceFromF.TextChanged -= new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged -= new EventHandler(tbTextW_Changed);
            tbHeight.TextChanged -= new EventHandler(tbTextH_Changed);
            tbDistanceFromF.Text = ucVtk.PointX.ToString("f3");
            tbDistanceFromW.Text = st.WallExist ? (ucVtk.PointX - st.WallPosition.Value).ToString("f3") : ucVtk.PointX.ToString("f3");
            tbHeight.Text = ucVtk.PointY.ToString("f3");
            tbDistanceFromF.TextChanged += new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged += new EventHandler(tbTextW_Changed);
            tbHeight.TextChanged += new EventHandler(tbTextH_Changed);
        }

        private void tbTextF_Changed(object sender, EventArgs e)
        {
            var iwt = (WrControl.WrTextBoxDouble)sender;
            if (ucVtk == null) return;
            // Only the two distance boxes are detached, because the height box is not written
            // here.
            tbDistanceFromF.TextChanged -= new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged -= new EventHandler(tbTextW_Changed);

            double flameX = iwt.Value;
            double wallY = tbHeight.Value;

            txtResult.Text = ucVtk.GetPointResult(flameX, wallY).ToString("f3");

            // The wall distance is clamped at zero, e.g. flameX 3 with the wall at 5 gives 0 and
            // flameX 8 gives 3. It is shown only when a wall exists.
            double x = Math.Max(0, flameX - st.WallPosition.Value);

            tbDistanceFromW.Text = st.WallExist ? x.ToString("f3") : flameX.ToString("f3");
            tbDistanceFromW.TextChanged += new EventHandler(tbTextW_Changed);
            tbDistanceFromF.TextChanged += new EventHandler(tbTextF_Changed);
        }

        private void tbTextW_Changed(object sender, EventArgs e)
        {
            var iwt = (WrControl.WrTextBoxDouble)sender;
            if (ucVtk == null) return;
            tbDistanceFromF.TextChanged -= new EventHandler(tbTextF_Changed);
            tbDistanceFromW.TextChanged -= new EventHandler(tbTextW_Changed);

            // Inverse of the flame handler: a wall distance of 7 with the wall at 5 gives a flame
            // distance of 12.
            double flameX = st.WallExist ? iwt.Value + st.WallPosition.Value : iwt.Value;
            double wallY = tbHeight.Value;

            txtResult.Text = ucVtk.GetPointResult(flameX, wallY).ToString("f3");

            tbDistanceFromF.Text = flameX.ToString("f3");
            tbDistanceFromW.TextChanged += new EventHandler(tbTextW_Changed);
            tbDistanceFromF.TextChanged += new EventHandler(tbTextF_Changed);
        }

        private void tbTextH_Changed(object sender, EventArgs e)
        {
            var iwt = (WrControl.WrTextBoxDouble)sender;
            if (ucVtk == null) return;

            // The horizontal position for the point lookup comes from the flame distance box.
            double flameX = tbDistanceFromF.Value;
            double wallY = iwt.Value;

            txtResult.Text = ucVtk.GetPointResult(flameX, wallY).ToString("f3");
        }

        /// <summary>
        /// Each control is null-checked, and ucVtk is null before the first calculation.
        /// </summary>
        private void Clean()
        {
            if (ucDanger != null) ucDanger.Clean();
            if (ucFlame != null) ucFlame.Clean();
            if (ucObject != null) ucObject.Clean();
            if (ucVtk != null) ucVtk.Clean();
            if (ucWall != null) ucWall.Clean();
        }

        #endregion

        #region メニューバー

        private void tsmiRevert_Click(object sender, EventArgs e)
        {
            // Drops the current setting, clears the controls, and lets Init build a default
            // setting and reopen the controls on it.
            st = null;
            Clean();
            Init();
        }

        private void rbTheory_CheckedChanged(object sender, EventArgs e)
        {
            st.CalcWay = rbTheory.Checked ? SolletiaBase.Setting.CalcOption.GuidelineTheory : SolletiaBase.Setting.CalcOption.StefanBoltzmann;
        }

        private void btObjView_Click(object sender, EventArgs e)
        {
            ucVtk.Open_VtkTemperature();
        }

        private void tsmiOpen_Click(object sender, EventArgs e)
        {
            var ofd = new OpenFileDialog();
            ofd.FileName = "solletia_setting.csv";
            ofd.Filter = "CSVファイル(*.csv)|*csv";
            ofd.Title = "開くファイルを選択してください";
            ofd.RestoreDirectory = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Reads into the existing setting object, then clears and reopens the controls so
                // they show the loaded values.
                st.Read(ofd.FileName);
                Clean();

                ucDanger.Open(st);
                ucFlame.Open(st);
                ucWall.Open(st);
                ucObject.Open(st);

                // Setting Checked fires the CheckedChanged handlers, which write the same values
                // back into the setting.
                rbTheory.Checked = st.CalcWay.Equals(SolletiaBase.Setting.CalcOption.GuidelineTheory);
                rbStephanBoltzmann.Checked = st.CalcWay.Equals(SolletiaBase.Setting.CalcOption.StefanBoltzmann);
                rbNoReduce.Checked = st.Reduction.Equals(SolletiaBase.Setting.ReduceA.False);
            }
        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            var sfd = new SaveFileDialog();
            sfd.FileName = "solletia_setting.csv";
            sfd.Title = "保存先のファイルを選択してください";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            sfd.RestoreDirectory = true;
            //既に存在するファイル名を指定したとき警告する
            //デフォルトでTrueなので指定する必要はありません
            sfd.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はありません
            sfd.CheckPathExists = true;
            //ダイアログボックスを表示する
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Writes the current shared setting to the chosen path.
                st.Save(sfd.FileName);
            }
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbNoReduce_CheckedChanged(object sender, EventArgs e)
        {
            // Checked "no reduction" maps to ReduceA.False, and any other state maps to
            // ReduceA.True.
            st.Reduction = rbNoReduce.Checked ? SolletiaBase.Setting.ReduceA.False : SolletiaBase.Setting.ReduceA.True;
        }

        #endregion
    }
}
