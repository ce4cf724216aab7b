using System.Windows.Forms;

namespace ServiceSolaris
{
    // The Solaris main form that VOLTAR opens. Its content is not part of this source: a plain
    // window whose closing ends the program.
    public class Principal : Form
    {
        public Principal()
        {
            this.Text = "Solaris";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosed += (sender, e) => Application.Exit();
        }
    }
}
