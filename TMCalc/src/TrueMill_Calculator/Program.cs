/*
 * Runs the calculator window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace TrueMill_Calculator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new TMCalc());
        }
    }
}
