// Rendering part of the ActiViz .NET stand-in (see Kitware.VTK.cs). Nothing is drawn: actors,
// mappers and properties only take their settings. The camera, the interactor and the cell
// picker work, so a click on the control reaches the program's handlers with the picked cell.

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Kitware.VTK
{
    /// <summary>Anything a renderer holds.</summary>
    public class vtkProp : vtkObject { }

    /// <summary>Surface settings of an actor; accepted and ignored.</summary>
    public class vtkProperty : vtkObject
    {
        public void SetColor(double[] rgb) { }

        public void SetColor(double r, double g, double b) { }

        public void SetOpacity(double opacity) { }

        public void SetSpecularColor(double[] rgb) { }

        public void SetRepresentationToWireframe() { }

        public void LightingOff() { }

        public void SetLineWidth(float width) { }

        public void SetEdgeColor(double r, double g, double b) { }
    }

    /// <summary>A 3D prop showing the data of its mapper.</summary>
    public class vtkActor : vtkProp
    {
        private vtkMapper mapper;
        private readonly vtkProperty property = new vtkProperty();

        public void SetMapper(vtkMapper m) { mapper = m; }

        public vtkMapper GetMapper() => mapper;

        public vtkProperty GetProperty() => property;
    }

    /// <summary>Axes with ticks around given bounds; the settings are ignored.</summary>
    public class vtkCubeAxesActor : vtkActor
    {
        public void SetBounds(double x0, double x1, double y0, double y1, double z0, double z1) { }

        public void SetCamera(vtkCamera camera) { }

        public void DrawXGridlinesOn() { }

        public void DrawYGridlinesOn() { }

        public void XAxisTickVisibilityOn() { }

        public void XAxisVisibilityOn() { }

        public void SetXTitle(string title) { }

        public void YAxisTickVisibilityOn() { }

        public void YAxisVisibilityOn() { }

        public void SetYTitle(string title) { }

        public void SetTickLocationToBoth() { }

        public void SetTickLocation(int location) { }

        public void SetFlyMode(int mode) { }
    }

    /// <summary>A prop placed in display coordinates.</summary>
    public class vtkActor2D : vtkProp
    {
        public void SetDisplayPosition(int x, int y) { }
    }

    /// <summary>Font settings; accepted and ignored.</summary>
    public class vtkTextProperty : vtkObject
    {
        public void SetColor(double r, double g, double b) { }

        public void SetFontSize(int size) { }
    }

    /// <summary>A text label.</summary>
    public class vtkTextActor : vtkActor2D
    {
        private readonly vtkTextProperty textProperty = new vtkTextProperty();

        public void SetInput(string text) { }

        public vtkTextProperty GetTextProperty() => textProperty;
    }

    /// <summary>A colour legend; the settings are ignored.</summary>
    public class vtkScalarBarActor : vtkActor2D
    {
        private readonly vtkTextProperty title = new vtkTextProperty(), label = new vtkTextProperty();

        public static vtkScalarBarActor New() => new vtkScalarBarActor();

        public void SetLookupTable(vtkLookupTable table) { }

        public void SetTitle(string text) { }

        public vtkTextProperty GetTitleTextProperty() => title;

        public vtkTextProperty GetLabelTextProperty() => label;

        public void SetNumberOfLabels(int n) { }

        public void SetLabelFormat(string format) { }

        public void SetMaximumWidthInPixels(int pixels) { }

        public void SetMaximumHeightInPixels(int pixels) { }

        public void SetWidth(double width) { }
    }

    /// <summary>A colour table; the settings are ignored.</summary>
    public class vtkLookupTable : vtkObject
    {
        public static vtkLookupTable New() => new vtkLookupTable();

        public void SetNanColor(double r, double g, double b, double a) { }

        public void SetNumberOfColors(long n) { }

        public void SetTableValue(long index, double r, double g, double b, double a) { }

        public void Build() { }
    }

    /// <summary>Feeds a dataset to an actor. Keeps its input and lookup table.</summary>
    public class vtkMapper : vtkAlgorithm
    {
        private vtkLookupTable table;

        /// <summary>The data set the input hands on, or null.</summary>
        public vtkDataSet GetInputAsDataSet() => Input(0);

        public void ScalarVisibilityOn() { }

        public void ScalarVisibilityOff() { }

        public void SetScalarRange(double min, double max) { }

        public void SetLookupTable(vtkLookupTable t) { table = t; }

        /// <summary>The lookup table, a default one when none was set.</summary>
        public vtkLookupTable GetLookupTable() => table ?? (table = new vtkLookupTable());
    }

    /// <summary>Mapper of any dataset.</summary>
    public class vtkDataSetMapper : vtkMapper
    {
        public static vtkDataSetMapper New() => new vtkDataSetMapper();
    }

    /// <summary>Mapper of polydata.</summary>
    public class vtkPolyDataMapper : vtkMapper
    {
        public static vtkPolyDataMapper New() => new vtkPolyDataMapper();
    }

    /// <summary>A light; ignored.</summary>
    public class vtkLight : vtkObject
    {
        public void SetPosition(double x, double y, double z) { }
    }

    /// <summary>How the interactor turns mouse moves into camera moves; nothing moves here.</summary>
    public class vtkInteractorStyle : vtkObject { }

    /// <summary>Pan and zoom style for images.</summary>
    public class vtkInteractorStyleImage : vtkInteractorStyle { }

    /// <summary>
    /// A parallel projection looking down -z: the view centre and its half-height in world
    /// units.
    /// </summary>
    public class vtkCamera : vtkObject
    {
        internal double[] Center = new double[3];
        internal double HalfHeight = 1;
        internal bool WasReset;

        public void SetParallelProjection(int flag) { }

        /// <summary>Divides the half-height by the factor.</summary>
        public void Zoom(double factor)
        {
            if (factor > 0)
                HalfHeight /= factor;
        }

        /// <summary>Moves the view centre by the transform.</summary>
        public void ApplyTransform(vtkTransform t) { Center = t.TransformPoint(Center[0], Center[1], Center[2]); }

        /// <summary>The world point at display (x, y) of a w by h window, origin bottom left.</summary>
        internal double[] DisplayToWorld(double x, double y, int w, int h)
        {
            double scale = 2 * HalfHeight / Math.Max(h, 1);
            return new[] { Center[0] + (x - w / 2.0) * scale, Center[1] + (y - h / 2.0) * scale, Center[2] };
        }
    }

    /// <summary>Holds props and a camera.</summary>
    public class vtkRenderer : vtkObject
    {
        internal readonly List<vtkProp> Props = new List<vtkProp>();
        internal vtkRenderWindow Window;
        private readonly vtkCamera camera = new vtkCamera();

        public void AddActor(vtkProp p)
        {
            if (p != null && !Props.Contains(p))
                Props.Add(p);
        }

        public void AddActor2D(vtkProp p) { AddActor(p); }

        public void RemoveActor(vtkProp p) { Props.Remove(p); }

        public void AddLight(vtkLight light) { }

        public void SetBackground(double r, double g, double b) { }

        public vtkCamera GetActiveCamera() => camera;

        public vtkRenderWindow GetRenderWindow() => Window;

        /// <summary>
        /// Centres the view on the bounds of the actors' data, with half their diagonal as the
        /// half-height.
        /// </summary>
        public void ResetCamera()
        {
            camera.WasReset = true;
            double[] lo = { double.MaxValue, double.MaxValue, double.MaxValue }, hi = { double.MinValue, double.MinValue, double.MinValue };
            foreach (var d in Data(true))
                for (int i = 0; i < d.Points.Count; i++)
                    for (int a = 0; a < 3; a++)
                    {
                        lo[a] = Math.Min(lo[a], d.Points.Get(i, a));
                        hi[a] = Math.Max(hi[a], d.Points.Get(i, a));
                    }
            if (lo[0] > hi[0])
                return;
            camera.Center = Enumerable.Range(0, 3).Select(a => (lo[a] + hi[a]) / 2).ToArray();
            double diagonal = Math.Sqrt(Enumerable.Range(0, 3).Sum(a => (hi[a] - lo[a]) * (hi[a] - lo[a])));
            camera.HalfHeight = diagonal > 0 ? diagonal / 2 : 1;
        }

        /// <summary>
        /// The datasets of the actors that have a mapper with a dataset input, in order; with a
        /// list, only those of the actors in it.
        /// </summary>
        internal List<vtkDataSet> Data(bool update, List<vtkProp> only = null)
        {
            var list = new List<vtkDataSet>();
            foreach (var mapper in Props.OfType<vtkActor>().Where(a => only == null || only.Contains(a)).Select(a => a.GetMapper()).Where(m => m != null))
            {
                if (update)
                    mapper.Update();
                var d = mapper.GetInputAsDataSet();
                if (d != null)
                    list.Add(d);
            }
            return list;
        }

        /// <summary>Updates the actors' pipelines; the first render resets a camera never reset.</summary>
        internal void Render()
        {
            if (camera.WasReset)
                Data(true);
            else
                ResetCamera();
        }
    }

    /// <summary>The renderers of a window.</summary>
    public class vtkRendererCollection : vtkObject
    {
        internal readonly List<vtkRenderer> Items = new List<vtkRenderer>();

        public vtkRenderer GetFirstRenderer() => Items.FirstOrDefault();
    }

    /// <summary>The window of a RenderWindowControl, with one renderer; its size is the control's.</summary>
    public class vtkRenderWindow : vtkObject
    {
        private readonly Control control;
        private readonly vtkRendererCollection renderers = new vtkRendererCollection();
        internal vtkRenderWindowInteractor Interactor;

        internal vtkRenderWindow(Control control)
        {
            this.control = control;
            renderers.Items.Add(new vtkRenderer { Window = this });
        }

        internal int Width => control.ClientSize.Width;

        internal int Height => control.ClientSize.Height;

        public vtkRendererCollection GetRenderers() => renderers;

        public vtkRenderWindowInteractor GetInteractor() => Interactor;

        public void Render()
        {
            foreach (var r in renderers.Items)
                r.Render();
        }
    }

    /// <summary>Passes mouse events of a render window on as VTK events.</summary>
    public class vtkRenderWindowInteractor : vtkObject
    {
        private vtkAbstractPicker picker = new vtkWorldPointPicker();
        private int[] last = new int[2];

        public static vtkRenderWindowInteractor New() => new vtkRenderWindowInteractor();

        /// <summary>Raised by a left button press on the control of the render window.</summary>
        public event vtkObjectEventHandler LeftButtonPressEvt;

        public void SetInteractorStyle(vtkInteractorStyle style) { }

        public void SetPicker(vtkAbstractPicker p) { picker = p; }

        public vtkAbstractPicker GetPicker() => picker;

        /// <summary>Becomes the interactor of the window.</summary>
        public void SetRenderWindow(vtkRenderWindow window)
        {
            if (window != null)
                window.Interactor = this;
        }

        /// <summary>Returns at once: the control's own message loop delivers the events.</summary>
        public void Start() { }

        /// <summary>Display position {x, y} of the last event, origin bottom left.</summary>
        public int[] GetLastEventPosition() => (int[])last.Clone();

        internal void LeftButtonPress(int x, int y)
        {
            last = new[] { x, y };
            LeftButtonPressEvt?.Invoke(this, new vtkObjectEventArgs());
        }
    }

    /// <summary>Base of the pickers: the world position of the last pick, and the pick list.</summary>
    public class vtkAbstractPicker : vtkObject
    {
        internal double[] Position = new double[3];
        internal readonly List<vtkProp> PickList = new List<vtkProp>();
        internal bool FromList;

        public double[] GetPickPosition() => (double[])Position.Clone();

        /// <summary>From now on only the props added to the pick list are picked.</summary>
        public void PickFromListOn() { FromList = true; }

        public void AddPickList(vtkProp p) { PickList.Add(p); }
    }

    /// <summary>Picks world points; set as the interactor's picker.</summary>
    public class vtkWorldPointPicker : vtkAbstractPicker { }

    /// <summary>Finds the front-most polygon under a display point.</summary>
    public class vtkCellPicker : vtkAbstractPicker
    {
        private long cellId = -1;

        public void SetTolerance(double tolerance) { }

        /// <summary>
        /// Casts a ray along z through the world point at display (x, y) and keeps the polygon
        /// of the renderer's actors' data (with PickFromListOn, of the listed actors') that it meets
        /// at the largest z. Returns 1 on a hit.
        /// </summary>
        public int Pick(double x, double y, double z, vtkRenderer renderer)
        {
            cellId = -1;
            var window = renderer.GetRenderWindow();
            var p = renderer.GetActiveCamera().DisplayToWorld(x, y, window.Width, window.Height);
            double best = double.NegativeInfinity;
            foreach (var d in renderer.Data(false, FromList ? PickList : null))
                for (int c = 0; c < d.Cells.Count; c++)
                {
                    double hit;
                    if (HitZ(d, d.Cells[c], p[0], p[1], out hit) && hit > best)
                    {
                        best = hit;
                        cellId = c;
                    }
                }
            Position = new[] { p[0], p[1], cellId >= 0 ? best : p[2] };
            return cellId >= 0 ? 1 : 0;
        }

        /// <summary>The id of the picked cell in its actor's data, or -1.</summary>
        public long GetCellId() => cellId;

        /// <summary>Where the line through (px, py) parallel to z meets the polygon, if it does.</summary>
        private static bool HitZ(vtkDataSet d, int[] ids, double px, double py, out double z)
        {
            z = 0;
            int n = ids.Length;
            if (n < 3)
                return false;
            var pts = d.Points;
            double nx = 0, ny = 0, nz = 0, cx = 0, cy = 0, cz = 0;
            bool inside = false;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                double xi = pts.Get(ids[i], 0), yi = pts.Get(ids[i], 1), zi = pts.Get(ids[i], 2);
                double xj = pts.Get(ids[j], 0), yj = pts.Get(ids[j], 1), zj = pts.Get(ids[j], 2);
                nx += (yj - yi) * (zj + zi);
                ny += (zj - zi) * (xj + xi);
                nz += (xj - xi) * (yj + yi);
                cx += xi / n;
                cy += yi / n;
                cz += zi / n;
                if ((yi > py) != (yj > py) && px < (xj - xi) * (py - yi) / (yj - yi) + xi)
                    inside = !inside;
            }
            if (!inside || Math.Abs(nz) <= 1e-9 * Math.Sqrt(nx * nx + ny * ny + nz * nz))
                return false;
            z = cz - (nx * (px - cx) + ny * (py - cy)) / nz;
            return true;
        }
    }

    /// <summary>
    /// The ActiViz control. It draws nothing; it owns a render window with one renderer, and a
    /// left mouse-down raises LeftButtonPressEvt on the window's interactor.
    /// </summary>
    public class RenderWindowControl : UserControl
    {
        public RenderWindowControl() { RenderWindow = new vtkRenderWindow(this); }

        /// <summary>Whether to show demo actors; ignored.</summary>
        public bool AddTestActors { get; set; }

        /// <summary>Demo text; ignored.</summary>
        public string TestText { get; set; }

        /// <summary>The render window, null once the control is disposed.</summary>
        public vtkRenderWindow RenderWindow { get; private set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                RenderWindow?.GetInteractor()?.LeftButtonPress(e.X, ClientSize.Height - 1 - e.Y);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                RenderWindow = null;
            base.Dispose(disposing);
        }
    }
}
