using System;

namespace Lab2A
{
    /// <summary>
    /// Ellipse is a flat shape, so its volume is always 0 and ToString leaves the volume column
    /// blank.
    /// </summary>
    class Ellipse : Shape
    {
        public double XRadius { get; protected set; }
        public double YRadius { get; protected set; }

        //Sets default constructor to call set data
        public Ellipse()
        {
            // SetData is virtual, so Circle's single-radius prompt replaces the two-radius prompt
            // here.
            Type = this.GetType().Name;
            SetData();
        }

        public override double CalculateArea()
        {
            // The result is rounded to 2 decimals. For radii 2 and 3 this gives 6 * PI = 18.85.
            return Math.Round(PI * XRadius * YRadius, 2);
        }//end calculate area

        public override double CalculateVolume()
        {
            return 0;
        }//end calculate volume

        public override void SetData()
        {
            Console.Write("Enter the x radius: ");
            XRadius = double.Parse(Console.ReadLine());

            Console.Write("Enter the y radius: ");
            YRadius = double.Parse(Console.ReadLine());

            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
            // An empty string fills the volume column rather than printing the 0 from
            // CalculateVolume.
            return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), "", XRadius + " R1 x " + YRadius + " R2");
        }//end ToString

    }//end Ellipse
}//end Lab2A namespace
