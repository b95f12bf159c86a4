/*
 * Starts the Windows Forms application with visual styles and runs frmPrincipal until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace CalroVan
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada do programa.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
