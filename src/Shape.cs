/*
 * Abstract base that counts constructed shapes in a static field and requires subclasses to supply
 * area, volume and console input.
 */
using System;

namespace Lab2A
{
    public abstract class Shape
    {
        protected const double PI = Math.PI;
        private static int count = 0;
        public string Type { get; protected set; }
   
        public Shape()
        {
            // Runs before the subclass constructor body, so the count rises before any dimensions
            // are read.
            count++;
        }//end Shape
   
        public abstract double CalculateArea();
        public abstract double CalculateVolume();
        public abstract void SetData();

        public override string ToString() { return ""; }
        public static int GetCount()
        {
            return count ;
        }//end GetCount
    }//end Shape
}//end Lab2A namespace
