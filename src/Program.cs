/*
 * Runs TNL50Form as the application's main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace TNL50Control
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TNL50Form());
        }
    }
}
