using System;

namespace Lab2A
{
    /// <summary>
    /// Square reuses the Rectangle area, so both sides must be equal. For side 3 the area is 9.
    /// </summary>
    class Square : Rectangle
    {
        public override void SetData()
        {

            Console.Write("Enter side length of square: ");
            Length = double.Parse(Console.ReadLine());
            // This keeps Width in step with Length, which the inherited CalculateArea needs.
            Width  = Length;
            Console.WriteLine();
        }//end set data

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), "", Length + " L");
        }//end ToString 
    }//end Square
}//end Lab2A namespace
