/*
 * Runs the JSL script named by the only argument in a hidden JMP automation instance, resolving
 * the name against the current directory unless it is rooted, checking the file exists, then
 * passing the full path to JMP.
 */
using System;
using System.IO;

namespace JMPbackgroundcaller
{
    class JMPbackgroundcaller
    {
        static void Main(string[] args)
        {


            // Zero or several arguments print the usage text and exit before JMP is created.
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: JMPbackground.exe FILEPATH");
                return;
            }


            // The JMP object is created before the existence check, so it is created even when the
            // file is missing.
            JMP.Application JMPobject = new JMP.ApplicationClass();
            JMPobject.Visible = false;

            string pathString = Directory.GetCurrentDirectory();
            string filename = args[0];
            // A relative name is joined to the current directory, an absolute path to its own folder.
            if (Path.IsPathRooted(filename))
            {
                pathString = Path.GetDirectoryName(filename);
                filename = Path.GetFileName(filename);
            }
            // Every use rebuilds the full path by joining folder and name with a backslash.
            if(! File.Exists(pathString + "\\" + filename))
            {
                Console.WriteLine("Error, file not found: " + pathString + "\\" + filename);
                return;
            }

            Console.WriteLine("Running: " + pathString + "\\" + filename);
                
            JMPobject.RunJSLFile(pathString + "\\" + filename);
     }


    }
}
