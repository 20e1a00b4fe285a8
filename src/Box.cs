/*
 * Models a rectangular box read from the console. Construction records the runtime class name and
 * reads three dimensions, and the area, volume and ToString methods compute from those stored
 * values. Subclasses change only the input and the display.
 */
using System;

namespace Lab2A
{
    class Box : Shape
    {
        public double Length{ get; protected set; }
        public double Width{ get; protected set; }
        public double Height{ get; protected set; }

        //Sets default constructor to call set data
        public Box()
        {
            Type = this.GetType().Name;
            // SetData is virtual, so a subclass such as Cube gets its own prompts here, while Type
            // already holds the subclass's own class name.
            SetData();
        }

        //volume of box
        public override double CalculateVolume()
        {
            return Length * Width * Height;
        }//end calculate volume

        public override double CalculateArea()
        {
            // Example: 2 x 3 x 4 gives 12 + 16 + 24 = 52.
            return 2 * Length * Width + 2 * Length * Height + 2 * Width * Height;
        }//end calculate area

        public override void SetData()
        {

            Console.Write("Enter length of box: ");
            Length = double.Parse(Console.ReadLine());

            Console.Write("Enter width of box: ");
            Width = double.Parse(Console.ReadLine());

            Console.Write("Enter height of box: ");
            Height = double.Parse(Console.ReadLine());

            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), CalculateVolume(), Length + " L x " + Width + " W x " + Height + " H");
        }//end ToString
    }//end Box
}//end Lab2A
