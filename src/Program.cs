/*
 * Runs FMMain with visual styles on, returning once that window closes.
 */
using System;
using System.Windows.Forms;

namespace Solletia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FMMain());
        }
    }
}
