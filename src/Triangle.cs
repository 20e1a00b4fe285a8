using System;

namespace Lab2A
{
    /// <summary>
    /// Area is rounded to 2 decimals and volume is always 0.
    /// </summary>
    class Triangle : Shape
    {
        public double Height { get; protected set; }
        public double TriangleBase { get; private set; }

        //Sets default constructor to call set data
        public Triangle()
        {
            // Tetrahedron inherits this constructor, so it records "Tetrahedron" and runs its own
            // one-value prompt.
            Type = this.GetType().Name;
            SetData();
        }

        public override double CalculateArea()
        {
            // This is half of base times height. For height 3 and base 5 the area is 7.5.
            return Math.Round((Height * TriangleBase)/2,2);
        }//end calculate area

        public override double CalculateVolume()
        {
            return 0;
        }//end calculate volume

        public override void SetData()
        {
            Console.Write("Enter height for triangle: ");
            Height = double.Parse(Console.ReadLine());

            Console.Write("Enter base for triangle: ");
            TriangleBase = double.Parse(Console.ReadLine());

            Console.WriteLine();

        }//end set data

        public override string ToString() 
        { 
         // The volume column is left blank, as for the other flat shapes.
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), "", Height + " H x " + TriangleBase +" B");
        }//end ToString
    }//end Triangle
}//end Lab2A namespace
