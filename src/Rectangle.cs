using System;

namespace Lab2A
{
    /// <summary>
    /// Rectangle results are not rounded. A 2.5 x 4 rectangle gives an area of 10.
    /// </summary>
    class Rectangle : Shape
    {
        public double Length { get; protected set; }
        public double Width { get; protected set; }

        //Sets default constructor to call set data
        public Rectangle()
        {
            // Square inherits this constructor, so its recorded Type is "Square" and its SetData
            // override is the one that runs.
            Type = this.GetType().Name;
            SetData();
        }

        public override double CalculateArea()
        {
            return Length * Width;
        }//end calculate area

        public override double CalculateVolume()
        {
            // A flat shape has no volume. ToString shows a blank instead of this 0.
            return 0;
        }//end calculate volume

        public override void SetData()
        {

            Console.Write("Enter length of rectangle: ");
            Length = double.Parse(Console.ReadLine());

            Console.Write("Enter width of rectangle: ");
            Width = double.Parse(Console.ReadLine());

             Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         // The volume column is passed an empty string to keep the columns aligned for 2D shapes.
         return string.Format("{0, -20} {1, -20} {2, -20} {3, -20}", Type, CalculateArea(), "", Length + " L x " + Width + " W");
        }//end ToString
    }//end Rectangle
}//end Lab2A namespace
