using System;
using System.Windows.Input;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.Windows;

namespace SelmeTix
{
    /// <summary>
    /// The ribbon calls Execute with the clicked button, whose CommandParameter text is sent to the
    /// active drawing's command line as it stands; its trailing space is the Enter that runs it.
    /// </summary>
    public class SELLENEXRibbonCommandHandler : ICommand
    {
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            RibbonButton button = (RibbonButton)parameter;
            Application.DocumentManager.MdiActiveDocument.SendStringToExecute(button.CommandParameter, true, false, true);
        }
    }
}
