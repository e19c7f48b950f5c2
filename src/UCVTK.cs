/*
 * A WinForms control that hosts a VTK render window and draws a flat scene. The scene is a plane
 * colored by radiation intensity, contour lines over it, an optional wall and object, a wireframe
 * flame cylinder and coordinate axes. Generate takes a Setting and builds a Calc from it. It
 * creates every actor, collects them in _actors and _dic_actor, adds them to the first renderer,
 * fits the camera and hooks the left-click handler. ReDraw rebuilds only the plane, contour,
 * object and grid, so it relies on Generate having set st and _calc. A click picks a plane cell,
 * stores its mean position and value in PointX, PointY and PointResult, then raises
 * LeftButtonEvent; the meshes in _dic_polys are shared by contouring, picking, file output and the
 * temperature view.
 */
using MathTool;
using System;
using System.Collections.Generic;
using System.Drawing;
using Kitware.VTK;
using Solletia.SolletiaBase;

namespace Solletia
{
    /// <summary>
    /// Most members need Generate to have run, because it assigns st, _calc and renderer. The Key*
    /// strings index _dic_actor, and KeyPlane and KeyTemp also index _dic_polys. Every CreatePlane
    /// call overwrites maxX, maxY, rangeX and rangeY.
    /// </summary>
    public class UCVTK : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// LeftボタンイベントハンドラEventを作る
        /// </summary>
        public System.EventHandler LeftButtonEvent;

        /// <summary>
        /// Control
        /// </summary>
        private RenderWindowControl vtk;

        /// <summary>
        /// X軸 mの主目盛の幅
        /// </summary>
        private double rangeX;

        /// <summary>
        /// 
        /// </summary>
        private double rangeY;

        /// <summary>
        /// X最大値（分割数）
        /// </summary>
        public int maxX { get; set; }

        /// <summary>
        /// Y最大値（分割数）
        /// </summary>
        public int maxY { get; set; }

        /// <summary>
        /// Wallを指定するキー文字列
        /// </summary>
        public const string KeyWall = "Wall";

        /// <summary>
        /// Objectを指定するキー文字列
        /// </summary>
        public const string KeyObj = "Obj";

        /// <summary>
        /// 放射強度面プレーンを指定するキー文字列
        /// </summary>
        public const string KeyPlane = "Plane";

        /// <summary>
        /// コンターを指定するキー文字列
        /// </summary>
        public const string KeyContour = "Contour";

        /// <summary>
        /// Flame projectionの線を指定するキー文字列
        /// </summary>
        public const string KeyFlame = "Flame";

        /// <summary>
        /// 座標軸（Grid）を指定するキー文字列
        /// </summary>
        public const string KeyGrid = "Grid";

        /// <summary>
        /// 座標軸の背景を白にするためのプレーンを指定するキー文字列
        /// </summary>
        public const string KeyPlaneWhite = "PlaneWhite";

        /// <summary>
        /// ObjectのTemperatureのプレーンを指定するキー文字列
        /// </summary>
        public const string KeyTemp = "ObjTemperature";

        /// <summary>
        /// Actorの配列を返す
        /// </summary>
        public Dictionary<string, vtkActor> GetActors
        {
            // Returns the live dictionary itself, so callers see actors that RemoveActor and Clear
            // later dispose, and changes made through it act on this control.
            get { return _dic_actor; }
        }
        /// <summary>
        /// Image-style interaction, set on interactor in InitVTK, matching the flat
        /// parallel-projected view that Generate sets up.
        /// </summary>
        vtkInteractorStyle style = null;

        /// <summary>
        /// 
        /// </summary>
        private Dictionary<double, Vector> _lookupTable = new Dictionary<double, Vector>();

        /// <summary>
        /// Every actor made by the Create* methods. Generate adds them all to the renderer, and
        /// Clear removes and disposes them. The scalar bar and the two unit labels are not in this
        /// list.
        /// </summary>
        private List<vtkActor> _actors = null;

        /// <summary>
        /// A second interactor made in InitVTK; Generate gives it the world point picker and the
        /// render window, then starts it.
        /// </summary>
        private vtkRenderWindowInteractor interactor = null;

        /// <summary>
        /// Color legend for the plane. CreatePlane builds it only while this is null, and
        /// RemoveScalarBarActor disposes it and resets it to null. So each Generate or ReDraw gets
        /// a fresh bar whose label format matches the current RangeMax.
        /// </summary>
        private vtkScalarBarActor _scalarBar = null;

        /// <summary>
        /// Color for NaN scalars; createLookupTable divides each channel by 255 to get VTK's 0 to 1
        /// range.
        /// </summary>
        private Color _vtkNanColor = Color.Black;

        /// <summary>
        /// Target cell size for meshing the plane, the box and the cylinder; each extent is split
        /// into a whole number of cells of about this size.
        /// </summary>
        private double baseDiv = 0.1;

        /// <summary>
        /// Holds one actor per key. Dictionary.Add throws on a key already present, so each Create*
        /// call must follow removal of its key, by Clear in Generate or by RemoveActor in ReDraw.
        /// </summary>
        private Dictionary<string, vtkActor> _dic_actor = new Dictionary<string, vtkActor>();
        /// <summary>
        /// Meshes kept after their actors are made: KeyPlane for contouring, picking and writing,
        /// KeyTemp for Open_VtkTemperature. Entries are replaced through the indexer, and Clear
        /// leaves them in place.
        /// </summary>
        private Dictionary<string, vtkPolyData> _dic_polys = new Dictionary<string, vtkPolyData>();

        /// <summary>
        /// Number of contour levels; CreateContour takes its absolute value, caps it at 1000 and
        /// truncates it to an integer.
        /// </summary>
        private double _contour_num = 25;

        /// <summary>
        /// First renderer of the window, set by Generate; the click handler picks against it.
        /// ReDraw and CreateCoordinateGrid fetch their own local copy.
        /// </summary>
        private vtkRenderer renderer;

        /// <summary>
        /// Designer container; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 
        /// </summary>
        public UCVTK()
        {
            // Sets the layout first, then adds the VTK control. maxX holds 300 only until
            // CreatePlane recomputes it.
            InitializeComponent();
            InitVTK();
            maxX = 300;
        }

        /// <summary>
        /// 
        /// </summary>
        private void InitVTK()
        {
            // Creates only the VTK host, the color stops and the interactor; no actors exist until
            // Generate.
            vtk = new RenderWindowControl();
            vtk.AddTestActors = false;
            vtk.Dock = System.Windows.Forms.DockStyle.Fill;
            vtk.Location = new System.Drawing.Point(0, 0);
            vtk.Name = "RWC";
            vtk.Size = new System.Drawing.Size(622, 511);
            vtk.TabIndex = 1;
            vtk.TestText = null;
            this.Controls.Add(vtk);

            #region init lookupTable
            // Stops must be ascending and start at key 0.0. createLookupTable begins at
            // _lookupTable[0] and interpolates 25 table entries between each neighboring pair,
            // with X, Y and Z holding red, green and blue in 0 to 1.
            _lookupTable.Add(0.0, new Vector() { X = 0, Y = 0, Z = 1 }); // 青
            _lookupTable.Add(0.25, new Vector() { X = 0, Y = 1, Z = 1 });  // 水色
            _lookupTable.Add(0.5, new Vector() { X = 0, Y = 1, Z = 0 });  // 緑
            _lookupTable.Add(0.75, new Vector() { X = 1, Y = 1, Z = 0 });  // 黄
            _lookupTable.Add(1.0, new Vector() { X = 1, Y = 0, Z = 0 });   // 赤

            #endregion init lookupTable

            #region init RenderWindow
            style = new vtkInteractorStyleImage();
            interactor = new vtkRenderWindowInteractor();
            interactor.SetInteractorStyle(style);

            #endregion init RenderWindow
        }

        /// <summary>
        /// 
        /// </summary>
        public vtkRenderer GetRenderer
        {
            // Null until Generate has run.
            get { return this.renderer; }
        }

        /// <summary>
        /// 
        /// </summary>
        public void Generate(Setting st)
        {
            // st must be assigned before Clear and the Create* calls, and _calc built from it
            // before any of them, because they read the settings and query _calc for intensities
            // and temperatures.
            this.st = st;

            // 初期化
            Clear();
            // NaN marks the color range as unset, and CreatePlane then replaces it with 0 to 30.
            // ReDraw skips this reset, so a range set by the caller survives a ReDraw but not a
            // Generate.
            RangeMin = double.NaN;
            RangeMax = double.NaN;

            // 計算開始
            _calc = new Calc(this.st);
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            renderer = renderWindow.GetRenderers().GetFirstRenderer();

            // 初期化
            _actors = new List<vtkActor>();

            // The wall and object are optional; the plane, contour, flame and grid are always
            // made. CreatePlane must come before CreateContour, which reads the plane mesh
            // CreatePlane stores in _dic_polys.
            if (st.WallExist)
                CreateWall();

            if (st.ObjectExist)
                CreateObj(true);

            CreatePlane();

            CreateContour();
            CreateFlame();

            CreateCoordinateGrid();

            // Only actors collected in _actors are added here; the scalar bar is added next
            // because CreatePlane keeps it outside that list.
            foreach (vtkActor act in _actors)
            {
                renderer.AddActor(act);
            }
            renderer.SetBackground(1, 1, 1);
            renderer.AddActor(_scalarBar);

            #region 単位表記
            vtkTextActor unitLabel1 = new vtkTextActor();
            unitLabel1.SetInput("[m]");
            // Display positions are pixels from the window's lower-left corner, so these labels
            // stay at fixed screen spots whatever the camera does.
            unitLabel1.SetDisplayPosition(660, 40);
            unitLabel1.GetTextProperty().SetColor(0, 0, 0);
            renderer.AddActor2D(unitLabel1);

            vtkTextActor unitLabel2 = new vtkTextActor();
            unitLabel2.SetInput("[m]");
            unitLabel2.SetDisplayPosition(120, 360);
            unitLabel2.GetTextProperty().SetColor(0, 0, 0);
            renderer.AddActor2D(unitLabel2);
            #endregion 単位表記

            // 視点移動
            vtkCamera camera = renderer.GetActiveCamera();
            // Parallel projection keeps the plane undistorted. ResetCamera fits every added actor,
            // then Zoom(1.6) enlarges the view by that factor.
            camera.SetParallelProjection(1);
            renderer.ResetCamera();
            camera.Zoom(1.6);

            #region カメラ移動
            vtkTransform trans = new vtkTransform();
            // After fitting, the camera is shifted 1.1 world units up along y.
            trans.Translate(0, 1.1, 0);
            camera.ApplyTransform(trans);
            #endregion カメラ移動

            // RenderWindowのinteractorの設定
            vtkWorldPointPicker picker = new vtkWorldPointPicker();
            // This world point picker serves GetValuesAt; the click handler makes its own cell
            // picker.
            interactor.SetPicker(picker);
            interactor.SetRenderWindow(renderWindow);

            // pick result から cellID を取得
            // Subscribed before Start, which may run a blocking event loop, and removed first so
            // that a repeated Generate keeps one subscription.
            var windowInteractor = renderWindow.GetInteractor();
            windowInteractor.LeftButtonPressEvt -= new vtkObject.vtkObjectEventHandler(LeftButtonPressEvent);
            windowInteractor.LeftButtonPressEvt += new vtkObject.vtkObjectEventHandler(LeftButtonPressEvent);
            interactor.Start();

            renderWindow.Render();

            // 照明設定
            vtkLight light = new vtkLight();
            light.SetPosition(10, 5, 10);
            renderer.AddLight(light);
        }

        /// <summary>
        /// Created from st in Generate and null before that, so ReDraw, GetPointResult and the
        /// click handler need a prior Generate.
        /// </summary>
        Calc _calc;

        /// <summary>
        /// 
        /// </summary>
        public void ReDraw()
        {
            // Rebuilds only the actors that depend on RangeMin, RangeMax, ContourNum and the plane
            // result; the wall and flame actors stay. Removing the scalar bar makes CreatePlane
            // build a new one.
            RemoveActor(KeyPlane);
            RemoveActor(KeyContour);
            RemoveScalarBarActor();
            if (st.ObjectExist)
                RemoveActor(KeyObj);
            RemoveActor(KeyGrid);
            RemoveActor(KeyPlaneWhite);

            // CreatePlane must precede CreateContour, which contours the mesh that CreatePlane
            // stores under KeyPlane.
            CreatePlane();
            CreateContour();
            if (st.ObjectExist)
                CreateObj(false);

            CreateCoordinateGrid();

            // ReDrawの場合は再度RootViewに追加してやる必要がある
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            // Actors are added by key rather than from _actors, because that list still holds the
            // wall and flame, which are already in the renderer.
            renderer.AddActor(_dic_actor[KeyPlane]);
            renderer.AddActor(_dic_actor[KeyContour]);
            if (st.ObjectExist)
                renderer.AddActor(_dic_actor[KeyObj]);
            renderer.AddActor(_dic_actor[KeyGrid]);
            renderer.AddActor(_dic_actor[KeyPlaneWhite]);

            renderer.AddActor(_scalarBar);
            renderWindow.Render();

            // On every redraw, each stored mesh is written in legacy VTK format to a file named
            // after its key in the working directory, such as Plane.vtk.
            foreach (var vtkPolyData in _dic_polys)
            {
                var writer = new vtkPolyDataWriter();
                writer.SetFileName(vtkPolyData.Key + ".vtk");
                writer.SetInput(vtkPolyData.Value);
                writer.Write();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void GetValuesAt()
        {
            double[] pickPos = interactor.GetPicker().GetPickPosition();
        }

        #region CreateActor

        /// <summary>
        /// 
        /// </summary>
        private void CreateWall()
        {
            #region Wall
            // The wall is a rectangle at z = 1, nearer the default camera than the plane at z = 0,
            // and its 0.7 opacity lets the plane show through. It spans x from WallPosition to
            // WallPosition + WallWidth and y up to WallHeight.
            vtkPlaneSource wall = new vtkPlaneSource();
            wall.SetOrigin(st.WallPosition.Value, 1e-16, 1.0);
            wall.SetPoint1(st.WallPosition.Value + st.WallWidth.Value, 1e-16, 1.0);
            wall.SetPoint2(st.WallPosition.Value, st.WallHeight.Value, 1.0);

            wall.GetOutput().SetWholeBoundingBox(0, st.WallWidth.Value, 0, st.WallHeight.Value, 0, 0);
            wall.Update();

            vtkDataSetMapper wallMapper = vtkDataSetMapper.New();
            wallMapper.SetInputConnection(wall.GetOutputPort());
            wallMapper.ScalarVisibilityOn();

            vtkActor wallActor = new vtkActor();
            wallActor.SetMapper(wallMapper);
            wallActor.GetProperty().SetColor(new double[] { 0, 0, 0 });
            wallActor.GetProperty().SetOpacity(0.7);
            wallActor.GetProperty().SetSpecularColor(new double[] { 255, 255, 255 });
            _actors.Add(wallActor);

            _dic_actor.Add(KeyWall, wallActor);

            #endregion Wall
        }

        #region CreateFlame
        /// <summary>
        /// 
        /// </summary>
        private void CreateFlame()
        {
            #region Flame
            // The cylinder's axis runs along y. Centering it at x = −D/2 and y = H/2 puts its
            // right side on x = 0 and its base on y = 0; for D = 2 and H = 5 it spans x −2 to 0
            // and y 0 to 5.
            vtkCylinderSource flame = new vtkCylinderSource();
            flame.SetCenter(-0.5 * st.FlameDiameter.Value, .5 * st.FlameHeight.Value, 0);
            flame.SetRadius(.5 * st.FlameDiameter.Value);
            flame.SetHeight(st.FlameHeight.Value);
            flame.SetResolution(60);

            vtkDataSetMapper flameMapper = vtkDataSetMapper.New();
            flameMapper.SetInputConnection(flame.GetOutputPort());

            vtkActor flameActor = new vtkActor();
            flameActor.SetMapper(flameMapper);
            flameActor.GetProperty().SetColor(new double[] { 255, 0, 0 });
            flameActor.GetProperty().SetOpacity(1.0);
            flameActor.GetProperty().SetSpecularColor(new double[] { 255, 255, 255 });
            // Wireframe draws only the facet edges, so the plane behind stays visible.
            flameActor.GetProperty().SetRepresentationToWireframe();
            _actors.Add(flameActor);

            _dic_actor.Add(KeyFlame, flameActor);
            #endregion Flame
        }
        #endregion CreateFlame

        #region CreateObj
        /// <summary>
        /// 
        /// </summary>
        /// <param name="withcolor"></param>
        private void CreateObj(bool withcolor)
        {
            #region Object
            // Two separate meshes are built. This one feeds the black display actor. A second one
            // goes through CalcObj, which attaches temperature scalars to the mesh it receives, so
            // the display actor's input stays free of them.
            vtkPolyData objPly = CreateObjPoly();

            vtkDataSetMapper objMapper = vtkDataSetMapper.New();
            vtkActor objActor = new vtkActor();

            objMapper.SetInput(objPly);
            objActor.GetProperty().SetColor(new double[] { 0, 0, 0 });
            objActor.GetProperty().SetOpacity(0.8);
            objActor.GetProperty().SetSpecularColor(new double[] { 0, 0, 0 });
            objActor.SetMapper(objMapper);
            _actors.Add(objActor);

            _dic_actor.Add(KeyObj, objActor);

            _dic_polys[KeyTemp] = CalcObj(CreateObjPoly());
            #endregion Object
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private vtkPolyData CreateObjPoly()
        {
            vtkPolyData ret;

            // Rectangular gives a box made of small cubes; every other shape gives an upright
            // cylinder, which CylinderT then lays on its side.
            if (st.ObjectShape == Setting.ObjectStyle.Rectangular)
            {
                // 直方体
                ret = CreateRectangleSurface();
            }
            else
            {
                // 円柱
                ret = CreateCylinderSurface();

                // 水平円柱
                if (st.ObjectShape == Setting.ObjectStyle.CylinderT)
                {
                    // vtkTransform composes in pre-multiply order, so points are rotated first and
                    // translated second. RotateX(90) maps (x, y, z) to (x, −z, y), moving height 0
                    // to H onto z 0 to H and the radius onto y −r to r. The translation then gives
                    // y 0 to 2r and z −H/2 to H/2, so the cylinder rests on the ground centered on
                    // z = 0.
                    vtkTransform trans = new vtkTransform();
                    trans.Translate(0, st.ObjectRadius.Value, -.5 * st.ObjectHeight.Value);
                    trans.RotateX(90);

                    var t = new vtkTransformPolyDataFilter();
                    t.SetTransform(trans);
                    t.SetInput(ret);
                    t.Update();

                    ret = t.GetOutput();
                }
            }

            return ret;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="poly"></param>
        /// <returns></returns>
        private vtkPolyData CalcObj(vtkPolyData poly)
        {
            // Each cell's temperature is taken at the mean of its points. Only x and y go to
            // _calc, so z is ignored; for example, a quad with corners at x 1 and 1.1 and y 0 and
            // 0.1 is evaluated at (1.05, 0.05).
            int nCell = (int)poly.GetNumberOfCells();
            vtkDoubleArray temperature = new vtkDoubleArray();
            temperature.SetNumberOfValues(nCell);
            temperature.SetName("Temperature");

            double min = double.MaxValue;
            double max = double.MinValue;

            // 各cellの温度を計算する
            for (int i = 0; i < nCell; i++)
            {
                vtkCell cell = poly.GetCell(i);
                double x = 0, y = 0, z = 0;

                int n = (int)cell.GetNumberOfPoints();

                for (int j = 0; j < n; j++)
                {
                    double[] p = poly.GetPoint(cell.GetPointId(j));
                    x += p[0];
                    y += p[1];
                    z += p[2];
                }
                x /= n;
                y /= n;
                z /= n;
                double value = _calc.GetTemperatureOnObj(x, y);
                min = value < min ? value : min;
                max = max < value ? value : max;

                temperature.SetValue(i, value);
            }
            // Stored as cell scalars named Temperature and made active so a mapper colors by them.
            poly.GetCellData().SetScalars(temperature);
            poly.GetCellData().SetActiveScalars("Temperature");
            // TempMin and TempMax become the color range in Open_VtkTemperature; with no cells
            // they stay at double.MaxValue and double.MinValue.
            TempMin = min;
            TempMax = max;
            return poly;
        }

        #endregion CreateObj

        #region CreatePlane
        /// <summary>
        /// 放射強度面プレーンを作成する
        /// </summary>
        private void CreatePlane()
        {
            #region Plane
            // 座標系の設定
            vtkPolyData polyData;
            // The plane is at least 30 wide, or twice ObjectPosition when an object exists and
            // that is larger, and it is as high as the flame. maxX and maxY are truncated cell
            // counts at baseDiv: ObjectPosition 20 gives rangeX 40 and 400 cells, and FlameHeight
            // 5 gives 50 cells.
            rangeX = Math.Max(st.ObjectExist ? st.ObjectPosition.Value * 2.0 : 30.0, 30.0);
            maxX = (int)(rangeX / baseDiv);
            double div = rangeX / maxX;

            rangeY = st.FlameHeight.Value;
            maxY = (int)(rangeY / baseDiv);
            double divy = rangeY / maxY;

            // Rounds rangeX down to whole baseDiv cells; for example, 30.05 gives maxX 300 and
            // rangeX about 30.0. rangeY is not rounded this way.
            rangeX = baseDiv * maxX;

            // 強度予測の場合

            if (st.CalcWay.Equals(Setting.CalcOption.GuidelineTheory))
            {
                // GuidelineTheory builds a plane source over 0 to rangeX by 0 to rangeY, split
                // into maxX by maxY cells; get_RadiationIntensityScalar gives each point its
                // intensity.
                vtkPlaneSource result = new vtkPlaneSource();
                result.SetOrigin(1e-16, 1e-16, 0);
                result.SetPoint1(rangeX, 1e-16, 0);
                result.SetPoint2(1e-16, rangeY, 0);
                result.SetResolution(maxX, maxY);
                result.GetOutput().SetWholeBoundingBox(0, rangeX, 0, rangeY, 0, 0);
                result.Update();

                polyData = result.GetOutput();
                vtkPoints points = polyData.GetPoints();
                vtkFloatArray scalars = get_RadiationIntensityScalar(points);

                polyData.GetPointData().SetScalars(scalars);
            }
            else
            {
                // Otherwise _calc supplies the mesh with cell scalars, and their extremes are
                // scanned into ResultMin and ResultMax. In neither branch do these set the color
                // range, which comes from RangeMin and RangeMax.
                polyData = _calc.GetInterpolatedRadiationIntensity;

                ResultMin = double.MaxValue;
                ResultMax = double.MinValue;
                for (int i = 0; i < polyData.GetNumberOfCells(); i++)
                {
                    double v = polyData.GetCellData().GetScalars().GetTuple1(i);

                    ResultMin = v < ResultMin ? v : ResultMin;
                    ResultMax = ResultMax < v ? v : ResultMax;
                }
            }

            // Only the NaN set by Generate triggers the 0 to 30 default; any other RangeMin, from
            // the caller or a previous call, is kept.
            if (double.IsNaN(RangeMin))
            {
                RangeMin = 0;
                RangeMax = 30;
            }

            // Kept for CreateContour, the click handler and ReDraw's file output.
            _dic_polys[KeyPlane] = polyData;
            // mapper
            vtkDataSetMapper planeMapper = vtkDataSetMapper.New();
            planeMapper.SetInput(polyData);


            // A new table is made and built on every call.
            hueLut = createLookupTable();
            hueLut.Build();

            planeMapper.ScalarVisibilityOn();
            // Values at RangeMin get the first table color and values at RangeMax the last; values
            // outside the range take the end colors.
            planeMapper.SetScalarRange((float)RangeMin, (float)RangeMax);
            planeMapper.SetLookupTable(hueLut);

            // actor
            vtkActor planeActor = new vtkActor();
            planeActor.SetMapper(planeMapper);
            _actors.Add(planeActor);

            _dic_actor.Add(KeyPlane, planeActor);

            // ScalarBar
            // only create first time
            if (_scalarBar == null)
            {

                _scalarBar = vtkScalarBarActor.New();
                _scalarBar.SetLookupTable(planeMapper.GetLookupTable());
                _scalarBar.SetTitle("[kW/m2]");
                _scalarBar.GetTitleTextProperty().SetColor(0, 0, 0);
                _scalarBar.SetNumberOfLabels(5);
                _scalarBar.GetLabelTextProperty().SetFontSize(45);
                _scalarBar.GetLabelTextProperty().SetColor(0, 0, 0);
                // The label format follows RangeMax at creation time; for example, RangeMax 30
                // gives %6.2f.
                _scalarBar.SetLabelFormat(GetFormat(RangeMax));
                _scalarBar.SetMaximumWidthInPixels(60);
                _scalarBar.SetMaximumHeightInPixels(400);
                _scalarBar.SetWidth(20.0);

                _scalarBar.SetDisplayPosition(10, 60);
            }
            else
            {
                _scalarBar.SetLookupTable(planeMapper.GetLookupTable());
            }
            #endregion Plane
        }
        #endregion CreatePlane
        #region CreateGrid
        /// <summary>
        /// 
        /// </summary>
        private void CreateCoordinateGrid()
        {
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();


            // The vertical axis reaches 1.6 times the plane height, rounded, but at least 15.
            // FlameHeight 12 gives 19.2, rounded to 19; FlameHeight 5 gives 8, so 15 is used.
            double ymax = Math.Round(Math.Max(rangeY * 1.6, 15.0));

            // axis
            vtkCubeAxesActor cubeAxesActor = new vtkCubeAxesActor();

            // The axes span 0 to rangeX and 0 to ymax in the z = 0 plane; the camera is passed so
            // the labels can face it.
            cubeAxesActor.SetBounds(0, rangeX, 0, ymax, 0, 0);
            cubeAxesActor.SetCamera(renderer.GetActiveCamera());
            cubeAxesActor.GetProperty().SetColor(new double[] { 0, 0, 0 });

            cubeAxesActor.DrawXGridlinesOn();
            cubeAxesActor.DrawYGridlinesOn();

            cubeAxesActor.XAxisTickVisibilityOn();
            cubeAxesActor.XAxisVisibilityOn();
            cubeAxesActor.SetXTitle("");
            cubeAxesActor.YAxisTickVisibilityOn();
            cubeAxesActor.YAxisVisibilityOn();
            cubeAxesActor.SetYTitle("");
            cubeAxesActor.SetTickLocationToBoth();
            cubeAxesActor.SetTickLocation(10);

            cubeAxesActor.SetFlyMode(4); // static edges

            _actors.Add(cubeAxesActor);

            _dic_actor.Add(KeyGrid, cubeAxesActor);

            // A strip from x −2 to −0.1 and y −2 to ymax + 2, left of the plane's edge at x = 0.
            // With lighting off it is drawn in the actor's default color without shading.
            vtkPlaneSource planeSource = new vtkPlaneSource();
            planeSource.SetOrigin(-2, -2, 0);
            planeSource.SetPoint1(-0.1, -2, 0);
            planeSource.SetPoint2(-2, ymax + 2, 0);
            planeSource.GetOutput().SetWholeBoundingBox(0, 2, 0, ymax + 2, 0, 0);
            planeSource.Update();

            vtkMapper mapper = vtkDataSetMapper.New();
            mapper.SetInputConnection(planeSource.GetOutputPort());

            vtkActor actor = new vtkActor();
            actor.SetMapper(mapper);
            actor.GetProperty().LightingOff();
            _actors.Add(actor);

            _dic_actor.Add(KeyPlaneWhite, actor);
        }

        #endregion CreateGrid

        /// <summary>
        /// planeからcontourを作る．planeがvtkActorに登録されていない場合何もしない．
        /// </summary>
        private void CreateContour()
        {
            // Reads the mesh that CreatePlane stored under KeyPlane, so CreatePlane must run
            // first.
            vtkPolyData polyData = _dic_polys[KeyPlane];

            if (polyData != null)
            {
                vtkContourFilter filter = new vtkContourFilter();

                vtkCellData cellData = polyData.GetCellData();
                if (0 < cellData.GetNumberOfTuples())
                {
                    // contourをセルデータから作るとセルの面内温度が一定になってしまうので，
                    // 点データに変換して面内温度を補完する． !!!!!!!!!ちょっと重い
                    vtkCellDataToPointData convertToPoint = new vtkCellDataToPointData();
                    convertToPoint.SetInput(polyData);
                    convertToPoint.Update();
                    // The averaged values overwrite the mesh's point scalars while its cell
                    // scalars stay, so the click handler still reads the cell value for
                    // StefanBoltzmann.
                    polyData.GetPointData().SetScalars(convertToPoint.GetOutput().GetPointData().GetScalars());
                }

                filter.SetInput(polyData);
                // ここでcontourの数を変更する
                filter.GenerateValues((int)Math.Min(Math.Abs(_contour_num), 1000), RangeMin, RangeMax);
                filter.Update();

                vtkPolyDataMapper contourMapper = vtkPolyDataMapper.New();
                contourMapper.SetInputConnection(filter.GetOutputPort());
                contourMapper.SetScalarRange(RangeMin, RangeMax);
                // Scalar coloring is off, so the lines take the actor's color rather than the
                // lookup table.
                contourMapper.ScalarVisibilityOff();

                vtkActor contourActor = new vtkActor();
                contourActor.SetMapper(contourMapper);
                contourActor.GetProperty().SetLineWidth(1);
                contourActor.GetProperty().SetEdgeColor(1, 1, 1);


                // actor
                _actors.Add(contourActor);

                _dic_actor.Add(KeyContour, contourActor);

                // Writes the plane mesh, including any point scalars converted above, to poly.vtk
                // in the working directory.
                var writer = new vtkPolyDataWriter();
                writer.SetFileName("poly.vtk");
                writer.SetInput(polyData);
                writer.Write();
            }
        }

        #endregion CreateActor

        #region actor creator methods
        /// <summary>
        /// 直方体
        /// </summary>
        /// <returns></returns>
        private vtkPolyData CreateRectangleSurface()
        {
            // Each axis gets a whole number of cells: the count is the extent divided by baseDiv,
            // truncated, and the pitch is the extent divided by that count, so the cells fill the
            // box exactly. A width of 1.05 gives 10 cells of 0.105. If any extent is below 0.1,
            // its count is 0, no cube is made and the result is empty.
            double grid = baseDiv;

            double[] box = new double[6] { st.ObjectPosition.Value, st.ObjectPosition.Value + st.ObjectWidth.Value, 0, st.ObjectHeight.Value, -0.5 * st.ObjectDepth.Value, 0.5 * st.ObjectDepth.Value };
            int[] num = new int[3];
            double[] div = new double[3] { grid, grid, grid };

            // グリッドピッチを再計算
            for (int i = 0; i < 3; i++)
            {
                // height
                double h = (box[2 * i + 1] - box[2 * i]);
                num[i] = (int)(h / grid);
                div[i] = h / num[i];
            }

            // Append
            vtkAppendPolyData append = new vtkAppendPolyData();
            // Makes one cube per cell; vtkCleanPolyData then merges the points that neighboring
            // cubes share.
            for (int k = 0; k < num[2]; k++)
            {
                double z0 = box[4] + div[2] * k;
                for (int j = 0; j < num[1]; j++)
                {
                    double y0 = box[2] + div[1] * j;
                    for (int i = 0; i < num[0]; i++)
                    {
                        double x0 = box[0] + div[0] * i;

                        vtkPolyData poly = new vtkPolyData();

                        vtkCubeSource cube = new vtkCubeSource();

                        cube.SetCenter(x0 + 0.5 * div[0], y0 + 0.5 * div[1], z0 + 0.5 * div[2]);
                        cube.SetXLength(div[0]);
                        cube.SetYLength(div[1]);
                        cube.SetZLength(div[2]);

                        cube.Update();

                        poly.ShallowCopy(cube.GetOutput());
                        append.AddInputConnection(poly.GetProducerPort());
                    }
                }
            }

            append.Update();

            // Clean
            vtkCleanPolyData clean = new vtkCleanPolyData();
            clean.SetInputConnection(append.GetOutputPort());
            clean.Update();

            return clean.GetOutput();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private vtkPolyData CreateCylinderSurface()
        {
            double grid = baseDiv;

            // 噴射位置が原点からずれる可能性を考慮するとこっち
            double[] box = new double[6] { st.WallPosition.Value, st.WallPosition.Value + 2 * st.ObjectRadius.Value, 0, st.ObjectHeight.Value, -st.ObjectRadius.Value, st.ObjectRadius.Value };
            // The slice count comes from the height: ObjectHeight 2.35 gives 23 slices of about
            // 0.102 each, around an axis at x = ObjectPosition + ObjectRadius, z = 0.
            double h = (box[3] - box[2]);
            int num = (int)(h / grid);
            double div = h / num;

            vtkAppendPolyData append = new vtkAppendPolyData();

            for (int j = 0; j < num; j++)
            {
                vtkPolyData poly = new vtkPolyData();

                // Slice j covers y from j·div to (j+1)·div; vtkCylinderSource's axis is along y,
                // so the slices stack into the full height.
                double y0 = j * div;
                vtkCylinderSource slice = new vtkCylinderSource();
                slice.SetCenter(st.ObjectPosition.Value + st.ObjectRadius.Value, y0 + 0.5 * div, 0);
                slice.SetRadius(st.ObjectRadius.Value);
                slice.SetHeight(div);
                slice.SetResolution(60);
                slice.Update();

                poly.ShallowCopy(slice.GetOutput());
                append.AddInputConnection(poly.GetProducerPort());
            }
            // 上下面を作る
            for (int j = 0; j < 2; j++)
            {
                vtkPolyData poly = new vtkPolyData();

                // The 60-sided polygon lies in the xy plane around the axis position.
                // vtkDelaunay2D triangulates its points in that plane into a filled disc,
                // including the two points added near the center.
                vtkRegularPolygonSource disc = new vtkRegularPolygonSource();
                disc.SetNumberOfSides(60);
                disc.SetRadius(st.ObjectRadius.Value);
                disc.SetCenter(st.ObjectPosition.Value + st.ObjectRadius.Value, 1e-16, 0);
                disc.Update();
                poly = disc.GetOutput();

                poly.GetPoints().InsertNextPoint(st.ObjectPosition.Value + st.ObjectRadius.Value, 0.001, 0);
                poly.GetPoints().InsertNextPoint(st.ObjectPosition.Value + st.ObjectRadius.Value, -0.001, 0);
                poly.Update();

                // とりあえずconvex hull周りごと平行移動しちゃう
                vtkDelaunay2D delaunay = new vtkDelaunay2D();
                delaunay.SetInputConnection(poly.GetProducerPort());
                delaunay.Update();
                poly.ShallowCopy(delaunay.GetOutput());

                // Pre-multiply order again: RotateX(90) first turns the disc from the xy plane
                // into the xz plane, mapping its y offsets to z. The translation then lifts it to
                // y = 0 or y = ObjectHeight.
                vtkTransform transform = new vtkTransform();
                transform.Translate(1e-16, st.ObjectHeight.Value * j, 0);
                transform.RotateX(90);

                vtkTransformPolyDataFilter trans = new vtkTransformPolyDataFilter();
                trans.SetInput(poly);
                trans.SetTransform(transform);

                trans.Update();
                append.AddInputConnection(trans.GetOutputPort());
            }

            append.Update();

            // clean
            vtkCleanPolyData clean = new vtkCleanPolyData();
            clean.SetInputConnection(append.GetOutputPort());
            clean.Update();

            return clean.GetOutput();
        }
        #endregion actor creator methods

        #region properties
        /// <summary>
        /// 
        /// </summary>
        public double RangeMin { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public double RangeMax { get; set; }

        /// <summary>
        /// コンター数
        /// </summary>
        public double ContourNum
        {
            get { return _contour_num; }
            set { _contour_num = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public double ResultMin { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        public double ResultMax { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        public double TempMin { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        public double TempMax { get; internal set; }

        #endregion properties

        #region get Scalar

        /// <summary>
        /// 
        /// </summary>
        /// <param name="points"></param>
        /// <returns></returns>
        private vtkFloatArray get_RadiationIntensityScalar(vtkPoints points)
        {
            // Values are inserted in point order, so value i belongs to point id i; the click
            // handler relies on this when it reads scalars by point id. Each value is narrowed to
            // float.
            vtkFloatArray scalars = new vtkFloatArray();

            double min = double.MaxValue;
            double max = double.MinValue;

            for (int i = 0; i < points.GetNumberOfPoints(); i++)
            {
                double[] point = points.GetPoint(i);

                // Calculation
                double s = _calc.GetRadiationIntensity(point[0], point[1]);
                scalars.InsertNextValue((float)s);

                min = s < min ? s : min;
                max = max < s ? s : max;
            }

            // Records the extremes; with no points they remain double.MaxValue and
            // double.MinValue.
            ResultMin = min;
            ResultMax = max;
            return scalars;
        }

        #endregion get Scalar

        #region vtkColor_LookupTable

        /// <summary>
        /// 
        /// </summary>
        private vtkLookupTable hueLut;
        /// <summary>
        /// A separate table for Open_VtkTemperature, so the plane's hueLut is not replaced.
        /// </summary>
        private vtkLookupTable tempHueLut;

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private vtkLookupTable createLookupTable()
        {            
            // Builds a 100-entry table by stepping 0.01 through the stops and adding a fixed color
            // increment per step. Colors carry over from one segment to the next, and i_count
            // stops any write past entry 99.
            vtkLookupTable lut = vtkLookupTable.New();
            lut.SetNanColor(_vtkNanColor.R / 255.0, _vtkNanColor.G / 255.0, _vtkNanColor.B / 255.0, _vtkNanColor.A / 255.0);
            lut.SetNumberOfColors(100);

            // 初期色
            Vector v_top = _lookupTable[0];
            double d_pos = 0;
            double red = v_top.X;
            double green = v_top.Y;
            double blue = v_top.Z;
            int i_count = 0;

            foreach (var lut_t in _lookupTable)
            {
                // get diff
                double d_diff = lut_t.Key - d_pos;
                // Increment per 0.01 step: between 0 and 0.25, green rises by (1 − 0) / 25 = 0.04.
                // For the first stop d_diff is 0 and the quotient is NaN, but the inner loop does
                // not run because d_pos is not below 0.
                double dred = (lut_t.Value.X - red) / (d_diff / 0.01);
                double dgreen = (lut_t.Value.Y - green) / (d_diff / 0.01);
                double dblue = (lut_t.Value.Z - blue) / (d_diff / 0.01);

                for (; d_pos < lut_t.Key; d_pos += 0.01)
                {              
                    // Colors advance before each write, so entry 0 is already one step past blue:
                    // (0, 0.04, 1).
                    red += dred;
                    green += dgreen;
                    blue += dblue;

                    if (i_count >= 100)
                        break;

                    lut.SetTableValue(i_count++, red, green, blue, 1);
                }
            }

            return lut;
        }

        #endregion vtkColor_LookupTable

        #region Clean
        /// <summary>
        /// vtkで確保したメモリの開放
        /// </summary>
        public void Clear()
        {
            // Returns early once the window is gone. Otherwise it removes and disposes every
            // listed actor, empties the key map and drops the scalar bar; the meshes in _dic_polys
            // are kept.
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            if (renderWindow == null)
                return;    // すでにdisposeされていたらそのままreturn
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            if (_actors != null)
            {
                foreach (var act in _actors)
                {
                    if (act != null)
                    {
                        renderer.RemoveActor(act);
                        act.Dispose();
                    }
                }

                _actors.Clear();
            }
            _dic_actor.Clear();

            RemoveScalarBarActor();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="key"></param>
        private void RemoveActor(string key)
        {
            // An absent key is ignored. Otherwise the actor leaves the renderer, is disposed, and
            // is dropped from both the map and _actors, so Clear does not dispose it again.
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            if (renderWindow == null)
                return;    // すでにdisposeされていたらそのままreturn

            if (!_dic_actor.ContainsKey(key))
                return;

            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            vtkActor actor = _dic_actor[key];
            if (actor != null)
            {
                renderer.RemoveActor(actor);
                actor.Dispose();
            }

            _dic_actor.Remove(key);
            _actors.Remove(actor);
        }

        /// <summary>
        /// 
        /// </summary>
        private void RemoveScalarBarActor()
        {
            // Setting the field to null lets the next CreatePlane create a new bar.
            vtkRenderWindow renderWindow = vtk.RenderWindow;
            if (renderWindow == null)
                return;    // すでにdisposeされていたらそのままreturn
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            if (_scalarBar != null)
            {
                renderer.RemoveActor(_scalarBar);
                _scalarBar.Dispose();
                _scalarBar = null;
            }
        }
        #endregion Clean

        /// <summary>
        /// 
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        private string GetFormat(double f)
        {
            // Returns a printf-style label format with fewer decimals as the value grows: 30 gives
            // %6.2f, shown as 30.00, and 0.05 gives %6.5f.
            string format;

            if (f >= 1000) format = "%6.0f";
            else if (f >= 100) format = "%6.1f";
            else if (f >= 10) format = "%6.2f";
            else if (f >= 1) format = "%6.3f";
            else if (f >= 0.1) format = "%6.4f";
            else format = "%6.5f";

            return format;
        }

        /// <summary>
        /// 
        /// </summary>
        public double PointResult { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        public double PointX { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        public double PointY { get; internal set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="posX"></param>
        /// <param name="posY"></param>
        /// <returns></returns>
        public double GetPointResult(double posX, double posY)
        {
            // Evaluates _calc directly at the given point, whatever CalcWay is.
            return _calc.GetRadiationIntensity(posX, posY);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftButtonPressEvent(vtkObject sender, vtkObjectEventArgs e)
        {
            // The click position is in display pixels; the picker tolerance is a fraction of the
            // window's diagonal.
            int[] clickPos = renderer.GetRenderWindow().GetInteractor().GetLastEventPosition();

            // picking
            vtkCellPicker picker = new vtkCellPicker();
            picker.SetTolerance(0.0005);
            // Only the plane is picked, so the cell id indexes the plane mesh, also under the
            // wall or the object.
            picker.PickFromListOn();
            picker.AddPickList(_dic_actor[KeyPlane]);
            picker.Pick(clickPos[0], clickPos[1], 0, renderer);

            // 取得したセルの値と座標を求める
            long cellID = picker.GetCellId();

            // Resets to 0, so a click that hits no cell reports zeros.
            PointResult = 0;
            PointX = 0;
            PointY = 0;

            if (cellID != -1)
            {
                vtkPolyData poly = _dic_polys[KeyPlane];

                vtkCell cell = poly.GetCell(cellID);
                vtkIdList ids = cell.GetPointIds();
                double posx = 0, posy = 0;

                long num = cell.GetNumberOfPoints();
                for (long i = 0; i < num; i++)
                {
                    long id = ids.GetId(i);
                    // For GuidelineTheory the value is the mean of the cell's point scalars;
                    // corners of 4, 6, 6 and 8 give 6. The position is the mean of the corners in
                    // every case.
                    if (st.CalcWay.Equals(Setting.CalcOption.GuidelineTheory))
                    {
                        double v = poly.GetPointData().GetScalars().GetComponent(id, 0);
                        PointResult += v;
                    }
                    double[] pos = poly.GetPoints().GetPoint(id);
                    posx += pos[0];
                    posy += pos[1];
                }
                PointResult /= num;
                PointX = posx / num;
                PointY = posy / num;

                // For StefanBoltzmann the cell's own scalar replaces the summed value.
                if (st.CalcWay.Equals(Setting.CalcOption.StefanBoltzmann))
                {
                    PointResult = poly.GetCellData().GetScalars().GetTuple1(cellID);
                }
            }

            // LeftButtonEvent is raised also when nothing was picked.
            if (LeftButtonEvent != null) LeftButtonEvent(sender, e);
        }

        /// <summary>
        /// 
        /// </summary>
        public void Open_VtkTemperature()
        {
            // temperatureのみ
            vtkPolyData poly = _dic_polys[KeyTemp];

            // Needs the KeyTemp mesh from CreateObj, so an object must exist and Generate must
            // have run; otherwise the dictionary indexer above throws KeyNotFoundException.
            // vtkAppendFilter turns the polydata into an unstructured grid output port for the
            // mapper.
            vtkDataSetMapper mapper = vtkDataSetMapper.New();

            vtkActor actor = new vtkActor();

            vtkAppendFilter filter = new vtkAppendFilter();
            filter.AddInput(poly);
            filter.Update();

            mapper.SetInputConnection(filter.GetOutputPort());

            tempHueLut = createLookupTable();
            tempHueLut.Build();

            mapper.ScalarVisibilityOn();
            // Colors span the temperature extremes from CalcObj rather than RangeMin and RangeMax.
            mapper.SetScalarRange((float)TempMin, (float)TempMax);
            mapper.SetLookupTable(tempHueLut);

            actor.GetProperty().LightingOff();
            actor.SetMapper(mapper);

            // The actor and settings go to a new FMObject, which is kept so Clean can close it.
            fmobj = new FMObject();
            fmobj.Open(st, actor);
        }

        /// <summary>
        /// 
        /// </summary>
        public void Clean()
        {
            // Drops the settings and closes any FMObject opened by Open_VtkTemperature; VTK actors
            // are not released here, which Clear does.
            InitializeComponent();

            st = null;
            if (fmobj != null)
                fmobj.Close();

            fmobj = null;
        }
        private FMObject fmobj;

        /// <summary>
        /// Settings from the last Generate; null after Clean until Generate assigns them again.
        /// </summary>
        public Setting st;

        /// <summary>
        /// Disposes only the designer container; VTK actors are released by Clear.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout setup, which Clean also calls again.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCVTK";
            this.ResumeLayout(false);
        }
    }
}
