// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.ApplicationServices): one drawing whose
// command line is standard output.
using System;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; } = new Document();
    }

    public class Document
    {
        /// <summary>Runs the text at the command line; the stand-in echoes it there.</summary>
        public void SendStringToExecute(string text, bool activate, bool wrapUp, bool echo)
        {
            if (echo)
            {
                Console.WriteLine("Command: " + text);
            }
        }
    }
}
