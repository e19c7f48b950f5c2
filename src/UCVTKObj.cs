/*
 * Hosts a VTK render window in a WinForms panel, shows the given actor with a colour bar when the
 * setting says an object exists, and reports which surface cell a left click hits. The constructor
 * only builds the hosting control, and all VTK setup waits for the control's Load event, which
 * also starts the interactor. Each left click updates PointX, PointY and PointResult before
 * LeftButtonEvent is raised, so subscribers read those fields inside their handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Kitware.VTK;
using MathTool;
using Solletia.SolletiaBase;

namespace Solletia
{
    public class UCVTKObj : UserControl
    {
        /// <summary>
        /// Raised after every left click, hit or miss, with the VTK sender and event arguments
        /// passed through; the click results are in PointX, PointY and PointResult, not in the
        /// arguments.
        /// </summary>
        public EventHandler LeftButtonEvent;

        vtkActor actor;

        Setting st;

        vtkRenderWindow renwin;

        private Dictionary<double, Vector> _lookupTable =
    new Dictionary<double, Vector>();
        private vtkRenderer renderer;
        private System.Windows.Forms.Panel pane;
        private RenderWindowControl vtk;
        private vtkRenderWindowInteractor interactor = null;
        private vtkScalarBarActor _scalarBar = null;

        private Color _vtkNanColor = Color.Black;

        /// <summary>
        /// Starts empty and is replaced by the extracted surface in Vtk_Load only when
        /// st.ObjectExist is true; the click handler reads cells and points from it by the picked
        /// cell id.
        /// </summary>
        vtkPolyData poly = vtkPolyData.New();
        /// <summary>
        /// Cell-centre coordinates and scalar of the last hit; a miss sets PointResult to 0 but
        /// leaves PointX and PointY at their previous values.
        /// </summary>
        public double PointX = 0;
        public double PointY = 0;
        public double PointResult = 0;
        /// <summary>
        /// 必要な変数を宣言
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Only records its arguments and builds the hosting control; the VTK pipeline is built in
        /// Vtk_Load, which reads st and actor.
        /// </summary>
        public UCVTKObj(Setting st, vtkActor actor)
        {
            InitializeComponent();

            vtk = new RenderWindowControl();
            vtk.Load += Vtk_Load;
            vtk.AddTestActors = false;
            vtk.Dock = System.Windows.Forms.DockStyle.Fill;
            vtk.Location = new System.Drawing.Point(0, 0);
            vtk.Name = "vtk";
            vtk.Size = new System.Drawing.Size(245, 259);
            vtk.TabIndex = 0;
            vtk.TestText = null;
            pane.Controls.Add(this.vtk);

            this.st = st;
            this.actor = actor;
        }


        private void Vtk_Load(object sender, EventArgs e)
        {
            // Dictionary.Add throws on a repeated key, so this handler must not run twice on the
            // same instance.
            _lookupTable.Add(0, new Vector { X = 0, Y = 0, Z = 1 });
            _lookupTable.Add(0.25, new Vector { X = 0, Y = 1, Z = 1 });
            _lookupTable.Add(0.5, new Vector { X = 0, Y = 1, Z = 0 });
            _lookupTable.Add(0.75, new Vector { X = 1, Y = 1, Z = 0 });
            _lookupTable.Add(1, new Vector { X = 1, Y = 0, Z = 0 });
            renwin = vtk.RenderWindow;


            // Uses the render window's first renderer, so the actor, the colour bar and picking
            // all share one viewport.
            renderer = renwin.GetRenderers().GetFirstRenderer();

            interactor = vtkRenderWindowInteractor.New();
            vtkInteractorStyle style = new vtkInteractorStyleImage();
            //マウスなどのイベントを拾うようにする
            interactor.SetInteractorStyle(style);
            interactor.SetRenderWindow(renwin);
            if (st.ObjectExist)
            {
                

                renderer.AddActor(this.actor);

                vtkMapper mapper = this.actor.GetMapper();
                vtkUnstructuredGrid ugrid = vtkUnstructuredGrid.SafeDownCast(mapper.GetInputAsDataSet());

                //BASEの変数Polyに読み込んだ複雑なグリッドデータの面だけをコピー 
                vtkDataSetSurfaceFilter surface = vtkDataSetSurfaceFilter.New();
                surface.SetInput(ugrid);
                surface.Update();
                // poly holds only the outer faces of the grid; its cell ids and cell scalars are
                // what LeftButtonPressEvent indexes.
                poly = surface.GetOutput();

                if (_scalarBar == null)
                {
                    //カラーバーを作る
                    _scalarBar = vtkScalarBarActor.New();
                    // The bar shares the mapper's lookup table, so its colours and range follow
                    // the actor's colouring.
                    _scalarBar.SetLookupTable(mapper.GetLookupTable());
                    _scalarBar.SetTitle("[C]");
                    _scalarBar.SetNumberOfLabels(5);//ラベル数

                    _scalarBar.GetLabelTextProperty().SetFontSize(20);
                    _scalarBar.SetMaximumWidthInPixels(40);
                    _scalarBar.SetMaximumHeightInPixels(200);
                    _scalarBar.SetWidth(40);
                    _scalarBar.SetDisplayPosition(10, 20);
                }
                else
                {
                    // On reuse only the lookup table is refreshed; title, label count and
                    // placement stay as first set.
                    _scalarBar.SetLookupTable(mapper.GetLookupTable());
                }
                renderer.AddActor(this._scalarBar);
            }
            vtkWorldPointPicker worldPointPicker = new vtkWorldPointPicker();
            interactor.SetPicker(worldPointPicker);
            // Subscribed before Start, which may run a blocking event loop.
            renwin.GetInteractor().LeftButtonPressEvt += LeftButtonPressEvent;
            //画面表示
            interactor.Start();
            renwin.Render();
        }

        void LeftButtonPressEvent(vtkObject sender, vtkObjectEventArgs e)
        {
            int[] clickPos = renderer.GetRenderWindow().GetInteractor().GetLastEventPosition();
            // Pick from this location.
            vtkCellPicker picker = new vtkCellPicker();
            // The tolerance is a fraction of the render window diagonal; on a 1000-pixel diagonal
            // it is half a pixel.
            picker.SetTolerance(0.0005);
            // Pick takes display coordinates; z is 0 because only the screen position is known.
            picker.Pick(clickPos[0], clickPos[1], 0, renderer);

            //読み込んでいる点群どれかに当たっているかどうか
            long cellID = picker.GetCellId();
            PointResult = 0.0;
            // GetCellId returns -1 when no cell was hit.
            if (cellID != -1)
            {
                // The first component of the cell's scalar array is the value reported as
                // PointResult.
                double cellValue = poly.GetCellData().GetScalars().GetComponent(cellID, 0);

                var cell = poly.GetCell(cellID);

                var ptIds = cell.GetPointIds();
                double sumX = 0;
                double sumY = 0;
                long num_of_points_of_cell = cell.GetNumberOfPoints();
                // Averages the X and Y of the cell's points; for a triangle at (0,0), (3,0) and
                // (0,3) this gives PointX 1 and PointY 1. Z is ignored.
                for (int i = 0; i < num_of_points_of_cell; i++)
                {
                    var pId = ptIds.GetId(i);
                    var point = poly.GetPoints().GetPoint(pId);
                    sumX += point[0];
                    sumY += point[1];
                }
                PointResult = cellValue;
                PointX = sumX / num_of_points_of_cell;
                PointY = sumY / num_of_points_of_cell;
            }
            // left buttonが押された時のイベント

            if (LeftButtonEvent != null) LeftButtonEvent(sender, e);
        }
        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージャー リソースを破棄する場合は true、破棄しない場合は false。</param>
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
            this.pane = new System.Windows.Forms.Panel();
            this.pane.SuspendLayout();
            this.SuspendLayout();
            // 
            // pane
            // 
            this.pane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pane.Location = new System.Drawing.Point(0, 0);
            this.pane.Name = "pane";
            this.pane.Size = new System.Drawing.Size(245, 259);
            this.pane.TabIndex = 0;
            // 
            // UCVTKObj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pane);
            this.Name = "UCVTKObj";
            this.Size = new System.Drawing.Size(245, 259);
            this.pane.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
