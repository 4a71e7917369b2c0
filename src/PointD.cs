/*
 * Mutable two-dimensional point made of double X and Y coordinates.
 */
namespace VELNELIN.CommonLib
{
    public class PointD
    {
        public double X { get; set; }
        public double Y { get; set; }
    }
}
