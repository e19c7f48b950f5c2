// Stand-in for ActiViz .NET (Kitware.VTK, the .NET wrapper of VTK 5), used because no package
// registry here serves it and its native libraries are Windows-only. It is written from the
// program's call sites alone and holds only the types and members the program calls.
// The data pipeline does real work: sources, filters, the legacy file reader and writer, the
// cell locator and the cell picker compute real results. The renderer draws nothing: actors,
// mappers, lookup tables and properties only take their settings.
//
// Files: Kitware.VTK.cs (object base, data model), Kitware.VTK.Pipeline.cs (algorithms, files,
// locator), Kitware.VTK.Rendering.cs (actors, renderer, camera, picking, the control).

using System;
using System.Collections.Generic;
using System.Linq;

namespace Kitware.mummy.Runtime
{
    /// <summary>Base of every wrapped object. There is no native object behind it.</summary>
    public class WrappedObject : IDisposable
    {
        /// <summary>Releases nothing; kept because the program disposes actors.</summary>
        public void Dispose() { }
    }
}

namespace Kitware.VTK
{
    /// <summary>Arguments of a VTK event such as a mouse button press.</summary>
    public class vtkObjectEventArgs : EventArgs { }

    /// <summary>Root of the VTK classes.</summary>
    public class vtkObject : Kitware.mummy.Runtime.WrappedObject
    {
        /// <summary>Handler of a VTK event raised by <paramref name="sender"/>.</summary>
        public delegate void vtkObjectEventHandler(vtkObject sender, vtkObjectEventArgs e);
    }

    /// <summary>A list of 3D points, stored as x, y, z triples.</summary>
    public class vtkPoints : vtkObject
    {
        internal List<double> Xyz = new List<double>();

        internal int Count => Xyz.Count / 3;

        internal double Get(int id, int axis) => Xyz[3 * id + axis];

        public long GetNumberOfPoints() => Count;

        /// <summary>Returns a new array {x, y, z}.</summary>
        public double[] GetPoint(long id)
        {
            int i = 3 * (int)id;
            return new[] { Xyz[i], Xyz[i + 1], Xyz[i + 2] };
        }

        /// <summary>Appends a point and returns its id.</summary>
        public long InsertNextPoint(double x, double y, double z)
        {
            Xyz.Add(x);
            Xyz.Add(y);
            Xyz.Add(z);
            return Count - 1;
        }
    }

    /// <summary>The point ids of a cell.</summary>
    public class vtkIdList : vtkObject
    {
        private readonly int[] ids;

        internal vtkIdList(int[] ids) { this.ids = ids; }

        public long GetId(long i) => ids[i];
    }

    /// <summary>
    /// A cell given by its point ids. The kind follows from the count: 1 vertex, 2 line,
    /// 3 triangle, 4 quad, more a polygon.
    /// </summary>
    public class vtkCell : vtkObject
    {
        private readonly int[] ids;

        internal vtkCell(int[] ids) { this.ids = ids; }

        public vtkIdList GetPointIds() => new vtkIdList(ids);

        public int GetNumberOfPoints() => ids.Length;

        public long GetPointId(int i) => ids[i];
    }

    /// <summary>Named array of tuples with a fixed number of components, held as doubles.</summary>
    public class vtkDataArray : vtkObject
    {
        internal List<double> Values = new List<double>();
        internal int NComp = 1;
        internal string Name;

        /// <summary>Brings a value to the precision of the array type.</summary>
        internal virtual double Round(double v) => v;

        /// <summary>An empty array of the same type, name and component count.</summary>
        internal vtkDataArray NewLike()
        {
            var a = (vtkDataArray)Activator.CreateInstance(GetType());
            a.Name = Name;
            a.NComp = NComp;
            return a;
        }

        internal vtkDataArray Copy()
        {
            var a = NewLike();
            a.Values = new List<double>(Values);
            return a;
        }

        public void SetName(string name) { Name = name; }

        public long GetNumberOfTuples() => Values.Count / NComp;

        /// <summary>Appends a value and returns its index.</summary>
        public long InsertNextValue(double v)
        {
            Values.Add(Round(v));
            return Values.Count - 1;
        }

        /// <summary>Resizes to n values; new values are 0.</summary>
        public void SetNumberOfValues(long n)
        {
            if (n < Values.Count)
                Values.RemoveRange((int)n, Values.Count - (int)n);
            else
                Values.AddRange(Enumerable.Repeat(0.0, (int)n - Values.Count));
        }

        public void SetValue(long i, double v) { Values[(int)i] = Round(v); }

        public double GetTuple1(long i) => Values[(int)i * NComp];

        public void SetTuple1(long i, double v) { Values[(int)i * NComp] = Round(v); }

        public double GetComponent(long i, int c) => Values[(int)i * NComp + c];
    }

    /// <summary>Array of single precision values.</summary>
    public class vtkFloatArray : vtkDataArray
    {
        internal override double Round(double v) => (float)v;
    }

    /// <summary>Array of double precision values.</summary>
    public class vtkDoubleArray : vtkDataArray { }

    /// <summary>The arrays attached to points or cells, one of them the active scalars.</summary>
    public class vtkDataSetAttributes : vtkObject
    {
        internal List<vtkDataArray> Arrays = new List<vtkDataArray>();
        internal vtkDataArray Active;

        /// <summary>Makes the array the active scalars, replacing the previous scalars.</summary>
        public void SetScalars(vtkDataArray a)
        {
            if (Active != null)
                Arrays.Remove(Active);
            Active = null;
            if (a != null)
            {
                Arrays.RemoveAll(x => x.Name != null && x.Name == a.Name);
                Add(a);
            }
        }

        public vtkDataArray GetScalars() => Active;

        /// <summary>Makes the array of that name the active scalars; returns its index or -1.</summary>
        public int SetActiveScalars(string name)
        {
            int i = Arrays.FindIndex(x => x.Name == name);
            if (i >= 0)
                Active = Arrays[i];
            return i;
        }

        /// <summary>Tuples of the first array, 0 when there is none.</summary>
        public long GetNumberOfTuples() => Arrays.Count == 0 ? 0 : Arrays[0].GetNumberOfTuples();

        /// <summary>Adds an array; the first one added becomes the active scalars.</summary>
        internal void Add(vtkDataArray a)
        {
            Arrays.Add(a);
            if (Active == null)
                Active = a;
        }

        internal void Clear()
        {
            Arrays = new List<vtkDataArray>();
            Active = null;
        }

        /// <summary>Takes the arrays of src, shared (deep false) or copied (deep true).</summary>
        internal void Copy(vtkDataSetAttributes src, bool deep)
        {
            var arrays = deep ? src.Arrays.Select(a => a.Copy()).ToList() : new List<vtkDataArray>(src.Arrays);
            int active = src.Arrays.IndexOf(src.Active);
            Arrays = arrays;
            Active = active >= 0 ? arrays[active] : null;
        }

        /// <summary>Takes the tuples of src at the given ids, in that order, for every array.</summary>
        internal void Take(vtkDataSetAttributes src, IList<int> ids)
        {
            Clear();
            foreach (var s in src.Arrays)
            {
                var a = s.NewLike();
                foreach (int id in ids)
                    for (int c = 0; c < s.NComp; c++)
                        a.Values.Add(s.Values[id * s.NComp + c]);
                Arrays.Add(a);
                if (s == src.Active)
                    Active = a;
            }
        }

        /// <summary>Concatenates the active scalars of all parts, when every part has them.</summary>
        internal void Append(IList<vtkDataSetAttributes> parts)
        {
            Clear();
            if (parts.Count == 0 || parts.Any(p => p.Active == null))
                return;
            var a = parts[0].Active.NewLike();
            foreach (var p in parts)
                a.Values.AddRange(p.Active.Values.Select(a.Round));
            Add(a);
        }
    }

    /// <summary>Arrays attached to the points of a dataset.</summary>
    public class vtkPointData : vtkDataSetAttributes { }

    /// <summary>Arrays attached to the cells of a dataset.</summary>
    public class vtkCellData : vtkDataSetAttributes { }

    /// <summary>Any pipeline data.</summary>
    public class vtkDataObject : vtkObject
    {
        private vtkAlgorithmOutput port;

        /// <summary>Does nothing: a data object holds its data already.</summary>
        public void Update() { }

        /// <summary>A port whose producer hands on this very object.</summary>
        public vtkAlgorithmOutput GetProducerPort() => port ?? (port = new vtkAlgorithmOutput(new vtkTrivialProducer(this)));

        /// <summary>Accepted and ignored.</summary>
        public void SetWholeBoundingBox(double x0, double x1, double y0, double y1, double z0, double z1) { }
    }

    /// <summary>Points, cells given by point ids, and arrays on points and cells.</summary>
    public class vtkDataSet : vtkDataObject
    {
        internal vtkPoints Points = new vtkPoints();
        internal List<int[]> Cells = new List<int[]>();
        internal readonly vtkPointData PD = new vtkPointData();
        internal readonly vtkCellData CD = new vtkCellData();

        public vtkPoints GetPoints() => Points;

        public double[] GetPoint(long id) => Points.GetPoint(id);

        public long GetNumberOfCells() => Cells.Count;

        public vtkCell GetCell(long id) => new vtkCell(Cells[(int)id]);

        public vtkPointData GetPointData() => PD;

        public vtkCellData GetCellData() => CD;

        /// <summary>Copies points, cells and arrays, so later edits of either side stay apart.</summary>
        public void DeepCopy(vtkDataSet src) { Copy(src, true); }

        /// <summary>Shares the points, cells and arrays of src.</summary>
        public void ShallowCopy(vtkDataSet src) { Copy(src, false); }

        /// <summary>Takes the content of src (empty when null) into this object.</summary>
        internal void Copy(vtkDataSet src, bool deep)
        {
            if (src == null)
            {
                Set(new vtkPoints(), new List<int[]>());
                return;
            }
            var points = deep ? new vtkPoints { Xyz = new List<double>(src.Points.Xyz) } : src.Points;
            var cells = deep ? new List<int[]>(src.Cells) : src.Cells;
            Points = points;
            Cells = cells;
            PD.Copy(src.PD, deep);
            CD.Copy(src.CD, deep);
        }

        /// <summary>Replaces the geometry and drops all arrays.</summary>
        internal void Set(vtkPoints points, List<int[]> cells)
        {
            Points = points;
            Cells = cells;
            PD.Clear();
            CD.Clear();
        }

        /// <summary>Concatenates the points and cells of the parts, with their common scalars.</summary>
        internal void Append(IList<vtkDataSet> parts)
        {
            var points = new vtkPoints();
            var cells = new List<int[]>();
            foreach (var d in parts)
            {
                int offset = points.Count;
                points.Xyz.AddRange(d.Points.Xyz);
                cells.AddRange(d.Cells.Select(c => c.Select(id => id + offset).ToArray()));
            }
            Set(points, cells);
            PD.Append(parts.Select(d => (vtkDataSetAttributes)d.PD).ToList());
            CD.Append(parts.Select(d => (vtkDataSetAttributes)d.CD).ToList());
        }
    }

    /// <summary>Polygonal data: polygons, triangles, quads, lines.</summary>
    public class vtkPolyData : vtkDataSet
    {
        public static vtkPolyData New() => new vtkPolyData();
    }

    /// <summary>A dataset with arbitrary cells.</summary>
    public class vtkUnstructuredGrid : vtkDataSet
    {
        /// <summary>The object as an unstructured grid, or null when it is something else.</summary>
        public static vtkUnstructuredGrid SafeDownCast(object o) => o as vtkUnstructuredGrid;
    }

    /// <summary>Points on an nx by ny by nz lattice, i fastest, then j, then k.</summary>
    public class vtkStructuredGrid : vtkDataSet
    {
        /// <summary>
        /// Sets the lattice and builds its quads, i fastest, over the two dimensions that exceed
        /// 1; other lattices get no cells.
        /// </summary>
        internal void SetDimensions(int[] dims)
        {
            Cells = new List<int[]>();
            int[] stride = { 1, dims[0], dims[0] * dims[1] };
            int[] axes = Enumerable.Range(0, 3).Where(a => dims[a] > 1).ToArray();
            if (axes.Length != 2)
                return;
            int sa = stride[axes[0]], sb = stride[axes[1]];
            for (int j = 0; j < dims[axes[1]] - 1; j++)
                for (int i = 0; i < dims[axes[0]] - 1; i++)
                {
                    int p = i * sa + j * sb;
                    Cells.Add(new[] { p, p + sa, p + sa + sb, p + sb });
                }
        }
    }
}
