/*
 * Writes a fixed notice, sets the console title, then waits for input.
 */
using System;

namespace PascalExt
{
  class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Copyright (c) 2010-2012 Teltevia. All rights reserved ");
            Console.Title = "Pascal source file extention (.pas;.pascal) DS_PAS_IDE_12";
            // Blocks until input arrives, so the window stays open until then.
            Console.Read();
        }
    }
}
