using System;

namespace Lab2A
{
    /// <summary>
    /// The edge length is stored in Height. TriangleBase is not used here because its setter is
    /// private to Triangle.
    /// </summary>
    class Tetrahedron : Triangle
    {
        public override double CalculateArea()
        {
            // Four equilateral faces give sqrt(3) * a * a. For a = 2 the area is 6.93.
            return Math.Round(Math.Sqrt(3) * Math.Pow(Height,2),2);
        }//end calculate area

        public override double CalculateVolume()
        {
            // For a = 2 this gives 8 / 8.49 = 0.94.
            return Math.Round(Math.Pow(Height,3)/(6.0 * Math.Sqrt(2)),2);
        }//end calculate volume

        public override void SetData()
        {
            Console.Write("Enter side length of tetrahedron: ");
            Height = double.Parse(Console.ReadLine());
            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), CalculateVolume(), Height + " H");
        }//end ToString
    }//end Tetra class
}//end Lab2A namespace
