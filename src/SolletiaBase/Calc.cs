/*
 * Computes a radiation intensity at a point (x, y) from the values held in a Setting, and from it
 * a temperature on a material. GetRadiationIntensity picks the path by CalcWay. GuidelineTheory
 * adds or subtracts two Phi terms depending on where the point lies relative to the wall. Every
 * other way reads a scalar from the nearest cell of the polydata that DBOpenForm.Interpolate
 * returns. Both paths end in CalcRadiationIntensityFromPhi, which scales by fuel emittance and
 * optionally by a diameter-based factor. The polydata and its cell locator are built only in the
 * constructor and only when CalcWay is StefanBoltzmann, so the DB path and
 * GetInterpolatedRadiationIntensity depend on that setting.
 */
using System;
using System.Linq;
using Solletia.WrControl;
using Kitware.VTK;
using System.Runtime.InteropServices;
using Kitware.mummy.Runtime;

namespace Solletia.SolletiaBase
{
    public class Calc
    {
        /// <summary>
        /// Kept for the object's lifetime, and the derived properties below read it on every call,
        /// so later edits to the Setting change later results.
        /// </summary>
        private Setting st;
        /// <summary>
        /// Polydata whose cell scalars are the phi values from the database interpolation; only
        /// Interpolate sets it.
        /// </summary>
        private vtkPolyData interpolated_values;
        /// <summary>
        /// Locator over interpolated_values that finds the cell nearest a query point; it stays
        /// null unless the constructor ran Interpolate.
        /// </summary>
        public vtkCellLocator locator_phi;

        /// <summary>
        /// These properties fall back to defaults when st is null: radius 1, all else 0. flameR is
        /// half the diameter and x0 is minus that half, so a diameter of 4 gives flameR 2 and x0
        /// -2.
        /// </summary>
        private double flameH { get { return st == null ? 0 : st.FlameHeight.Value; } }
        private double flameR { get { return st == null ? 1 : 0.5 * st.FlameDiameter.Value; } }
        private double wallH { get { return st == null ? 0 : st.WallHeight.Value; } }
        private double wallPos { get { return st == null ? 0 : st.WallPosition.Value; } }
        private double x0 { get { return st == null ? 0 : -0.5 * st.FlameDiameter.Value; } }

        public vtkPolyData GetInterpolatedRadiationIntensity
        {
            get
            {
                // Returns a new deep copy on each call, so scaling its scalars leaves
                // interpolated_values untouched; only emittance is applied here, not the Reduction
                // factor that CalcRadiationIntensityFromPhi uses.
                vtkPolyData vpd = vtkPolyData.New();
                vpd.DeepCopy(interpolated_values);
                vtkCellData vcd = interpolated_values.GetCellData();
                for (int i = 0; i < vpd.GetNumberOfCells(); i++)
                {
                    double tmp = vcd.GetScalars().GetTuple1(i);
                    vpd.GetCellData().GetScalars().SetTuple1(i, tmp * st.SelectedFuel.Emittance.Value);
                }
                return vpd;
            }
        }

        private DBOpenForm db_calc = new DBOpenForm();

        public Calc(Setting st)
        {
            this.st = st;
            // Only the StefanBoltzmann way opens the database and builds the locator; with any
            // other way, interpolated_values and locator_phi stay null.
            if (st.CalcWay.Equals(Setting.CalcOption.StefanBoltzmann))
            {
                db_calc.Open(st);
                Interpolate();
            }
        }

        private void Interpolate()
        {
            this.interpolated_values = db_calc.Interpolate();

            // BuildLocator runs after SetDataSet so that later FindClosestPoint queries search
            // this dataset.
            this.locator_phi = vtkCellLocator.New();
            this.locator_phi.SetDataSet(interpolated_values);
            this.locator_phi.BuildLocator();
        }

        public double GetRadiationIntensityByTheory(double x, double y)
        {
            double phi = 0;

            // Horizontal distance from x0. With a diameter of 4 and x = 5, dX is 7, and Phi
            // normalizes it to bt = 7 / 2 = 3.5.
            double dX = x - this.x0;

            // Point beyond the wall and below its top: the part of the flame above the wall is the
            // difference of two Phi terms. With flameH 10, wallH 3 and y 1, H1 is 9 and H2 is 2,
            // giving Phi(9, dX) - Phi(2, dX).
            if (wallPos < x && y < wallH)
            {
                double H1 = System.Math.Abs(flameH - y);
                double H2 = System.Math.Abs(wallH - y);

                double phi1 = Phi(H1, dX);
                double phi2 = Phi(H2, dX);
                phi = (phi1 - phi2);
            }
            else if (wallPos < x && wallH <= y)
            {
                // Point beyond the wall and at or above its top: the terms for the height up to
                // the flame top and down to the wall top are added. For example, flameH 10, wallH
                // 3 and y 5 give Phi(5, dX) + Phi(2, dX).
                double H1 = System.Math.Abs(flameH - y);
                double H2 = System.Math.Abs(y - wallH);

                double phi1 = Phi(H1, dX);
                double phi2 = Phi(H2, dX);
                phi = (phi1 + phi2);
            }
            else
            {				// ターゲットの形態を考慮すると計算結果的には不要な処理だが。
                // Point not beyond the wall: the heights up to the flame top and down to y = 0 are
                // added.
                double H1 = System.Math.Abs(flameH - y);
                double H2 = System.Math.Abs(y);

                double phi1 = Phi(H1, dX);
                double phi2 = Phi(H2, dX);
                phi = (phi1 + phi2);
            }

            return CalcRadiationIntensityFromPhi(phi);
        }

        public double GetRadiationIntensityByDB(double x, double y)
        {

            // The same coordinates go into two unmanaged buffers. The first is the query point,
            // and FindClosestPoint overwrites the second with the closest point it finds. z is
            // fixed at 0.
            double[] point = { x, y, 0 };
            IntPtr coordinatePtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(
                            System.Runtime.InteropServices.Marshal.SizeOf(typeof(double)) * point.Length);
            System.Runtime.InteropServices.Marshal.Copy(point, 0, coordinatePtr, point.Length);

            IntPtr xyzPtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(
                            System.Runtime.InteropServices.Marshal.SizeOf(typeof(double)) * point.Length);
            System.Runtime.InteropServices.Marshal.Copy(point, 0, xyzPtr, point.Length);

            long cellID = 0;
            int subID = 0;
            double dist = 0.0;
            // cellID receives the nearest cell and the buffers are freed right after. Phi is that
            // cell's scalar as stored, with no interpolation inside the cell.
            locator_phi.FindClosestPoint(coordinatePtr, xyzPtr, ref cellID, ref subID, ref dist);
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(coordinatePtr);
            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(xyzPtr);
            double phi = interpolated_values.GetCellData().GetScalars().GetTuple1(cellID);

            return CalcRadiationIntensityFromPhi(phi);
        }

        private double CalcRadiationIntensityFromPhi(double phi)
        {
            double power = 0;
            // With Reduction on, the factor exp(-0.06 D) is floored at 0.3. D = 10 gives 0.549,
            // which is used, while D = 30 gives 0.165, so 0.3 is used instead.
            if (st.Reduction.Equals(Setting.ReduceA.True))
                power = Math.Max(0.3, Math.Exp(-0.0600 * st.FlameDiameter.Value)) * phi * st.SelectedFuel.Emittance.Value;
            else power = phi * st.SelectedFuel.Emittance.Value;
            return power;
        }

        public double GetTemperatureOnObj(double x, double y)
        {
            // A NaN initial temperature falls back to 15.
            double iniT = (double.IsNaN(st.InitialTemperature.Value)) ? 15 : st.InitialTemperature.Value;	// null or 15
            // FlameDuration is multiplied by 60 to give seconds.
            double t = st.FlameDuration.Value * 60;	// sec
            double a = st.SelectedMaterial.Absorbtion.Value;
            double r = st.SelectedMaterial.Density.Value;
            double c = st.SelectedMaterial.SpecificHeat.Value;
            double l = st.SelectedMaterial.Thickness.Value;
            double p = GetRadiationIntensity(x, y);
            // The rise grows linearly with t. For example, a = 1, p = 2, t = 600 and r*c*l =
            // 1,200,000 give 15 + 1.0 = 16.0.
            return iniT + a * 1000 * p * t / (r * c * l);
        }

        double Phi(double H, double L)
        {// H は火炎と物体表面との高さの差。L は火炎と物体表面との距離
            double phi = 0;

            // ガイドブック記載の算出式
            double al = System.Math.Abs(H) / flameR;
            // al and bt are H and L divided by flameR, and the absolute values make their signs
            // irrelevant. bt enters through sqrt(bt*bt - 1) and sqrt((bt - 1)/(bt + 1)), so the
            // formula is written for bt above 1, that is, L greater than the flame radius.
            double bt = System.Math.Abs(L) / flameR;
            // acbc and acbm are (1 + bt)^2 + al^2 and (1 - bt)^2 + al^2, both reused in the middle
            // term.
            double acbc = (1.0 + bt) * (1.0 + bt) + al * al;
            double acbm = (1.0 - bt) * (1.0 - bt) + al * al;

            phi =
                (
                   System.Math.Atan(al / System.Math.Sqrt(bt * bt - 1)) / bt + ((acbc - 2.0 * bt) / (bt * System.Math.Sqrt(acbc * acbm)) * System.Math.Atan(System.Math.Sqrt(acbc * (bt - 1) / (acbm * (bt + 1))))
                    - System.Math.Atan(System.Math.Sqrt((bt - 1) / (bt + 1))) / bt) * al
                ) / System.Math.PI;

            return phi;
        }

        internal double GetRadiationIntensity(double x, double y)
        {
            // Any way other than GuidelineTheory goes to the DB lookup, which needs the locator
            // that is built only for StefanBoltzmann.
            if (st.CalcWay.Equals(Setting.CalcOption.GuidelineTheory))
            {
                return GetRadiationIntensityByTheory(x, y);
            }
            else
            {
                return GetRadiationIntensityByDB(x, y);

            }
        }

    }
}// ns.
