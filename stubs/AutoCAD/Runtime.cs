// Stand-in for AutoCAD's .NET API (Autodesk.AutoCAD.Runtime): only what the plug-in uses.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    /// <summary>What AutoCAD calls on a plug-in when it loads it and when it closes.</summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }

    /// <summary>Marks a method as the command of the given name at AutoCAD's command line.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
        }
    }
}
