/*
 * Starts the message loop on the customer white/black list form.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new CustomerWhiteBlackForm());
        }
    }
}
