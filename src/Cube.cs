/*
 * A cube reuses every Box calculation by copying one entered side into all three dimensions.
 */
using System;

namespace Lab2A
{
    class Cube : Box
    {
        public override void SetData()
        {
            Console.Write("Enter side length of cube: ");
            Length = double.Parse(Console.ReadLine());
            // Side 3 gives area 6 x 9 = 54 and volume 27 through Box.
            Width  = Length;
            Height = Length;
            Console.WriteLine();
        }

        public override string ToString() 
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), CalculateVolume(), Length + " L");
        }//end ToString 
    }//end Cube class
}//end Lab2A namespace
