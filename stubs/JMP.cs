// Stand-in for JMP's automation interface, which JMP itself brings on Windows; JMP is not here.
// RunJSLFile writes the script's text to standard output instead of running it.
using System;
using System.IO;

namespace JMP
{
    public interface Application
    {
        bool Visible { get; set; }
        void RunJSLFile(string path);
    }

    public class ApplicationClass : Application
    {
        public bool Visible { get; set; }

        public void RunJSLFile(string path)
        {
            Console.Write(File.ReadAllText(path));
        }
    }
}
