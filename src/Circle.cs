/*
 * A circle is an ellipse whose two radii hold the same entered value, so the inherited area
 * formula yields pi times the radius squared.
 */
using System;

namespace Lab2A
{
    class Circle: Ellipse
    {
        public override void SetData()
        {
            Console.Write("Enter radius of circle: ");
            XRadius = double.Parse(Console.ReadLine());
            YRadius = XRadius;
            Console.WriteLine();
        }

        public override string ToString()
        { 
         return string.Format("{0,-20} {1,-20} {2,-20} {3,-20}", Type, CalculateArea(), "", XRadius + " R");
        }//end ToString 
    }//end Circle
}//end Lab2A
