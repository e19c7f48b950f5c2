/*
 * Holds every input for a calculation. Numbers are wrapped in Variable objects, where NaN means
 * not set, alongside enum choices and the selected fuel and material. The constructor builds the
 * fuel and material tables but leaves both selections null until a caller or Read sets them. Save
 * writes one name,value line per field, and Read parses such a file back line by line, routing
 * each line by a word in its name. WallExist and ObjectExist report whether the needed values are
 * all set. DBOpenForm.Open reads the flame and wall values from here.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Solletia.SolletiaBase
{
    public class Setting
    {
        /// <summary>
        /// Only flame diameter, flow rate and height, and object depth, start with numbers. The
        /// fields that start as NaN keep WallExist and ObjectExist false until they are filled.
        /// </summary>
        public Variable FlameDiameter = new Variable(1.0);
        public Variable FlameFlowRate = new Variable(50.0);
        public Variable FlameDuration = new Variable(Double.NaN);
        public Variable FlameHeight = new Variable(10);
        public enum FlameWay
        {
            FlowRate,
            Radius,
        }
        /// <summary>
        /// Read sets FlowRate only for the exact text FlowRate; any other text selects Radius.
        /// </summary>
        public FlameWay FlameSetting = FlameWay.FlowRate;

        public DBFuel dbFuel;
        public Fuel SelectedFuel { get; set; }
        /// <summary>
        /// Returns the fuel table's own list, so changes made through it change dbFuel.Data.
        /// </summary>
        public List<Fuel> DangerFuels
        {
            get { return dbFuel.Data; }
        }

        public Variable WallPosition = new Variable(double.NaN);
        public Variable WallHeight = new Variable(double.NaN);
        public Variable WallWidth = new Variable(double.NaN);
        /// <summary>
        /// True only when all three wall values are set; DBOpenForm.Open instead treats each unset
        /// one as 0.
        /// </summary>
        public bool WallExist
        {
            get
            {
                return
                    !double.IsNaN(WallHeight.Value) &&
                    !double.IsNaN(WallPosition.Value) &&
                    !double.IsNaN(WallWidth.Value);
            }
        }
        public enum ObjectStyle
        {
            Cylinder,
            CylinderT,
            Rectangular,
        }
        /// <summary>
        /// The shape decides which object fields ObjectExist checks.
        /// </summary>
        public ObjectStyle ObjectShape = ObjectStyle.Cylinder;
        public Variable ObjectPosition = new Variable(double.NaN);
        public Variable ObjectRadius = new Variable(double.NaN);
        public Variable ObjectHeight = new Variable(double.NaN);
        public Variable ObjectWidth = new Variable(double.NaN);
        public Variable ObjectDepth = new Variable(1.0);

        /// <summary>
        /// Rectangular objects need flame duration, width and depth; other shapes need duration,
        /// position, radius and height. Depth starts at 1.0, so by default a rectangular object
        /// counts as present once duration and width are set.
        /// </summary>
        public bool ObjectExist
        {
            get
            {
                if (ObjectShape.Equals(Setting.ObjectStyle.Rectangular))
                    return !double.IsNaN(FlameDuration.Value) &&
                        !double.IsNaN(ObjectWidth.Value) &&
                        !double.IsNaN(ObjectDepth.Value);
                else
                    return !double.IsNaN(FlameDuration.Value) &&
                        !double.IsNaN(ObjectPosition.Value) &&
                        !double.IsNaN(ObjectRadius.Value) &&
                        !double.IsNaN(ObjectHeight.Value);
            }
        }

        public enum ReduceA
        {
            True,
            False,
        }
        /// <summary>
        /// Read picks False only for the exact, case-sensitive text False. Anything else, such as
        /// false in lower case, gives True.
        /// </summary>
        public ReduceA Reduction = ReduceA.False;

        public Variable InitialTemperature = new Variable(Double.NaN);

        public DBMaterial dbMaterial;
        /// <summary>
        /// Null until Read or a caller assigns it. Save skips the material block while it is null.
        /// </summary>
        public Material SelectedMaterial;
        public List<Material> Materials
        {
            get { return dbMaterial.Data; }
        }

        public enum CalcOption
        {
            GuidelineTheory,
            StefanBoltzmann
        }
        public CalcOption CalcWay = CalcOption.GuidelineTheory;        

        public Setting()
        {
            // Each Setting gets its own fuel and material tables. SelectedFuel stays null here,
            // but Save needs it to be set.
            dbFuel = new DBFuel();
            dbMaterial = new DBMaterial();
            CalcWay = CalcOption.GuidelineTheory;
        }

        public void Read(string path)
        {
            // A missing path leaves the object unchanged. Fields absent from the file also keep
            // their current values.
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path))
                {
                    // Peek returns -1 at the end of the stream, which ends the loop.
                    while (0 < sr.Peek())
                    {
                        double d = 0;
                        var s = sr.ReadLine();
                        // Only the first two comma-separated parts are used. A line without a
                        // comma is skipped, and text after a second comma is dropped, so a name
                        // containing a comma comes back cut short.
                        var vs = s.Split(',');
                        if (1 < vs.Length)
                        {
                            string name = vs[0];
                            // The group is chosen by substring in this order, so a name goes to
                            // the first branch whose word it contains. An unknown name inside a
                            // group changes nothing.
                            if (name.Contains("Danger"))
                            {
                                switch (name)
                                {
                                    case "DangerName":
                                        // DangerName replaces SelectedFuel with a new Fuel built
                                        // from default numbers, so it must come before the rate
                                        // and emittance lines. Otherwise those lines update the
                                        // old fuel, or throw NullReferenceException when none
                                        // exists. Save writes the lines in the right order.
                                        SelectedFuel = new Fuel(vs[1], 8e-5, 58);
                                        break;
                                    case "DangerCombRate":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedFuel.CombRate.Value = d;
                                        break;
                                    case "DangerEmittance":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedFuel.Emittance.Value = d;
                                        break;
                                }
                            }
                            else if (name.Contains("Flame"))
                            {
                                switch (name)
                                {
                                    case "FlameWay":
                                        if (vs[1].Equals(FlameWay.FlowRate.ToString()))
                                            FlameSetting = FlameWay.FlowRate;
                                        else
                                            FlameSetting = FlameWay.Radius;
                                        break;
                                    case "FlameHeight":
                                        // A value that does not parse keeps the current setting.
                                        // Parsing takes the invariant culture, the same as the
                                        // formatting in Save.
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) FlameHeight.Value = d;
                                        break;
                                    case "FlameDiameter":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) FlameDiameter.Value = d;
                                        break;
                                    case "FlameFlowRate":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) FlameFlowRate.Value = d;
                                        break;
                                    case "FlameDuration":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) FlameDuration.Value = d;
                                        break;
                                }
                            }
                            else if (name.Contains("Wall"))
                            {
                                switch (name)
                                {
                                    case "WallPosition":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) WallPosition.Value = d;
                                        break;
                                    case "WallHeight":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) WallHeight.Value = d;
                                        break;
                                    case "WallWidth":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) WallWidth.Value = d;
                                        break;
                                }
                            }
                            else if (name.Contains("Object"))
                            {
                                switch (name)
                                {
                                    case "ObjectShape":
                                        // Any unrecognised shape text falls through to
                                        // Rectangular.
                                        if (vs[1].Equals(ObjectStyle.Cylinder.ToString()))
                                            ObjectShape = ObjectStyle.Cylinder;
                                        else if (vs[1].Equals(ObjectStyle.CylinderT.ToString()))
                                            ObjectShape = ObjectStyle.CylinderT;
                                        else
                                            ObjectShape = ObjectStyle.Rectangular;
                                        break;
                                    case "ObjectPosition":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ObjectPosition.Value = d;
                                        break;
                                    case "ObjectRadius":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ObjectRadius.Value = d;
                                        break;
                                    case "ObjectHeight":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ObjectHeight.Value = d;
                                        break;
                                    case "ObjectWidth":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ObjectWidth.Value = d;
                                        break;
                                    case "ObjectDepth":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) ObjectDepth.Value = d;
                                        break;
                                }
                            }
                            else if (name.Contains("Temperature"))
                            {
                                // Any name containing Temperature, such as InitialTemperature,
                                // sets InitialTemperature.
                                if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) InitialTemperature.Value = d;
                            }
                            else if (name.Contains("Material"))
                            {
                                switch (name)
                                {
                                    case "MaterialName":
                                        // This follows the same pattern as DangerName. A new
                                        // Material with default numbers is created, and the
                                        // following Material lines overwrite its values one by
                                        // one, so they need this line to come first.
                                        SelectedMaterial = new Material(vs[1], 7850, 473, 0.012, 1);
                                        break;
                                    case "MaterialDensity":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedMaterial.Density.Value = d;
                                        break;
                                    case "MaterialSpecificHeat":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedMaterial.SpecificHeat.Value = d;
                                        break;
                                    case "MaterialThickness":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedMaterial.Thickness.Value = d;
                                        break;
                                    case "MaterialAbsorbtion":
                                        if (double.TryParse(vs[1], NumberStyles.Float, CultureInfo.InvariantCulture, out d)) SelectedMaterial.Absorbtion.Value = d;
                                        break;
                                }
                            }
                            else if (name.Contains("CalcWay"))
                            {
                                // Any text other than GuidelineTheory selects StefanBoltzmann.
                                if (vs[1].Equals(CalcOption.GuidelineTheory.ToString()))
                                    CalcWay = CalcOption.GuidelineTheory;
                                else
                                    CalcWay = CalcOption.StefanBoltzmann;
                            }
                            else if (name.Contains("ReduceA"))
                            {
                                if (vs[1].Equals(ReduceA.False.ToString()))
                                    Reduction = ReduceA.False;
                                else
                                    Reduction = ReduceA.True;
                            }
                        }
                    }
                }
            }
        }

        public void Save(string path)
        {
            // When the target folder does not exist, nothing is written and no error is raised. An
            // existing file is overwritten.
            if (Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(path))))
            {
                using (StreamWriter sw = new StreamWriter(path))
                {
                    var s = string.Empty;
                    // SelectedFuel must be set: it is dereferenced here after the StreamWriter has
                    // already created the file, so an exception leaves that file empty. Name lines
                    // come before their fields, which Read needs to rebuild the fuel.
                    s += "DangerName" + "," + this.SelectedFuel.JpName + Environment.NewLine;
                    s += "DangerCombRate" + "," + this.SelectedFuel.CombRate.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "DangerEmittance" + "," + this.SelectedFuel.Emittance.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    // Invariant formatting keeps a comma out of the decimal separator, so the
                    // split in Read still finds exactly the name and the value.
                    s += "FlameHeight" + "," + this.FlameHeight.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "FlameDiameter" + "," + this.FlameDiameter.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "FlameFlowRate" + "," + this.FlameFlowRate.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    // NaN is written in its invariant text and read back by TryParse, so unset
                    // values survive a save and reload.
                    s += "FlameDuration" + "," + this.FlameDuration.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "FlameWay" + "," + this.FlameSetting.ToString() + Environment.NewLine;
                    s += "WallPosition" + "," + this.WallPosition.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "WallHeight" + "," + this.WallHeight.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "WallWidth" + "," + this.WallWidth.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "ObjectShape" + "," + this.ObjectShape.ToString() + Environment.NewLine;
                    s += "ObjectPosition" + "," + this.ObjectPosition.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "ObjectRadius" + "," + this.ObjectRadius.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "ObjectHeight" + "," + this.ObjectHeight.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "ObjectWidth" + "," + this.ObjectWidth.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "ObjectDepth" + "," + this.ObjectDepth.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    s += "InitialTemperature" + "," + this.InitialTemperature.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;

                    // The material block is optional; without it, Read leaves SelectedMaterial as
                    // it was.
                    if (SelectedMaterial != null)
                    {
                        s += "MaterialName" + "," + this.SelectedMaterial.JpName + Environment.NewLine;
                        s += "MaterialDensity" + "," + this.SelectedMaterial.Density.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                        s += "MaterialSpecificHeat" + "," + this.SelectedMaterial.SpecificHeat.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                        s += "MaterialThickness" + "," + this.SelectedMaterial.Thickness.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                        s += "MaterialAbsorbtion" + "," + this.SelectedMaterial.Absorbtion.Value.ToString(CultureInfo.InvariantCulture) + Environment.NewLine;
                    }

                    // Enum values are written by name, the same text Read compares against.
                    s += "CalcWay" + "," + CalcWay.ToString() + Environment.NewLine;
                    s += "ReduceA" + "," + Reduction.ToString() + Environment.NewLine;

                    sw.Write(s);
                }
            }
        }
    }
}
