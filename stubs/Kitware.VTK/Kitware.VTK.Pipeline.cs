// Pipeline part of the ActiViz .NET stand-in (see Kitware.VTK.cs): algorithms, legacy files,
// the cell locator.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Kitware.VTK
{
    /// <summary>An output port of an algorithm.</summary>
    public class vtkAlgorithmOutput : vtkObject
    {
        internal readonly vtkAlgorithm Producer;

        internal vtkAlgorithmOutput(vtkAlgorithm producer) { Producer = producer; }
    }

    /// <summary>
    /// A pipeline stage. Update first updates the producers of its inputs, then executes.
    /// </summary>
    public class vtkAlgorithm : vtkObject
    {
        internal readonly List<vtkAlgorithmOutput> Inputs = new List<vtkAlgorithmOutput>();

        public void SetInputConnection(vtkAlgorithmOutput port)
        {
            Inputs.Clear();
            AddInputConnection(port);
        }

        public void AddInputConnection(vtkAlgorithmOutput port)
        {
            if (port != null)
                Inputs.Add(port);
        }

        public void SetInput(vtkDataObject data) { SetInputConnection(data?.GetProducerPort()); }

        public void AddInput(vtkDataObject data) { AddInputConnection(data?.GetProducerPort()); }

        public vtkAlgorithmOutput GetOutputPort() => new vtkAlgorithmOutput(this);

        /// <summary>
        /// Each call updates every producer upstream and then runs Execute, so a stage runs again
        /// even when nothing has changed. The real vtkAlgorithm tracks modified times and executes
        /// a stage only when the stage or one of its inputs has changed since its last output.
        /// </summary>
        public virtual void Update()
        {
            foreach (var port in Inputs)
                port.Producer.Update();
            Execute();
        }

        internal virtual void Execute() { }

        /// <summary>The data object this algorithm hands on, if any.</summary>
        internal virtual vtkDataObject Output => null;

        /// <summary>The data set at input i, or null.</summary>
        internal vtkDataSet Input(int i) => i < Inputs.Count ? Inputs[i].Producer.Output as vtkDataSet : null;

        internal List<vtkDataSet> AllInputs() => Inputs.Select(p => p.Producer.Output as vtkDataSet).Where(d => d != null).ToList();
    }

    /// <summary>Producer behind vtkDataObject.GetProducerPort: hands on one data object.</summary>
    internal sealed class vtkTrivialProducer : vtkAlgorithm
    {
        private readonly vtkDataObject data;

        internal vtkTrivialProducer(vtkDataObject data) { this.data = data; }

        public override void Update() { }

        internal override vtkDataObject Output => data;
    }

    /// <summary>An algorithm with one polydata output, refilled in place by each Update.</summary>
    public class vtkPolyDataAlgorithm : vtkAlgorithm
    {
        internal readonly vtkPolyData Out = new vtkPolyData();

        public vtkPolyData GetOutput() => Out;

        internal override vtkDataObject Output => Out;
    }

    /// <summary>A rectangle from origin, point 1 and point 2, split into nx by ny quads.</summary>
    public class vtkPlaneSource : vtkPolyDataAlgorithm
    {
        private double[] o = { -0.5, -0.5, 0 }, p1 = { 0.5, -0.5, 0 }, p2 = { -0.5, 0.5, 0 };
        private int nx = 1, ny = 1;

        public void SetOrigin(double x, double y, double z) { o = new[] { x, y, z }; }

        public void SetPoint1(double x, double y, double z) { p1 = new[] { x, y, z }; }

        public void SetPoint2(double x, double y, double z) { p2 = new[] { x, y, z }; }

        public void SetResolution(int x, int y)
        {
            nx = Math.Max(1, x);
            ny = Math.Max(1, y);
        }

        /// <summary>(nx+1)(ny+1) points row by row, x fastest; nx*ny quads in the same order.</summary>
        internal override void Execute()
        {
            var points = new vtkPoints();
            for (int j = 0; j <= ny; j++)
                for (int i = 0; i <= nx; i++)
                {
                    double s = (double)i / nx, t = (double)j / ny;
                    points.InsertNextPoint(o[0] + s * (p1[0] - o[0]) + t * (p2[0] - o[0]),
                        o[1] + s * (p1[1] - o[1]) + t * (p2[1] - o[1]), o[2] + s * (p1[2] - o[2]) + t * (p2[2] - o[2]));
                }
            var cells = new List<int[]>(nx * ny);
            for (int j = 0; j < ny; j++)
                for (int i = 0; i < nx; i++)
                {
                    int a = i + j * (nx + 1);
                    cells.Add(new[] { a, a + 1, a + nx + 2, a + nx + 1 });
                }
            // Only points and quads are set here. The real vtkPlaneSource also gives each point a
            // normal and texture coordinates.
            Out.Set(points, cells);
        }
    }

    /// <summary>A cylinder along y about its centre: side quads and two cap polygons.</summary>
    public class vtkCylinderSource : vtkPolyDataAlgorithm
    {
        private double[] center = new double[3];
        private double radius = 0.5, height = 1;
        private int resolution = 6;

        public void SetCenter(double x, double y, double z) { center = new[] { x, y, z }; }

        public void SetRadius(double r) { radius = r; }

        public void SetHeight(double h) { height = h; }

        public void SetResolution(int n) { resolution = Math.Max(3, n); }

        /// <summary>Points 0..n-1 on the bottom ring, n..2n-1 on the top; n quads, top, bottom.</summary>
        internal override void Execute()
        {
            int n = resolution;
            var points = new vtkPoints();
            for (int k = 0; k < 2; k++)
                for (int i = 0; i < n; i++)
                {
                    double a = 2 * Math.PI * i / n;
                    points.InsertNextPoint(center[0] + radius * Math.Cos(a), center[1] + (k - 0.5) * height, center[2] - radius * Math.Sin(a));
                }
            var cells = new List<int[]>();
            for (int i = 0; i < n; i++)
                cells.Add(new[] { i, (i + 1) % n, n + (i + 1) % n, n + i });
            cells.Add(Enumerable.Range(n, n).ToArray());
            cells.Add(Enumerable.Range(0, n).Reverse().ToArray());
            // The caps reuse the ring points, and no normals or texture coordinates are made. The
            // real vtkCylinderSource outputs normals and texture coordinates with its points.
            Out.Set(points, cells);
        }
    }

    /// <summary>An axis-aligned box: 8 corners, 6 quads.</summary>
    public class vtkCubeSource : vtkPolyDataAlgorithm
    {
        private static readonly int[][] faces =
        {
            new[] { 0, 4, 6, 2 }, new[] { 1, 3, 7, 5 }, new[] { 0, 1, 5, 4 },
            new[] { 2, 6, 7, 3 }, new[] { 0, 2, 3, 1 }, new[] { 4, 5, 7, 6 },
        };

        private double[] center = new double[3];
        private readonly double[] length = { 1, 1, 1 };

        public void SetCenter(double x, double y, double z) { center = new[] { x, y, z }; }

        public void SetXLength(double l) { length[0] = l; }

        public void SetYLength(double l) { length[1] = l; }

        public void SetZLength(double l) { length[2] = l; }

        /// <summary>Corner i has bit 0 for +x, bit 1 for +y, bit 2 for +z.</summary>
        internal override void Execute()
        {
            var points = new vtkPoints();
            for (int i = 0; i < 8; i++)
                points.InsertNextPoint(center[0] + ((i & 1) - 0.5) * length[0],
                    center[1] + (((i >> 1) & 1) - 0.5) * length[1], center[2] + ((i >> 2) - 0.5) * length[2]);
            // All six faces share the eight corners, with no normals. The real vtkCubeSource gives
            // each face its own four points, 24 in all, and adds normals and texture coordinates.
            Out.Set(points, faces.Select(f => (int[])f.Clone()).ToList());
        }
    }

    /// <summary>A regular polygon in the xy plane: its corners and one polygon cell.</summary>
    public class vtkRegularPolygonSource : vtkPolyDataAlgorithm
    {
        private double[] center = new double[3];
        private double radius = 0.5;
        private int sides = 6;

        public void SetNumberOfSides(int n) { sides = Math.Max(3, n); }

        public void SetRadius(double r) { radius = r; }

        public void SetCenter(double x, double y, double z) { center = new[] { x, y, z }; }

        internal override void Execute()
        {
            var points = new vtkPoints();
            for (int i = 0; i < sides; i++)
            {
                double a = 2 * Math.PI * i / sides;
                points.InsertNextPoint(center[0] + radius * Math.Cos(a), center[1] + radius * Math.Sin(a), center[2]);
            }
            Out.Set(points, new List<int[]> { Enumerable.Range(0, sides).ToArray() });
        }
    }

    /// <summary>
    /// An affine transform. Each operation is multiplied on the right, so the one added last acts
    /// first on the points.
    /// </summary>
    public class vtkTransform : vtkObject
    {
        private double[,] m = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 } };

        public void Translate(double x, double y, double z)
        {
            Concatenate(new double[,] { { 1, 0, 0, x }, { 0, 1, 0, y }, { 0, 0, 1, z } });
        }

        /// <summary>Rotation about the x axis, in degrees.</summary>
        public void RotateX(double degrees)
        {
            double a = degrees * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a);
            Concatenate(new double[,] { { 1, 0, 0, 0 }, { 0, c, -s, 0 }, { 0, s, c, 0 } });
        }

        private void Concatenate(double[,] b)
        {
            var r = new double[3, 4];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 4; j++)
                {
                    double v = j == 3 ? m[i, 3] : 0;
                    for (int k = 0; k < 3; k++)
                        v += m[i, k] * b[k, j];
                    r[i, j] = v;
                }
            m = r;
        }

        internal double[] TransformPoint(double x, double y, double z)
        {
            var r = new double[3];
            for (int i = 0; i < 3; i++)
                r[i] = m[i, 0] * x + m[i, 1] * y + m[i, 2] * z + m[i, 3];
            return r;
        }
    }

    /// <summary>Moves the input's points by a transform; cells and arrays are handed on.</summary>
    public class vtkTransformPolyDataFilter : vtkPolyDataAlgorithm
    {
        /// <summary>
        /// The transform starts as the identity, so a filter that never gets SetTransform passes
        /// its input through unchanged. The real vtkTransformPolyDataFilter reports an error and
        /// produces no output when no transform has been set.
        /// </summary>
        private vtkTransform transform = new vtkTransform();

        public void SetTransform(vtkTransform t) { transform = t; }

        internal override void Execute()
        {
            var input = Input(0);
            Out.Copy(input, false);
            if (input == null)
                return;
            var points = new vtkPoints();
            for (int i = 0; i < input.Points.Count; i++)
                points.Xyz.AddRange(transform.TransformPoint(input.Points.Get(i, 0), input.Points.Get(i, 1), input.Points.Get(i, 2)));
            // Only the points move; the point and cell arrays are handed on as they were. The real
            // filter also transforms normal and vector arrays.
            Out.Points = points;
        }
    }

    /// <summary>Concatenates the points and cells of all inputs.</summary>
    public class vtkAppendPolyData : vtkPolyDataAlgorithm
    {
        internal override void Execute() { Out.Append(AllInputs()); }
    }

    /// <summary>Appends datasets into an unstructured grid.</summary>
    public class vtkAppendFilter : vtkAlgorithm
    {
        private readonly vtkUnstructuredGrid output = new vtkUnstructuredGrid();

        public vtkUnstructuredGrid GetOutput() => output;

        internal override vtkDataObject Output => output;

        internal override void Execute() { output.Append(AllInputs()); }
    }

    /// <summary>Turns a dataset back into polydata, cells in the same order, arrays kept.</summary>
    public class vtkDataSetSurfaceFilter : vtkPolyDataAlgorithm
    {
        public static vtkDataSetSurfaceFilter New() => new vtkDataSetSurfaceFilter();

        /// <summary>
        /// Every cell is copied as it is. The real vtkDataSetSurfaceFilter keeps only the outer
        /// surface, so a dataset of 3D cells comes out as its boundary faces there but unchanged
        /// here.
        /// </summary>
        internal override void Execute() { Out.Copy(Input(0), false); }
    }

    /// <summary>
    /// Turns a dataset into polydata. A 2D structured grid gives its quads, i fastest, with
    /// point and cell arrays kept.
    /// </summary>
    public class vtkGeometryFilter : vtkPolyDataAlgorithm
    {
        public static vtkGeometryFilter New() => new vtkGeometryFilter();

        /// <summary>
        /// This makes the same plain copy as vtkDataSetSurfaceFilter. The real vtkGeometryFilter
        /// reduces a 3D structured or unstructured grid to its boundary faces, which this copy does
        /// not do.
        /// </summary>
        internal override void Execute() { Out.Copy(Input(0), false); }
    }

    /// <summary>
    /// Merges coincident points (within a tiny tolerance) and renumbers the cells. Cells and
    /// their arrays are kept; each merged point keeps the point data of its first occurrence.
    /// </summary>
    public class vtkCleanPolyData : vtkPolyDataAlgorithm
    {
        internal override void Execute()
        {
            var input = Input(0);
            if (input == null)
            {
                Out.Copy(null, false);
                return;
            }
            var p = input.Points;
            int n = p.Count;
            double[] lo = { double.MaxValue, double.MaxValue, double.MaxValue }, hi = { double.MinValue, double.MinValue, double.MinValue };
            for (int i = 0; i < n; i++)
                for (int a = 0; a < 3; a++)
                {
                    lo[a] = Math.Min(lo[a], p.Get(i, a));
                    hi[a] = Math.Max(hi[a], p.Get(i, a));
                }
            double diag = n == 0 ? 0 : Math.Sqrt(Enumerable.Range(0, 3).Sum(a => (hi[a] - lo[a]) * (hi[a] - lo[a])));
            // The merge distance is a billionth of the bounding box diagonal. By default the real
            // vtkCleanPolyData has a tolerance of 0 and merges only exactly coincident points.
            double tol = diag > 0 ? diag * 1e-9 : 1e-12;

            // Points are hashed into cubes of side tol; a match lies in the cube or a neighbour.
            var buckets = new Dictionary<(long, long, long), List<int>>();
            var points = new vtkPoints();
            var first = new List<int>();
            var map = new int[n];
            for (int i = 0; i < n; i++)
            {
                double x = p.Get(i, 0), y = p.Get(i, 1), z = p.Get(i, 2);
                long kx = (long)Math.Floor(x / tol), ky = (long)Math.Floor(y / tol), kz = (long)Math.Floor(z / tol);
                int found = -1;
                for (int d = 0; d < 27 && found < 0; d++)
                {
                    List<int> list;
                    if (!buckets.TryGetValue((kx + d % 3 - 1, ky + d / 3 % 3 - 1, kz + d / 9 - 1), out list))
                        continue;
                    foreach (int j in list)
                    {
                        double dx = points.Get(j, 0) - x, dy = points.Get(j, 1) - y, dz = points.Get(j, 2) - z;
                        if (dx * dx + dy * dy + dz * dz <= tol * tol)
                        {
                            found = j;
                            break;
                        }
                    }
                }
                if (found < 0)
                {
                    found = (int)points.InsertNextPoint(x, y, z);
                    first.Add(i);
                    List<int> list;
                    if (!buckets.TryGetValue((kx, ky, kz), out list))
                        buckets[(kx, ky, kz)] = list = new List<int>();
                    list.Add(found);
                }
                map[i] = found;
            }
            // Every cell is kept, and every merged point stays even when no cell uses it. The real
            // vtkCleanPolyData also drops unused points and removes or converts degenerate cells,
            // such as a polygon left with fewer than three distinct points.
            Out.Set(points, input.Cells.Select(c => c.Select(id => map[id]).ToArray()).ToList());
            Out.PD.Take(input.PD, first);
            Out.CD.Copy(input.CD, false);
        }
    }

    /// <summary>
    /// Delaunay triangulation of all input points in the xy plane (Bowyer-Watson). The output
    /// keeps the input points and point arrays and has triangles only.
    /// </summary>
    public class vtkDelaunay2D : vtkPolyDataAlgorithm
    {
        internal override void Execute()
        {
            var input = Input(0);
            if (input == null)
            {
                Out.Copy(null, false);
                return;
            }
            Out.Set(input.Points, Triangulate(input.Points));
            Out.PD.Copy(input.PD, false);
        }

        private static List<int[]> Triangulate(vtkPoints pts)
        {
            int n = pts.Count;
            var result = new List<int[]>();
            if (n < 3)
                return result;
            var x = new double[n + 3];
            var y = new double[n + 3];
            for (int i = 0; i < n; i++)
            {
                x[i] = pts.Get(i, 0);
                y[i] = pts.Get(i, 1);
            }
            double x0 = x.Take(n).Min(), x1 = x.Take(n).Max(), y0 = y.Take(n).Min(), y1 = y.Take(n).Max();
            double size = Math.Max(x1 - x0, y1 - y0), mx = (x0 + x1) / 2, my = (y0 + y1) / 2;
            if (size == 0)
                return result;
            // A super triangle far around all points; its corners are n, n+1, n+2.
            x[n] = mx - 1e3 * size; y[n] = my - 1e3 * size;
            x[n + 1] = mx + 1e3 * size; y[n + 1] = my - 1e3 * size;
            x[n + 2] = mx; y[n + 2] = my + 1e3 * size;

            var tris = new List<int[]>();
            var circles = new List<double[]>();
            var alive = new List<bool>();
            var edges = new Dictionary<long, int>();    // directed edge a->b of a CCW triangle
            Func<int, int, long> key = (a, b) => (long)a * (n + 3) + b;
            Func<int, int, int, double> orient = (a, b, c) => (x[b] - x[a]) * (y[c] - y[a]) - (y[b] - y[a]) * (x[c] - x[a]);
            Action<int, int, int> add = (a, b, c) =>
            {
                if (orient(a, b, c) < 0)
                {
                    int t = b; b = c; c = t;
                }
                double bx = x[b] - x[a], by = y[b] - y[a], cx = x[c] - x[a], cy = y[c] - y[a];
                double d = 2 * (bx * cy - by * cx);
                double ux = (cy * (bx * bx + by * by) - by * (cx * cx + cy * cy)) / d;
                double uy = (bx * (cx * cx + cy * cy) - cx * (bx * bx + by * by)) / d;
                circles.Add(new[] { x[a] + ux, y[a] + uy, ux * ux + uy * uy });
                tris.Add(new[] { a, b, c });
                alive.Add(true);
                edges[key(a, b)] = edges[key(b, c)] = edges[key(c, a)] = tris.Count - 1;
            };
            Func<int, int, bool> inCircle = (t, p) =>
            {
                double dx = x[p] - circles[t][0], dy = y[p] - circles[t][1];
                return dx * dx + dy * dy < circles[t][2];
            };

            add(n, n + 1, n + 2);
            for (int p = 0; p < n; p++)
            {
                // The triangle containing p (or, under rounding, the one nearest to containing it).
                int start = -1;
                double bestMin = double.NegativeInfinity;
                for (int t = 0; t < tris.Count && bestMin < 0; t++)
                {
                    if (!alive[t])
                        continue;
                    var T = tris[t];
                    double m = Math.Min(orient(T[0], T[1], p), Math.Min(orient(T[1], T[2], p), orient(T[2], T[0], p)));
                    if (m > bestMin)
                    {
                        bestMin = m;
                        start = t;
                    }
                }
                double eps = 1e-12 * size;
                if (tris[start].Any(v => Math.Abs(x[v] - x[p]) <= eps && Math.Abs(y[v] - y[p]) <= eps))
                    continue;    // a duplicate point is left out

                // The cavity: triangles connected to start whose circumcircle holds p, grown
                // until p sees every boundary edge from inside.
                var cavity = new HashSet<int> { start };
                var stack = new Stack<int>();
                stack.Push(start);
                while (stack.Count > 0)
                {
                    var T = tris[stack.Pop()];
                    for (int e = 0; e < 3; e++)
                    {
                        int nb;
                        if (edges.TryGetValue(key(T[(e + 1) % 3], T[e]), out nb) && !cavity.Contains(nb) && inCircle(nb, p))
                        {
                            cavity.Add(nb);
                            stack.Push(nb);
                        }
                    }
                }
                var boundary = new List<int[]>();
                for (bool grown = true; grown;)
                {
                    grown = false;
                    boundary.Clear();
                    foreach (int t in cavity.ToList())
                        for (int e = 0; e < 3; e++)
                        {
                            int a = tris[t][e], b = tris[t][(e + 1) % 3], nb;
                            bool hasNb = edges.TryGetValue(key(b, a), out nb);
                            if (hasNb && cavity.Contains(nb))
                                continue;
                            if (hasNb && orient(a, b, p) <= 0)
                            {
                                cavity.Add(nb);
                                grown = true;
                            }
                            boundary.Add(new[] { a, b });
                        }
                }
                foreach (int t in cavity)
                {
                    alive[t] = false;
                    var T = tris[t];
                    for (int e = 0; e < 3; e++)
                    {
                        int owner;
                        long k = key(T[e], T[(e + 1) % 3]);
                        if (edges.TryGetValue(k, out owner) && owner == t)
                            edges.Remove(k);
                    }
                }
                foreach (var b in boundary)
                    add(b[0], b[1], p);
            }
            for (int t = 0; t < tris.Count; t++)
                if (alive[t] && tris[t].All(v => v < n))
                    result.Add(tris[t]);
            return result;
        }
    }

    /// <summary>Gives each point the mean of the cell scalars of the cells that use it.</summary>
    public class vtkCellDataToPointData : vtkAlgorithm
    {
        private vtkDataSet output;

        /// <summary>Same geometry as the input, with point scalars; null before the first Update.</summary>
        public vtkDataSet GetOutput() => output;

        internal override vtkDataObject Output => output;

        internal override void Execute()
        {
            var input = Input(0);
            if (input == null)
                return;
            if (output == null || output.GetType() != input.GetType())
                output = (vtkDataSet)Activator.CreateInstance(input.GetType());
            output.Set(input.Points, input.Cells);
            // Only the active cell scalars are averaged into point data. By default the real
            // vtkCellDataToPointData converts every cell array.
            var s = input.CD.Active;
            if (s == null)
                return;
            int nc = s.NComp, np = input.Points.Count;
            var sum = new double[np * nc];
            var count = new int[np];
            for (int c = 0; c < input.Cells.Count; c++)
                foreach (int id in input.Cells[c])
                {
                    count[id]++;
                    for (int k = 0; k < nc; k++)
                        sum[id * nc + k] += s.Values[c * nc + k];
                }
            var a = s.NewLike();
            for (int i = 0; i < np * nc; i++)
                a.InsertNextValue(count[i / nc] > 0 ? sum[i] / count[i / nc] : 0);
            output.PD.SetScalars(a);
        }
    }

    /// <summary>Takes contour settings; its output, only fed to a mapper, stays empty.</summary>
    public class vtkContourFilter : vtkPolyDataAlgorithm
    {
        /// <summary>
        /// The arguments are ignored. The real vtkContourFilter sets count contour values spread
        /// evenly from min to max, and its output holds the lines or surfaces at those values.
        /// </summary>
        public void GenerateValues(int count, double min, double max) { }
    }

    /// <summary>
    /// Reads a legacy ASCII STRUCTURED_GRID file: DIMENSIONS, POINTS, and CELL_DATA / POINT_DATA
    /// sections with SCALARS arrays. Other sections are skipped. A file that cannot be
    /// read gives an empty output and an error line on stderr.
    /// </summary>
    public class vtkStructuredGridReader : vtkAlgorithm
    {
        private readonly vtkStructuredGrid output = new vtkStructuredGrid();
        private string fileName, readName;

        public static vtkStructuredGridReader New() => new vtkStructuredGridReader();

        public void SetFileName(string name) { fileName = name; }

        internal override vtkDataObject Output => output;

        /// <summary>Reads the file, unless this file name was read by the last execution.</summary>
        internal override void Execute()
        {
            if (readName != null && readName == fileName)
                return;
            readName = fileName;
            output.Copy(null, false);
            try
            {
                Read(File.ReadAllLines(fileName));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ERROR: In vtkStructuredGridReader: cannot read file " + fileName + ": " + e.Message);
                output.Copy(null, false);
            }
        }

        private void Read(string[] lines)
        {
            if (lines.Length < 4 || !lines[0].StartsWith("# vtk DataFile", StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("not a legacy VTK file");
            // BINARY files are rejected here. The real vtkStructuredGridReader reads both ASCII
            // and binary legacy files.
            if (!lines[2].Trim().Equals("ASCII", StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("only ASCII files are supported");
            var tok = new LegacyTokens(lines, 3);
            if (!"DATASET".Equals(tok.Next(), StringComparison.OrdinalIgnoreCase) ||
                !"STRUCTURED_GRID".Equals(tok.Next(), StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("the dataset is not a STRUCTURED_GRID");
            var dims = new int[3];
            vtkDataSetAttributes attributes = null;
            int count = 0;
            // Only DIMENSIONS, POINTS, the two data section headers and SCALARS are acted on. The
            // words of VECTORS, NORMALS, FIELD and other sections, which the real reader loads,
            // are passed over.
            for (string word = tok.Next(); word != null; word = tok.Next())
            {
                switch (word.ToUpperInvariant())
                {
                    case "DIMENSIONS":
                        for (int a = 0; a < 3; a++)
                            dims[a] = tok.Int();
                        break;
                    case "POINTS":
                        int np = tok.Int();
                        tok.Next();
                        for (int i = 0; i < 3 * np; i++)
                            output.Points.Xyz.Add(tok.Num());
                        break;
                    case "CELL_DATA":
                    case "POINT_DATA":
                        attributes = word.ToUpperInvariant() == "CELL_DATA" ? (vtkDataSetAttributes)output.CD : output.PD;
                        count = tok.Int();
                        break;
                    case "SCALARS":
                        var args = tok.Rest();
                        if ("LOOKUP_TABLE".Equals(tok.Peek(), StringComparison.OrdinalIgnoreCase))
                            tok.Rest();
                        attributes.Add(ReadArray(tok, args[0], args[1], args.Length > 2 ? int.Parse(args[2]) : 1, count));
                        break;
                }
            }
            if (output.Points.Count != dims[0] * dims[1] * dims[2])
                throw new InvalidDataException("POINTS do not match DIMENSIONS");
            output.SetDimensions(dims);
        }

        private static vtkDataArray ReadArray(LegacyTokens tok, string name, string type, int nc, int tuples)
        {
            vtkDataArray a = type.ToLowerInvariant() == "float" ? new vtkFloatArray() : (vtkDataArray)new vtkDoubleArray();
            a.Name = name;
            a.NComp = nc;
            for (int i = 0; i < nc * tuples; i++)
                a.InsertNextValue(tok.Num());
            return a;
        }

        /// <summary>Whitespace separated words of the lines from a start line on.</summary>
        private sealed class LegacyTokens
        {
            private readonly string[] lines;
            private int line;
            private string[] words = new string[0];
            private int w;

            internal LegacyTokens(string[] lines, int start)
            {
                this.lines = lines;
                line = start;
            }

            internal string Peek()
            {
                while (w >= words.Length)
                {
                    if (line >= lines.Length)
                        return null;
                    words = lines[line++].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    w = 0;
                }
                return words[w];
            }

            internal string Next()
            {
                string s = Peek();
                if (s != null)
                    w++;
                return s;
            }

            /// <summary>The remaining words of the current line.</summary>
            internal string[] Rest()
            {
                Peek();
                var rest = words.Skip(w).ToArray();
                w = words.Length;
                return rest;
            }

            internal int Int() => int.Parse(Next() ?? throw new EndOfStreamException(), CultureInfo.InvariantCulture);

            internal double Num()
            {
                string s = Next() ?? throw new EndOfStreamException("file ends inside a list of values");
                double v;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v))
                    return v;
                s = s.ToLowerInvariant();
                if (s.Contains("nan"))
                    return double.NaN;
                if (s.Contains("inf"))
                    return s.StartsWith("-") ? double.NegativeInfinity : double.PositiveInfinity;
                throw new InvalidDataException("not a number: " + s);
            }
        }
    }

    /// <summary>
    /// Writes polydata as a legacy ASCII POLYDATA file: POINTS, VERTICES, LINES, POLYGONS
    /// (triangles, quads, polygons), then the active cell and point scalars.
    /// </summary>
    public class vtkPolyDataWriter : vtkAlgorithm
    {
        private string fileName;

        public void SetFileName(string name) { fileName = name; }

        /// <summary>Updates the input and writes the file; returns 1 on success, 0 otherwise.</summary>
        public int Write()
        {
            Update();
            return written ? 1 : 0;
        }

        private bool written;

        internal override void Execute()
        {
            var d = Input(0) ?? new vtkPolyData();
            var sb = new StringBuilder("# vtk DataFile Version 3.0\nvtk output\nASCII\nDATASET POLYDATA\n");
            // Points are always declared as float, and each value is rounded to single precision
            // when written. The real vtkPolyDataWriter writes each array in its own data type, so
            // double values keep their precision there.
            sb.Append("POINTS " + d.Points.Count + " float\n");
            Values(sb, d.Points.Xyz);
            // Cell ids run vertices, lines, polygons, as a reader of the file will number them.
            var groups = new[] { "VERTICES", "LINES", "POLYGONS" };
            var order = new List<int>();
            for (int g = 0; g < 3; g++)
            {
                var ids = Enumerable.Range(0, d.Cells.Count).Where(c => Math.Min(d.Cells[c].Length, 3) == g + 1).ToList();
                if (ids.Count == 0)
                    continue;
                sb.Append(groups[g] + " " + ids.Count + " " + ids.Sum(c => d.Cells[c].Length + 1) + "\n");
                foreach (int c in ids)
                    sb.Append(d.Cells[c].Length + " " + string.Join(" ", d.Cells[c]) + "\n");
                order.AddRange(ids);
            }
            // Only the active cell and point scalars are written. The real writer also writes the
            // other arrays, such as vectors, normals and field data.
            Scalars(sb, "CELL_DATA", d.CD.Active, order);
            Scalars(sb, "POINT_DATA", d.PD.Active, Enumerable.Range(0, d.Points.Count).ToList());
            try
            {
                File.WriteAllText(fileName, sb.ToString());
                written = true;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ERROR: In vtkPolyDataWriter: cannot write file " + fileName + ": " + e.Message);
                written = false;
            }
        }

        private static void Scalars(StringBuilder sb, string section, vtkDataArray a, List<int> order)
        {
            if (a == null || a.GetNumberOfTuples() != order.Count)
                return;
            sb.Append("\n" + section + " " + order.Count + "\nSCALARS " + (a.Name ?? "scalars") + " float " + a.NComp + "\nLOOKUP_TABLE default\n");
            Values(sb, order.SelectMany(t => a.Values.Skip(t * a.NComp).Take(a.NComp)));
        }

        /// <summary>Writes values in invariant culture, nine to a line.</summary>
        private static void Values(StringBuilder sb, IEnumerable<double> values)
        {
            int i = 0;
            foreach (double v in values)
            {
                if (i > 0)
                    sb.Append(i % 9 == 0 ? "\n" : " ");
                sb.Append(double.IsNaN(v) ? "nan" : double.IsInfinity(v) ? (v > 0 ? "inf" : "-inf") : ((float)v).ToString("R", CultureInfo.InvariantCulture));
                i++;
            }
            if (i > 0)
                sb.Append("\n");
        }
    }

    /// <summary>Finds the cell nearest a point by a plain search over the cells.</summary>
    public class vtkCellLocator : vtkObject
    {
        private vtkDataSet data;

        public static vtkCellLocator New() => new vtkCellLocator();

        public void SetDataSet(vtkDataSet d) { data = d; }

        /// <summary>Nothing to build: the search visits every cell.</summary>
        public void BuildLocator() { }

        /// <summary>
        /// Finds the cell nearest the point at x (3 doubles), writes the nearest point on it to
        /// closestPoint (3 doubles) and gives its id and the squared distance; on a tie the lower
        /// id wins, and cellId is -1 when the dataset has no cells.
        /// </summary>
        public void FindClosestPoint(IntPtr x, IntPtr closestPoint, ref long cellId, ref int subId, ref double dist2)
        {
            var p = new double[3];
            Marshal.Copy(x, p, 0, 3);
            long bestCell = -1;
            double best = double.MaxValue;
            double[] bestPoint = null;
            // Every cell is tested in turn, because BuildLocator builds nothing here. The real
            // vtkCellLocator searches a spatial tree of cell buckets that BuildLocator builds.
            for (int cell = 0; data != null && cell < data.Cells.Count; cell++)
            {
                var q = ClosestOnCell(data, data.Cells[cell], p);
                double d = Dist2(q, p);
                if (d < best)
                {
                    best = d;
                    bestCell = cell;
                    bestPoint = q;
                }
            }
            cellId = bestCell;
            subId = 0;
            if (bestCell < 0)
                return;
            dist2 = best;
            Marshal.Copy(bestPoint, 0, closestPoint, 3);
        }

        private static double Dist2(double[] a, double[] b) => (a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]);

        private static double[] Sub(double[] a, double[] b) => new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] };

        private static double Dot(double[] a, double[] b) => a[0] * b[0] + a[1] * b[1] + a[2] * b[2];

        private static double[] Along(double[] a, double[] d, double t) => new[] { a[0] + t * d[0], a[1] + t * d[1], a[2] + t * d[2] };

        /// <summary>Nearest point on a vertex, a segment, or a polygon split into a fan of triangles.</summary>
        internal static double[] ClosestOnCell(vtkDataSet d, int[] ids, double[] p)
        {
            var v = ids.Select(id => d.GetPoint(id)).ToArray();
            if (v.Length == 1)
                return v[0];
            if (v.Length == 2)
                return ClosestOnSegment(v[0], v[1], p);
            double[] best = null;
            for (int t = 1; t + 1 < v.Length; t++)
            {
                var q = ClosestOnTriangle(v[0], v[t], v[t + 1], p);
                if (best == null || Dist2(q, p) < Dist2(best, p))
                    best = q;
            }
            return best;
        }

        private static double[] ClosestOnSegment(double[] a, double[] b, double[] p)
        {
            var ab = Sub(b, a);
            double l = Dot(ab, ab);
            return l > 0 ? Along(a, ab, Math.Max(0, Math.Min(1, Dot(Sub(p, a), ab) / l))) : a;
        }

        /// <summary>Nearest point on triangle abc: a vertex, an edge, or the inside.</summary>
        private static double[] ClosestOnTriangle(double[] a, double[] b, double[] c, double[] p)
        {
            double[] ab = Sub(b, a), ac = Sub(c, a), ap = Sub(p, a), bp = Sub(p, b), cp = Sub(p, c);
            double d1 = Dot(ab, ap), d2 = Dot(ac, ap), d3 = Dot(ab, bp), d4 = Dot(ac, bp), d5 = Dot(ab, cp), d6 = Dot(ac, cp);
            if (d1 <= 0 && d2 <= 0)
                return a;
            if (d3 >= 0 && d4 <= d3)
                return b;
            if (d6 >= 0 && d5 <= d6)
                return c;
            double vc = d1 * d4 - d3 * d2, vb = d5 * d2 - d1 * d6, va = d3 * d6 - d5 * d4;
            if (vc <= 0 && d1 >= 0 && d3 <= 0)
                return Along(a, ab, d1 / (d1 - d3));
            if (vb <= 0 && d2 >= 0 && d6 <= 0)
                return Along(a, ac, d2 / (d2 - d6));
            if (va <= 0 && d4 - d3 >= 0 && d5 - d6 >= 0)
                return Along(b, Sub(c, b), (d4 - d3) / ((d4 - d3) + (d5 - d6)));
            double sum = va + vb + vc;
            if (!(sum > 0))    // a degenerate triangle: take the nearest of its edges
                return new[] { ClosestOnSegment(a, b, p), ClosestOnSegment(b, c, p), ClosestOnSegment(c, a, p) }.OrderBy(q => Dist2(q, p)).First();
            return Along(Along(a, ab, vb / sum), ac, vc / sum);
        }
    }
}
