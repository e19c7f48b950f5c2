/*
 * Estimates a field for a Setting by blending precomputed VTK files kept under .\DB\. There is one
 * file per point on a four-axis grid of flame height, wall position, wall height and wall
 * thickness. Open snaps each of the setting's four values to its nearest grid value and loads that
 * base file. For each axis it also loads a neighbour file that differs only on that axis, and
 * records a weight from the gap between the two grid values. Interpolate, which needs Open to have
 * run first, adds each neighbour's weighted difference to the base cell scalars.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Kitware.VTK;

namespace Solletia.SolletiaBase
{
    public class DBOpenForm
    {
        /// <summary>
        /// Created when the type is first used. The constructor lists the DB folder relative to the
        /// current directory, so that folder must exist then, or the type fails to initialize.
        /// </summary>
        public static DBOpenForm Instance = new DBOpenForm();

        /// <summary>
        /// These keys prefix each value in a DB file name, in axis order. The Get parsers find each
        /// value between one key and the next.
        /// </summary>
        const string Key_flameH = "Plane_FH";
        const string Key_wallPos = "WPos";
        const string Key_wallH = "WH";
        const string Key_wallT = "WT";
        Setting st;
        const string dbDir = @".\DB\";

        /// <summary>
        /// _poly is the base grid file, _refs holds one neighbour per axis in list order, and _dval
        /// holds the matching weights. Each call to Open replaces all three.
        /// </summary>
        vtkPolyData _poly;
        List<vtkPolyData> _refs;
        double[] _dval;

        private void Initialize()
        {
            // Values within each list must be distinct. FindNextClosestIndex removes the closest
            // value by equality, and IndexOf maps a value back to its first position.
            dbFH.AddRange(new double[] { 1, 3, 5, 7, 10 });
            dbWP.AddRange(new double[] { 0.5, 1.0, 1.5, 2.0, 2.5, 3.0, 3.5, 4.0, 4.5, 5.0 });
            dbWH.AddRange(new double[] { 0, 1, 2, 3 });
            dbWT.AddRange(new double[] { 0.1, 0.3, 0.5 });

            // This order is the axis order used by Open's vals array and by MakeDBName, so all
            // three must change together.
            lists.AddRange(new List<double>[] { dbFH, dbWP, dbWH, dbWT });
        }

        List<string> _DB = new List<string>();
        List<double> dbFH = new List<double>();
        List<double> dbWP = new List<double>();
        List<double> dbWH = new List<double>();
        List<double> dbWT = new List<double>();
        List<List<double>> lists = new List<List<double>>();

        public DBOpenForm()
        {
            _DB.AddRange(Directory.GetFiles(dbDir));
            Initialize();
        }

        public void Open(Setting st)
        {
            this.st = st;
            double[] vals = new double[4];
            vals[0] = st.FlameHeight.Value;
            // Unset wall values (NaN) are treated as 0. WallWidth is matched against the fourth
            // list, the WT values.
            vals[1] = double.IsNaN(st.WallPosition.Value) ? 0 : st.WallPosition.Value;
            vals[2] = double.IsNaN(st.WallHeight.Value) ? 0 : st.WallHeight.Value;
            vals[3] = double.IsNaN(st.WallWidth.Value) ? 0 : st.WallWidth.Value;

            int[] closest = new int[4];
            int[] nexts = new int[4];
            // Example: flame height 4 against {1,3,5,7,10}. Here 3 and 5 tie at distance 1, and
            // FindClosestValue keeps the later one, so closest is 5. With 5 removed, next closest
            // is 3.
            for (int i = 0; i < 4; i++)
            {
                closest[i] = FindClosestIndex(lists[i], vals[i]);
                nexts[i] = FindNextClosestIndex(lists[i], vals[i]);
            }
            string fname = MakeDBName(closest);
            _poly = ReadData(fname);
            _refs = new List<vtkPolyData>();
            _dval = new double[4];
            for (int i = 0; i < 4; i++)
            {
                // The neighbour index set copies the base one and moves only axis i, so each
                // reference file differs from the base on a single parameter.
                int[] nextIndexes = (int[])closest.Clone();
                nextIndexes[i] = nexts[i];
                // prev and next are parsed back from the base and neighbour file names, giving the
                // grid values those names carry.
                double prev = 1;
                string fName = MakeDBName(nextIndexes);
                double next = vals[i];
                switch (i)
                {
                    case 0:
                        prev = GetFlameHeight(fname);
                        next = GetFlameHeight(fName);
                        break;
                    case 1:
                        prev = GetWallPosition(fname);
                        next = GetWallPosition(fName);
                        break;
                    case 2:
                        prev = GetWallHeight(fname);
                        next = GetWallHeight(fName);
                        break;
                    case 3:
                        prev = GetWallThickness(fname);
                        next = GetWallThickness(fName);
                        break;
                }
                // The weight is the fraction of the way from the base grid value toward the
                // neighbour. For flame height 4, prev 5 and next 3 give (4-5)/(3-5) = 0.5. A value
                // of 5 gives 0. A value beyond the grid gives a weight outside 0..1, e.g. 12
                // against 10 and 7 gives -0.67.
                _dval[i] = (vals[i] - prev) / (next - prev);

                // Each neighbour file is read whatever its weight, so all four neighbour files
                // must exist even when the setting sits exactly on grid values.
                vtkPolyData d = ReadData(fName);
                _refs.Add(d);
            }
        }

        public vtkPolyData Interpolate()
        {
            vtkPolyData result = new vtkPolyData();
            // Works on a deep copy, so the base data read by Open stays unchanged and Interpolate
            // can be called again.
            result.DeepCopy(_poly);

            // One locator per neighbour is built before the cell loop, so each lookup searches an
            // index instead of every cell.
            List<vtkCellLocator> cLocators = new List<vtkCellLocator>();
            for (int i = 0; i < 4; i++)
            {
                vtkPolyData polyData = _refs[i];
                vtkCellLocator cLocator = vtkCellLocator.New();
                cLocator.SetDataSet(polyData);
                cLocator.BuildLocator();
                cLocators.Add(cLocator);
            }

            // For each base cell, the new value is base + sum over axes of weight * (neighbour -
            // base). Example: base 100, flame neighbour 80 at weight 0.5, and the other neighbours
            // equal to base, gives 90.
            for (long i = 0; i < _poly.GetNumberOfCells(); i++)
            {
                vtkCell cell = result.GetCell(i);
                vtkIdList ids = cell.GetPointIds();
                double x = 0;
                double y = 0;
                long numPointsPerCell = cell.GetNumberOfPoints();

                // The query point is the mean of the cell's points with 0.1 added to x, and z is
                // fixed at 0.
                for (int j = 0; j < numPointsPerCell; j++)
                {
                    long ptID = ids.GetId(j);
                    double[] p = result.GetPoints().GetPoint(ptID);
                    x += p[0] + 0.1;
                    y += p[1];
                }
                x /= numPointsPerCell;
                y /= numPointsPerCell;

                // Base and neighbour data need cell scalars. The base cell's own value is the
                // starting point of the sum.
                double baseVal = result.GetCellData().GetScalars().GetTuple1(i);
                double refVal = baseVal;
                double[] xy = new double[] { x, y, 0 };

                for (int j = 0; j < 4; j++)
                {
                    vtkPolyData refData = _refs[j];
                    vtkCellLocator cLocator = cLocators[j];

                    // The locator takes raw pointers. The first buffer holds the query point and
                    // the second receives the closest point found. Both buffers are freed right
                    // after the call.
                    IntPtr unmanagedPointer = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(double)) * xy.Length);
                    System.Runtime.InteropServices.Marshal.Copy(xy, 0, unmanagedPointer, xy.Length);

                    IntPtr unmanagedPointer2 = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(typeof(double)) * xy.Length);
                    System.Runtime.InteropServices.Marshal.Copy(xy, 0, unmanagedPointer2, xy.Length);

                    long foundCell = 0;
                    int foundSubId = 0;
                    double distance = 0;
                    cLocator.FindClosestPoint(unmanagedPointer, unmanagedPointer2, ref foundCell, ref foundSubId, ref distance);
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(unmanagedPointer);
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(unmanagedPointer2);

                    // The scalar comes from whichever neighbour cell lies closest to the query
                    // point, so the neighbour's cell numbering need not match the base's.
                    double refValue = refData.GetCellData().GetScalars().GetTuple1(foundCell);
                    refVal += _dval[j] * (refValue - baseVal);
                }

                result.GetCellData().GetScalars().SetTuple1(i, refVal);
            }

            return result;
        }

        /// <summary>
        /// Reads the legacy VTK structured-grid file at .\DB\ plus the key string plus .vtk. A
        /// geometry filter turns it into polygon data, which the locators and scalar lookups then
        /// use.
        /// </summary>
        vtkPolyData ReadData(string fname)
        {
            var reader = vtkStructuredGridReader.New();
            reader.SetFileName(dbDir + fname + ".vtk");
            reader.Update();
            var filter = vtkGeometryFilter.New();
            filter.SetInputConnection(reader.GetOutputPort());
            filter.Update();

            return filter.GetOutput();
        }

        public vtkPolyData Get_OriginPolyData
        {
            get { return _poly; }
        }
        public List<vtkPolyData> Get_RefPolyData
        {
            get { return _refs; }
        }

        /// <summary>
        /// Returns the _DB entry whose parsed parameters score highest against fname under
        /// CalcInnerProduct. A NaN score, from an all-zero vector, fails the comparison and never
        /// wins.
        /// </summary>
        string Match(string fname)
        {
            double val = double.MinValue;
            string f = "";
            foreach (var db in _DB)
            {
                double res = CalcInnerProduct(fname, db);
                if (val < res)
                {
                    val = res;
                    f = db;
                }
            }
            return f;
        }

        /// <summary>
        /// Cosine of the angle between two four-value vectors; it is 1 when one is a positive
        /// multiple of the other. For example, (1,0,1,0.1) against (2,0,2,0.2) gives 4.02 /
        /// (sqrt(2.01) * sqrt(8.04)) = 1. The axis order differs from Open's but is the same for
        /// both vectors, so the score does not change.
        /// </summary>
        double CalcInnerProduct(string f1, string f2)
        {
            double[] vals1 = new double[] { 1, 1, 1, 1 };
            vals1[0] = GetFlameHeight(f1);
            vals1[1] = GetWallHeight(f1);
            vals1[2] = GetWallPosition(f1);
            vals1[3] = GetWallThickness(f1);

            double[] vals2 = new double[] { 1, 1, 1, 1 };
            vals2[0] = GetFlameHeight(f2);
            vals2[1] = GetWallHeight(f2);
            vals2[2] = GetWallPosition(f2);
            vals2[3] = GetWallThickness(f2);

            double sum = 0;
            double sq1 = 0;
            double sq2 = 0;
            for (int i = 0; i < 4; i++)
            {
                sq1 += vals1[i] * vals1[i];
                sq2 += vals2[i] * vals2[i];
                sum += vals1[i] * vals2[i];
            }
            sum /= Math.Sqrt(sq1) * Math.Sqrt(sq2);
            return sum;
        }

        int FindClosestIndex(List<double> list, double value)
        {
            double v = FindClosestValue(list, value);
            return list.IndexOf(v);
        }
        
        /// <summary>
        /// Needs at least two distinct values in the list. With one, Except leaves an empty
        /// sequence and Aggregate throws InvalidOperationException.
        /// </summary>
        int FindNextClosestIndex(List<double> list, double value)
        {
            double v = FindClosestValue(list, value);
            var listNext = list.Except(new double[] { v });
            double vNext = FindClosestValue(listNext, value);
            return list.IndexOf(vNext);
        }

        double FindClosestValue(IEnumerable<double> list, double value)
        {
            // The comparison is strict, so on a tie the later value replaces the kept one.
            return list.Aggregate((x, y) => Math.Abs(x - value) < Math.Abs(y - value) ? x : y);
        }

        /// <summary>
        /// Builds the key string, e.g. flame 3, position 1.5, height 0, thickness 0.1 gives
        /// Plane_FH3.0WPos1.5WH0.0WT0.1. The numbers take the invariant culture, as the stored
        /// file names do.
        /// </summary>
        string MakeDBName(int[] idx)
        {
            double[] vals = new double[4];
            for (int i = 0; i < 4; i++)
            {
                // Each index must be valid for its list. Open only passes indices found by IndexOf
                // on values taken from these same lists.
                vals[i] = lists[i][idx[i]];
            }
            return Key_flameH + vals[0].ToString("f1", CultureInfo.InvariantCulture) +
                Key_wallPos + vals[1].ToString("f1", CultureInfo.InvariantCulture) +
                Key_wallH + vals[2].ToString("f1", CultureInfo.InvariantCulture) +
                Key_wallT + vals[3].ToString("f1", CultureInfo.InvariantCulture);
        }

        double GetFlameHeight(string fname)
        {
            double val = 0;
            // Reads the text between the flame key and the wall-position key, and returns 0 if it
            // does not parse. Both keys must be present in this order, or Substring can throw
            // ArgumentOutOfRangeException.
            var startIndex = fname.IndexOf(Key_flameH) + Key_flameH.Length;
            var endIndex = fname.IndexOf(Key_wallPos);
            var vstr = fname.Substring(startIndex, endIndex - startIndex);
            double.TryParse(vstr, NumberStyles.Float, CultureInfo.InvariantCulture, out val);

            return val;
        }
        double GetWallPosition(string fname)
        {
            double val = 0;
            // Same scheme, between the WPos and WH keys.
            var startIndex = fname.IndexOf(Key_wallPos) + Key_wallPos.Length;
            var endIndex = fname.IndexOf(Key_wallH);
            var vstr = fname.Substring(startIndex, endIndex - startIndex);
            double.TryParse(vstr, NumberStyles.Float, CultureInfo.InvariantCulture, out val);

            return val;
        }
        double GetWallHeight(string fname)
        {
            double val = 0;
            // Same scheme, between the WH and WT keys.
            var startIndex = fname.IndexOf(Key_wallH) + Key_wallH.Length;
            var endIndex = fname.IndexOf(Key_wallT);
            var vstr = fname.Substring(startIndex, endIndex - startIndex);
            double.TryParse(vstr, NumberStyles.Float, CultureInfo.InvariantCulture, out val);

            return val;
        }
        double GetWallThickness(string fname)
        {
            double val = 0;
            // Takes everything after the WT key, so the number must end the string. Any trailing
            // text makes the parse fail and 0 is returned.
            var startIndex = fname.IndexOf(Key_wallT) + Key_wallT.Length;
            var vstr = fname.Substring(startIndex);
            double.TryParse(vstr, NumberStyles.Float, CultureInfo.InvariantCulture, out val);

            return val;
        }
    }
}
