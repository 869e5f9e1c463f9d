/*
 * Runs the main form's message loop on an STA thread until it closes.
 */
using System;
using System.Windows.Forms;
using Com.DrasaRen.GiantOneSet.GUI;

namespace Com.DrasaRen.GiantOneSet
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
