/*
 * Runs a console menu that builds shapes one at a time. It stores each shape and appends its
 * formatted row to a running table, then prints the table and the construction count when the user
 * chooses 11. Each shape's constructor does its own prompting, so parse errors from either the
 * menu or a shape's dimensions surface here as FormatException. The outer loop restarts the menu
 * after such an error, while the list and table keep their earlier contents.
 */
using System;
using System.Collections.Generic;

namespace Lab2A
{
    class Lab2
    {
        static void Main(string[] args)
        {
            int choice = 0;
            // The header row uses the same left-aligned 20-character columns as every shape's
            // ToString, so rows line up under it.
            string shapeArrayString = $"{"Shape", -20} {"Area", -20} {"Volume", -20} {"Dimensions", -20}\n\n";
            // Declared outside the try so that shapes added before a parse error are kept.
            List<Shape> _shapeList = new List<Shape>();
            bool validChoice = false;

            // Set true only once the inner loop ends normally on choice 11; a FormatException
            // skips that step and comes back here.
            while(validChoice == false)
            {
                try  
                {
                    //Show the menu until the user inputs 11
                    while (choice != 11)
                    {
                        Console.WriteLine("1. Rectangle");
                        Console.WriteLine("2. Square");
                        Console.WriteLine("3. Box");
                        Console.WriteLine("4. Cube");
                        Console.WriteLine("5. Ellipse");
                        Console.WriteLine("6. Circle");
                        Console.WriteLine("7. Cylinder");
                        Console.WriteLine("8. Sphere");
                        Console.WriteLine("9. Triangle");
                        Console.WriteLine("10. Tetrahedron");
                        Console.WriteLine("11. Finish\n");
                        Console.WriteLine();
                        Console.Write("Make your choice: ");
                        // A non-numeric entry throws FormatException here and leaves choice
                        // unchanged; choice cannot be 11 at this point, so the menu simply shows
                        // again after the catch.
                        choice = int.Parse(Console.ReadLine());

                        if(choice == 1)
                        {
                            Console.WriteLine();
                            // The constructor prompts for dimensions, and the base constructor
                            // increments the shared count before the shape is added.
                            Shape rec = new Rectangle();
                            _shapeList.Add(rec);
                            // The last element is the shape just added; its overridden ToString
                            // produces the row even when called through the list's Shape type.
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            // Clearing removes the dimension prompts before the menu is drawn
                            // again.
                            Console.Clear();
                        }//end if
                        else if (choice == 2)
                        {
                            Console.WriteLine();
                            // Declared as Rectangle, but Square's SetData and ToString still run
                            // because both are virtual overrides.
                            Rectangle square = new Square();
                            _shapeList.Add(square);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 3)
                        {
                            Console.WriteLine();
                            Shape box = new Box();
                            _shapeList.Add(box);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 4)
                        {
                            Console.WriteLine();
                            Box cube = new Cube();
                            _shapeList.Add(cube);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 5)
                        {
                            Console.WriteLine();
                            Shape ellipse = new Ellipse();
                            _shapeList.Add(ellipse);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                         else if (choice == 6)
                        {
                            Console.WriteLine();
                            Ellipse circle = new Circle();
                            _shapeList.Add(circle);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 7)
                        {
                            Console.WriteLine();
                            Shape cylinder = new Cylinder();
                            _shapeList.Add(cylinder);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                         else if (choice == 8)
                        {
                            Console.WriteLine();
                            // Sphere is created through its Cylinder base constructor, which calls
                            // the Sphere version of SetData.
                            Cylinder sphere = new Sphere();
                            _shapeList.Add(sphere);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 9)
                        {
                            Console.WriteLine();
                            Shape triangle = new Triangle();
                            _shapeList.Add(triangle);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 10)
                        {
                            Console.WriteLine();
                            Triangle tetra = new Tetrahedron();
                            _shapeList.Add(tetra);
                            shapeArrayString += _shapeList[_shapeList.Count - 1].ToString() + "\n";
                            Console.Clear();
                        }//end elif
                        else if (choice == 11)
                        {
                            Console.WriteLine();
                            Console.WriteLine(shapeArrayString);
                            // GetCount reports how many Shape constructors have run, kept in a
                            // static field on Shape.
                            Console.WriteLine("Total number of shapes: " + Shape.GetCount());
                        }//end elif
                        else
                        {
                            Console.WriteLine();
                            Console.Clear();
                            // Numbers outside 1 to 11 land here; the console is cleared first so
                            // the message shows above the next menu.
                            Console.WriteLine("Invalid input " + choice + " Please try again");
                            Console.WriteLine();
                        }//end else
                    }//end while loop
                    // Reached only when choice 11 ended the inner loop.
                    validChoice = true;
                }//end try
                catch (FormatException)
                {
                    // Catches only FormatException, from either the menu read or a shape's
                    // dimension read; after the message the outer loop re-enters the menu.
                    Console.WriteLine();
                    Console.Clear();
                    Console.WriteLine("Please enter a valid integer value");
                    Console.WriteLine();
                }//exception catch        
            }//end while loop
            // Waits for one key press without echoing it, so the final table stays visible.
            Console.WriteLine("Press any key to continue...");
            Console.ReadKey(true);

        }//end main
    }//end lab2 class
}//end Lab2A namespace
