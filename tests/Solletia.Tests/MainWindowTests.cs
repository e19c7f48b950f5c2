/*
 * Drives the program's main window through its own controls and checks both what the user would
 * see and what reaches the window's Setting. Each test gets a fresh FMMain from the constructor
 * and reads private fields by name through reflection. Boxes are committed with Enter, buttons are
 * pressed through Calculate, and the render control is clicked by raising its mouse-down handler.
 * Expected values come from formulas worked out in the tests, or from a Calc run directly on a
 * Setting built by Flame. Tests run one at a time because they share the current directory, the
 * current culture, the open forms and the written .vtk files.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Solletia;
using Solletia.SolletiaBase;
using Solletia.WrControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solletia.Tests
{
    /// <summary>
    /// Drives the main window as a user does: its panels, buttons and boxes, joined as FMMain
    /// joins them. The output folder holds DB/, which every calculation lists.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window under test, built anew for every test because xUnit creates one class
        /// instance per test.
        /// </summary>
        readonly FMMain fm;

        public MainWindowTests()
        {
            // Relative paths resolve against the current directory, so it is pointed at the output
            // folder before the window loads anything. These include DB/ and the Plane.vtk the
            // tests delete and read.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            fm = new FMMain();
            // Show raises the window's Load event, and DoEvents runs the pending messages, so the
            // panels hold their defaults before a test reads them.
            fm.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms during the loop. This also disposes any FMObject window a test
            // opened.
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        internal static T Get<T>(object o, string name)
        {
            // Looks up an instance field, public or not, on the object's runtime type. A wrong
            // name leaves f null and the next line then throws NullReferenceException; a wrong T
            // throws InvalidCastException.
            var f = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)f.GetValue(o);
        }

        T Get<T>(string name) { return Get<T>(fm, name); }
        /// <summary>
        /// Both properties read the field on every access and keep no copy.
        /// </summary>
        Setting St { get { return Get<Setting>("st"); } }
        UCVTK View { get { return Get<UCVTK>("ucVtk"); } }

        /// <summary>Types the text and presses Enter, which commits a WrTextBoxDouble.</summary>
        internal static void Enter(object panel, string box, string text)
        {
            // Calling OnValueChanged after setting the text takes the place of the Enter key, so
            // the box's value and the Setting behind it are updated at once.
            var tb = Get<WrTextBoxDouble>(panel, box);
            tb.Text = text;
            tb.OnValueChanged();
        }

        /// <summary>
        /// Parsed with the current culture, the one the label was written in, so inside
        /// InGermanCulture a text such as "3,5" reads as 3.5.
        /// </summary>
        static double Num(Label l) { return double.Parse(l.Text, CultureInfo.CurrentCulture); }

        /// <summary>Runs the action under a culture that writes a comma for the decimal point.</summary>
        static void InGermanCulture(Action a)
        {
            // The previous culture is restored in finally even when the action throws, so no later
            // test runs under de-DE.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try { a(); }
            finally { CultureInfo.CurrentCulture = culture; }
        }

        void Calculate()
        {
            // PerformClick runs the click handler at once; DoEvents then runs whatever messages
            // the calculation queued before results are read.
            Get<Button>("btCalc").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A left click on the render control inside the view, at the given fractions of its
        /// width and height from the top left.
        /// </summary>
        internal static void Click(Control view, double fx, double fy)
        {
            // Follows first children down until it reaches the RenderWindowControl, so both a
            // UCVTK view and a panel holding one can be passed. A level with no children makes
            // Controls[0] throw.
            Control rwc = view;
            while (rwc.GetType().Name != "RenderWindowControl") rwc = rwc.Controls[0];
            // With fx 0.5 and fy 0.75 on a 400 by 300 client area, the press lands at (200, 225):
            // middle across, three quarters down.
            var e = new MouseEventArgs(MouseButtons.Left, 1, (int)(rwc.ClientSize.Width * fx), (int)(rwc.ClientSize.Height * fy), 0);
            // OnMouseDown is protected, so it is reached by reflection; it raises MouseDown on the
            // control as a real press would.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rwc, new object[] { e });
            Application.DoEvents();
        }

        void SetObject()
        {
            // These values are enough for the default shape, index 0, which is the upright
            // cylinder. A box additionally needs tbOWidth.
            var uo = Get<UCObject>("ucObject");
            Enter(uo, "tbPosition", "10");
            Enter(uo, "tbRadius", "1");
            Enter(uo, "tbOHeight", "2");
            Get<ComboBox>(uo, "cbMaterial").SelectedIndex = 0;
            Enter(uo, "tbDuration", "10");
        }

        [Fact]
        public void Start_FillsFuelAndFlameFromDefaultOutflow()
        {
            var ud = Get<UCDanger>("ucDanger");
            var cb = Get<ComboBox>(ud, "cbFuel");
            // The list holds 16 fuels and starts on the default one, whose emittance 58 is reused
            // in the stored-database test.
            Assert.Equal(16, cb.Items.Count);
            Assert.Equal("ガソリン・ナフサ", cb.SelectedItem);
            Assert.Equal(8E-05, Get<WrTextBoxDouble>(ud, "tbCombRate").Value);
            Assert.Equal("58", Get<WrTextBoxDouble>(ud, "tbEmittance").Text);
            // 50 L/min at 8E-05 m/s burns a pool of 10.42 m2: diameter 3.642 m, height 5.463 m.
            var uf = Get<UCFlame>("ucFlame");
            Assert.Equal(3.642, Get<WrTextBoxDouble>(uf, "tbDiameter").Value, 3);
            Assert.Equal(5.463, Get<WrTextBoxDouble>(uf, "tbHeight").Value, 3);
        }

        [Fact]
        public void Fuel_ChosenFuelGivesTheDiameterForItsCombustionRate()
        {
            Get<ComboBox>(Get<UCDanger>("ucDanger"), "cbFuel").SelectedItem = "灯油";
            Assert.Equal("灯油", St.SelectedFuel.JpName);
            Enter(Get<UCDanger>("ucDanger"), "tbEmittance", "55");
            Assert.Equal(55, St.SelectedFuel.Emittance.Value);

            var uf = Get<UCFlame>("ucFlame");
            Enter(uf, "tbFlowRate", "60");
            // At 60 L/min and 7.8E-05 m/s the pool area is 0.001 / 7.8E-05 = 12.82 m2. So d =
            // sqrt(4 × 12.82 / π) = 4.040 m, and the expected height is 6.06 m.
            double d = Math.Sqrt(4.0 * (60 / 1000.0 / 60.0 / 7.8E-05) / Math.PI);
            // The box shows four significant digits, but the setting keeps the full value.
            Assert.Equal(d, St.FlameDiameter.Value, 9);
            Assert.Equal(1.5 * d, St.FlameHeight.Value, 9);

            // メチルシクロヘキサン burns at 1.2E-4 m/s: 60 L/min make a pool 3.257 m across.
            Get<ComboBox>(Get<UCDanger>("ucDanger"), "cbFuel").SelectedItem = "メチルシクロヘキサン";
            Enter(uf, "tbFlowRate", "60");
            Assert.Equal(3.257, St.FlameDiameter.Value, 3);
        }

        [Fact]
        public void Flame_FromDiameterHeightAndDiameterFollowEachOther()
        {
            var uf = Get<UCFlame>("ucFlame");
            Get<ComboBox>(uf, "cbFlame").SelectedIndex = 1;
            // Index 1 selects FlameWay.Radius, where diameter and height are typed and each sets
            // the other at a ratio of 1.5. Typing 2 m gives 3 m; typing 6 m gives 4 m.
            Assert.Equal(Setting.FlameWay.Radius, St.FlameSetting);
            Enter(uf, "tbDiameter", "2");
            Assert.Equal(3, St.FlameHeight.Value, 9);
            Enter(uf, "tbHeight", "6");
            Assert.Equal(4, St.FlameDiameter.Value, 9);
            // Back on the outflow rate, the diameter follows the rate again.
            Get<ComboBox>(uf, "cbFlame").SelectedIndex = 0;
            // The flow rate box still holds its default, so the diameter returns to the 3.642 m
            // seen at start.
            Assert.Equal(3.642, St.FlameDiameter.Value, 3);
        }

        [Fact]
        public void Wall_CountsOnceAllThreeAreSet()
        {
            var uw = Get<UCWall>("ucWall");
            Enter(uw, "tbPosition", "5");
            Enter(uw, "tbWHeight", "2");
            // Position and height alone leave WallExist false; the width completes the three.
            Assert.False(St.WallExist);
            Enter(uw, "tbWWidth", "0.3");
            Assert.True(St.WallExist);
            Enter(uw, "tbWHeight", "");
            Assert.False(St.WallExist);
            // Text that is no number turns the box pink and leaves the value as it was.
            Enter(uw, "tbPosition", "abc");
            Assert.Equal(System.Drawing.Color.Pink, Get<WrTextBoxDouble>(uw, "tbPosition").BackColor);
            Assert.Equal(5, St.WallPosition.Value);
        }

        [Fact]
        public void Object_ShapeMaterialAndDurationMakeAnObject()
        {
            var uo = Get<UCObject>("ucObject");
            SetObject();
            Assert.True(St.ObjectExist);
            // Material index 0 is SS400, and its density 7860 fills the density box.
            Assert.Equal("SS400", St.SelectedMaterial.JpName);
            Assert.Equal(7860, Get<WrTextBoxDouble>(uo, "tbMDensity").Value);
            Get<ComboBox>(uo, "cbShape").SelectedIndex = 2;
            Assert.Equal(Setting.ObjectStyle.Rectangular, St.ObjectShape);
            // A box needs its width, which is still unset.
            Assert.False(St.ObjectExist);
            Get<ComboBox>(uo, "cbShape").SelectedIndex = 1;
            Assert.Equal(Setting.ObjectStyle.CylinderT, St.ObjectShape);
            Assert.True(St.ObjectExist);
            // Unbound, the panel falls back to the upright cylinder.
            uo.Clean();
            uo.SetDefault();
            Assert.Equal(0, Get<ComboBox>(uo, "cbShape").SelectedIndex);
        }

        [Fact]
        public void Object_EachShapeIsMeshedAndHeated()
        {
            SetObject();
            // The width lets the box shape, index 2, form an object as well, so every pass of the
            // loop has an object to heat.
            Enter(Get<UCObject>("ucObject"), "tbOWidth", "0.5");
            for (int shape = 0; shape < 3; shape++)
            {
                Get<ComboBox>(Get<UCObject>("ucObject"), "cbShape").SelectedIndex = shape;
                Calculate();
                // On failure, the message names the shape index and both temperature bounds.
                Assert.True(15 < View.TempMin && View.TempMin < View.TempMax, shape + ": " + View.TempMin + " " + View.TempMax);
            }
        }

        [Fact]
        public void Method_RadioButtonsSetCalcWayAndReduction()
        {
            // The two radio groups are independent: one sets CalcWay, the other Reduction.
            // Checking rbTheory and rbNoReduce returns both to their other values.
            Get<RadioButton>("rbStephanBoltzmann").Checked = true;
            Assert.Equal(Setting.CalcOption.StefanBoltzmann, St.CalcWay);
            Get<RadioButton>("rbReduce").Checked = true;
            Assert.Equal(Setting.ReduceA.True, St.Reduction);
            Get<RadioButton>("rbTheory").Checked = true;
            Get<RadioButton>("rbNoReduce").Checked = true;
            Assert.Equal(Setting.CalcOption.GuidelineTheory, St.CalcWay);
            Assert.Equal(Setting.ReduceA.False, St.Reduction);
        }

        [Fact]
        public void Calculate_ShowsHeatRangeAndDisplaySettings()
        {
            Calculate();
            double min = Num(Get<Label>("txtMin")), max = Num(Get<Label>("txtMax"));
            Assert.True(0 < min && min < max, min + " " + max);
            // The label must show ResultMax with three decimals, so label and view agree.
            Assert.Equal(View.ResultMax.ToString("f3"), Get<Label>("txtMax").Text);
            // The display defaults are a range of 0 to 30 and 25 contours. btObjView stays
            // disabled while no object is set.
            Assert.Equal(0, Get<WrTextBoxDouble>("tbRangeMin").Value);
            Assert.Equal(30, Get<WrTextBoxDouble>("tbRangeMax").Value);
            Assert.Equal(25, Get<WrTextBoxDouble>("tbContourNum").Value);
            Assert.False(Get<Button>("btObjView").Enabled);
        }

        [Fact]
        public void Calculate_WithAWallShadeBehindItAndLowerThanIt()
        {
            var uw = Get<UCWall>("ucWall");
            Enter(uw, "tbPosition", "2");
            Enter(uw, "tbWHeight", "3");
            Enter(uw, "tbWWidth", "0.3");
            Calculate();
            // Below the wall's top, behind it, only the flame above the wall is seen.
            double shaded = View.GetPointResult(4, 1);
            // A Setting holding only the fuel and the flame size has no wall, so Calc gives the
            // unshaded value at (4, 1) for comparison.
            double open = new Calc(new Setting { SelectedFuel = St.SelectedFuel, FlameDiameter = St.FlameDiameter, FlameHeight = St.FlameHeight })
                .GetRadiationIntensityByTheory(4, 1);
            Assert.True(0 < shaded && shaded < open, shaded + " " + open);
        }

        static Setting Flame(double height, double diameter, Setting.ReduceA reduction)
        {
            // Builds a Setting with only a fuel, a flame size and the reduction choice, for
            // running Calc without the window.
            var st = new Setting { SelectedFuel = new Fuel("", 0, 1), Reduction = reduction };
            st.FlameHeight.Value = height;
            st.FlameDiameter.Value = diameter;
            return st;
        }

        [Fact]
        public void Reduction_ByFlameSizeHasAFloorOf30Percent()
        {
            // For d = 10 the factor is exp(-0.6) = 0.549. For d = 30, exp(-1.8) = 0.165 falls
            // below the floor, so 0.3 is expected. Both flames are 1.5 d tall and are read at (20,
            // 1).
            foreach (var d in new[] { 10.0, 30.0 })
            {
                double plain = new Calc(Flame(1.5 * d, d, Setting.ReduceA.False)).GetRadiationIntensityByTheory(20, 1);
                double reduced = new Calc(Flame(1.5 * d, d, Setting.ReduceA.True)).GetRadiationIntensityByTheory(20, 1);
                Assert.Equal(Math.Max(0.3, Math.Exp(-0.06 * d)), reduced / plain, 9);
            }
        }

        [Fact]
        public void StoredDatabase_BlendsTheNeighbouringFlameHeights()
        {
            var uf = Get<UCFlame>("ucFlame");
            Get<ComboBox>(uf, "cbFlame").SelectedIndex = 1;
            Enter(uf, "tbHeight", "4");
            Get<RadioButton>("rbStephanBoltzmann").Checked = true;
            Calculate();
            // 4 m lies halfway between the stored 3 m and 5 m flames, so the cell at (5, 1)
            // reads the mean of theirs, times the fuel's emittance.
            double phi3 = new Calc(Flame(3, 2, Setting.ReduceA.False)).GetRadiationIntensityByTheory(5, 1);
            // The stored 5 m flame keeps the ratio of 1.5, so its diameter is 5 / 1.5 = 3.333 m.
            double phi5 = new Calc(Flame(5, 5 / 1.5, Setting.ReduceA.False)).GetRadiationIntensityByTheory(5, 1);
            Assert.Equal(58 * 0.5 * (phi3 + phi5), View.GetPointResult(5, 1), 3);
        }

        [Fact]
        public void PointByTyping_ReadsTheHeatAtTheTypedPoint()
        {
            var uw = Get<UCWall>("ucWall");
            // With the wall at 5 m, a point typed 12 m from the flame lies 12 - 5 = 7 m from the
            // wall.
            Enter(uw, "tbPosition", "5");
            Enter(uw, "tbWHeight", "1");
            Enter(uw, "tbWWidth", "0.3");
            Calculate();
            // These two boxes take effect on setting Text alone, with no Enter, as the label check
            // right after shows.
            Get<WrTextBoxDouble>("tbHeight").Text = "2";
            Get<WrTextBoxDouble>("tbDistanceFromF").Text = "12";
            Assert.Equal(View.GetPointResult(12, 2).ToString("f3"), Get<Label>("txtResult").Text);
            Assert.Equal(7, Get<WrTextBoxDouble>("tbDistanceFromW").Value);
            // Typed from the wall, the flame distance is the wall distance plus the position.
            Get<WrTextBoxDouble>("tbDistanceFromW").Text = "3";
            Assert.Equal(8, Get<WrTextBoxDouble>("tbDistanceFromF").Value);
            Assert.Equal(View.GetPointResult(8, 2).ToString("f3"), Get<Label>("txtResult").Text);
        }

        [Fact]
        public void PointByClick_ShowsThePickedCellValueAndPosition()
        {
            Calculate();
            // A PointX other than 0 shows the press picked a cell.
            Click(View, 0.5, 0.75);
            Assert.NotEqual(0, View.PointX);
            Assert.Equal(View.PointResult.ToString("f3"), Get<Label>("txtResult").Text);
            // The picked position is written into the distance and height boxes with three
            // decimals.
            Assert.Equal(View.PointX.ToString("f3"), Get<WrTextBoxDouble>("tbDistanceFromF").Text);
            Assert.Equal(View.PointY.ToString("f3"), Get<WrTextBoxDouble>("tbHeight").Text);
            // The cell's value is the mean of its corners, close to the heat at its centre.
            Assert.Equal(View.GetPointResult(View.PointX, View.PointY), View.PointResult, 1);

            // A wall over the clicked cell: the click still reads the plane cell beneath it.
            double x = View.PointX, y = View.PointY;
            var uw = Get<UCWall>("ucWall");
            // The wall starts 0.15 m before the clicked x, is 0.3 m wide and reaches 1 m above the
            // clicked height.
            Enter(uw, "tbPosition", (x - 0.15).ToString(CultureInfo.CurrentCulture));
            Enter(uw, "tbWHeight", (y + 1).ToString(CultureInfo.CurrentCulture));
            Enter(uw, "tbWWidth", "0.3");
            Calculate();
            Click(View, 0.5, 0.75);
            // Agreement to six decimals shows the same plane cell's position is reported again.
            Assert.Equal(x, View.PointX, 6);
            Assert.Equal(y, View.PointY, 6);

            // Generated again on the same control, a click is reported once; with no handler,
            // a click is harmless.
            View.Generate(St);
            // Counts how many times the handler runs for a single press.
            int clicks = 0;
            View.LeftButtonEvent += (s, e) => clicks++;
            Click(View, 0.5, 0.75);
            Assert.Equal(1, clicks);
            View.LeftButtonEvent = null;
            Click(View, 0.5, 0.75);
        }

        [Fact]
        public void DisplayRange_ValidRangeRedrawsAndWritesFilesElsePink()
        {
            SetObject();
            Calculate();
            // Deleting the files first means that finding them later shows the redraw wrote them.
            foreach (var f in new[] { "Plane.vtk", "ObjTemperature.vtk", "poly.vtk" }) File.Delete(f);
            var tbMin = Get<WrTextBoxDouble>("tbRangeMin");
            // 30 equals the default maximum, so the range is empty: the box turns pink and nothing
            // is written.
            tbMin.Text = "30";
            Assert.Equal(System.Drawing.Color.Pink, tbMin.BackColor);
            Assert.False(File.Exists("Plane.vtk"));
            // 2 lies below 30, so the range is valid: the box turns white, the view takes the
            // minimum and the files are written.
            tbMin.Text = "2";
            Assert.Equal(System.Drawing.Color.White, tbMin.BackColor);
            Assert.Equal(2, View.RangeMin);
            Assert.True(File.Exists("poly.vtk") && File.Exists("ObjTemperature.vtk"));
            string plane = File.ReadAllText("Plane.vtk");
            Assert.Contains("POLYDATA", plane);
            Assert.Contains("SCALARS", plane);
            Get<WrTextBoxDouble>("tbContourNum").Text = "10";
            Assert.Equal(10, View.ContourNum);
        }

        [Fact]
        public void ObjectTemperatures_WindowOpensReadsAClickAndClosesOnRevert()
        {
            SetObject();
            Calculate();
            // The calculation must report a temperature span above 15 before the object window is
            // opened.
            double tmin = Num(Get<Label>("txtTempMin")), tmax = Num(Get<Label>("txtTempMax"));
            Assert.True(15 < tmin && tmin < tmax, tmin + " " + tmax);
            Get<Button>("btObjView").PerformClick();
            Application.DoEvents();
            // Single also asserts that btObjView opened exactly one FMObject.
            var fo = Application.OpenForms.OfType<FMObject>().Single();
            // Click descends from the window's pnVTK panel to its render control, and txtTemp then
            // shows the picked temperature.
            Click(Get<Control>(fo, "pnVTK"), 0.5, 0.5);
            double t = Num(Get<Label>(fo, "txtTemp"));
            Assert.InRange(t, tmin - 1e-3, tmax + 1e-3);
            // With no handler, a click is harmless.
            Get<UCVTKObj>(fo, "ucVtkObj").LeftButtonEvent = null;
            Click(Get<Control>(fo, "pnVTK"), 0.5, 0.5);
            // Revert closes the object window as well as resetting the settings.
            Get<ToolStripMenuItem>("tsmiRevert").PerformClick();
            Application.DoEvents();
            Assert.Empty(Application.OpenForms.OfType<FMObject>());
        }

        [Fact]
        public void Revert_RestoresTheDefaultSetting()
        {
            Get<ComboBox>(Get<UCDanger>("ucDanger"), "cbFuel").SelectedItem = "灯油";
            Enter(Get<UCWall>("ucWall"), "tbPosition", "5");
            Get<ToolStripMenuItem>("tsmiRevert").PerformClick();
            Assert.Equal("ガソリン・ナフサ", St.SelectedFuel.JpName);
            // NaN marks a value that was never set.
            Assert.True(double.IsNaN(St.WallPosition.Value));
            Assert.Equal("ガソリン・ナフサ", Get<ComboBox>(Get<UCDanger>("ucDanger"), "cbFuel").SelectedItem);
        }

        [Fact]
        public void SettingsFile_SavedAndReopenedShowsTheSavedFuelAndValues()
        {
            // A fixed name in the temp folder, overwritten on every run.
            string path = Path.Combine(Path.GetTempPath(), "solletia_setting_test.csv");
            var ud = Get<UCDanger>("ucDanger");
            Get<ComboBox>(ud, "cbFuel").SelectedItem = "灯油";
            Enter(ud, "tbCombRate", "7.5E-05");
            Enter(Get<UCWall>("ucWall"), "tbPosition", "4");
            // ObjectDepth is set on the Setting directly, with no box, to check that Save and Read
            // carry it.
            St.ObjectDepth.Value = 2;
            // Written and read where the culture writes a comma for the decimal point.
            InGermanCulture(() => St.Save(path));

            // Opening reads the file into the window's Setting and reopens the panels on it, as
            // 開く does once a file is chosen.
            Get<ToolStripMenuItem>("tsmiRevert").PerformClick();
            InGermanCulture(() => St.Read(path));
            // Clean is private, so it is reached by reflection. Each panel's Open then shows the
            // values just read.
            fm.GetType().GetMethod("Clean", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fm, null);
            ud.Open(St);
            Get<UCFlame>("ucFlame").Open(St);
            Get<UCWall>("ucWall").Open(St);
            Get<UCObject>("ucObject").Open(St);

            Assert.Equal("灯油", Get<ComboBox>(ud, "cbFuel").SelectedItem);
            Assert.Equal(7.5E-05, Get<WrTextBoxDouble>(ud, "tbCombRate").Value);
            Assert.Equal("50", Get<WrTextBoxDouble>(ud, "tbEmittance").Text);
            Assert.Equal(4, Get<WrTextBoxDouble>(Get<UCWall>("ucWall"), "tbPosition").Value);
            // Only the wall position was set, so the height stays NaN after the round trip.
            Assert.True(double.IsNaN(St.WallHeight.Value));
            Assert.Equal(2, St.ObjectDepth.Value);
        }

        [Fact]
        public void StoredDatabase_PlotClickAndTypedPointAgree()
        {
            // With this option the results come from the stored database files.
            Get<RadioButton>("rbStephanBoltzmann").Checked = true;
            // The stored files are found also where the culture writes a comma for the decimal point.
            double min = 0, max = 0;
            InGermanCulture(() => { Calculate(); min = Num(Get<Label>("txtMin")); max = Num(Get<Label>("txtMax")); });
            Assert.True(0 < min && min < max, min + " " + max);
            Click(View, 0.5, 0.75);
            string clicked = Get<Label>("txtResult").Text;
            Assert.NotEqual(0, View.PointResult);
            // Typed anew, the clicked cell's centre reads the same value.
            var tbF = Get<WrTextBoxDouble>("tbDistanceFromF");
            // Setting "0" first makes the next assignment a change even if the box already held
            // the clicked x, since assigning the same text raises no TextChanged.
            tbF.Text = "0";
            tbF.Text = View.PointX.ToString("f3");
            Assert.Equal(clicked, Get<Label>("txtResult").Text);

            // A 3.5 m flame behind a wall at 0.8 m, 0.5 m high and 0.2 m thick.
            var uf = Get<UCFlame>("ucFlame");
            Get<ComboBox>(uf, "cbFlame").SelectedIndex = 1;
            Enter(uf, "tbHeight", "3.5");
            var uw = Get<UCWall>("ucWall");
            Enter(uw, "tbPosition", "0.8");
            Enter(uw, "tbWHeight", "0.5");
            Enter(uw, "tbWWidth", "0.2");
            Calculate();
            Assert.True(0 < Num(Get<Label>("txtMin")) && Num(Get<Label>("txtMin")) < Num(Get<Label>("txtMax")));
            // Deleting the plane file and then changing the range maximum shows the wall case also
            // rewrites it with scalars.
            File.Delete("Plane.vtk");
            Get<WrTextBoxDouble>("tbRangeMax").Text = "20";
            Assert.Contains("SCALARS", File.ReadAllText("Plane.vtk"));
        }
    }
}
