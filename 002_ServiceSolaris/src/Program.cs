using System;
using System.Windows.Forms;

namespace ServiceSolaris
{
    static class Program
    {
        // Runs until Principal, which VOLTAR opens after closing Configuracao, is closed.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new Configuracao().Show();
            Application.Run();
        }
    }
}
