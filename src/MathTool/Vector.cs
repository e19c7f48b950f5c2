namespace MathTool
{
    /// <summary>
    /// Three components; UCVTK and UCVTKObj use them as the red, green and blue of a colour stop.
    /// </summary>
    public class Vector
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
