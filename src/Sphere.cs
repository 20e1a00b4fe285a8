using System;

namespace Lab2A
{
    /// <summary>
    /// Sphere borrows the Cylinder area with Height equal to Radius, giving 2*PI*r*r + 2*PI*r*r =
    /// 4*PI*r*r.
    /// </summary>
    class Sphere : Cylinder
    {
        public override double CalculateVolume()
        {
            // The 4.0 / 3.0 keeps floating-point division. For r = 1 the volume is 4.19.
            return Math.Round((4.0/3.0) * PI * Radius * Radius * Radius,2);
        }//end calculate volume

        public override void SetData()
        {
            Console.Write("Enter radius of sphere: ");
            Radius = double.Parse(Console.ReadLine());
            // The inherited area formula depends on this. If Height stayed 0, the area would drop
            // to 2*PI*r*r.
            Height = Radius;
            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), CalculateVolume(), Radius + " R");
        }//end ToString

    }//end Sphere class
}//end Lab2A namespace 
