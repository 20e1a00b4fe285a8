/*
 * Reads a radius and height from the console and reports surface area and volume rounded to two
 * decimals. Sphere inherits this area formula.
 */
using System;

namespace Lab2A
{
    class Cylinder : Shape
    {
        public double Radius { get; protected set; }
        public double Height { get; protected set; }

        //Sets default constructor to call set data
        public Cylinder()
        {
            Type = this.GetType().Name;
            SetData();

        }

        public override double CalculateArea()
        {
            // Side area plus both end caps: r = 1, h = 2 gives 4pi + 2pi = 18.85. With Height
            // equal to Radius, as Sphere sets it, this becomes 4 pi r squared.
            return Math.Round((2 * PI * Radius * Height) + (2 * PI * Math.Pow(Radius, 2)), 2);
        }//end calculate area

        public override double CalculateVolume()
        {
            return Math.Round(PI * Math.Pow(Radius, 2) * Height, 2);
        }//end calculate volume

        public override void SetData()
        {
            Console.Write("Enter radius of cylinder: ");
            Radius = double.Parse(Console.ReadLine());

            Console.Write("Enter height of cylinder: ");
            Height = double.Parse(Console.ReadLine());

            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), CalculateVolume(), Radius + " R x " + Height + " H");
        }//end ToString

    }//end Cylinder

}//end Lab2A 
