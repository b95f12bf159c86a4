using System;
using System.Windows.Forms;

namespace CalroVan
{
    /// <summary>
    /// Tela de debug. Apresenta as informaçoes coletadas durante a execução do programa.
    /// Apresenta inclusive os erros do programa se houver.
    /// </summary>
    public partial class frmDebug : Form
    {
        /// <summary>
        /// A single instance is created lazily on first access and then reused, so messages
        /// collected anywhere land in the same window.
        /// </summary>
        private static frmDebug debug;

        public static frmDebug Debug 
        {
            get
            {
                if (debug == null) debug = new frmDebug();
                return debug;
            }
        }

        public frmPrincipal Principal { get; set; }

        public string Erros { get; set; } //exibe mensagens de erro que ocorrem no decorrer do programa

        private frmDebug()
        {
            InitializeComponent();
            // Erros starts empty rather than null, so the timer's Length check is valid from the
            // first tick.
            this.Erros = ""; //esvazia erros na inicializacao programa.
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // The window is hidden, not closed, so the shared instance stays usable.
            this.Visible = false;
        }

        /*
         * Atualiza a lista que exibe os erros do programa.
         */
        private void timer_100_Tick(object sender, EventArgs e)
        {
            if (Erros.Length > 0) //se a variavel Erros possui alguma mensagem...
            {
                // The newest messages go on top. Erros is then emptied so each message is shown
                // once.
                txtErros.Text = Erros + "\r\n" + txtErros.Text; //a exibe.
                Erros = ""; //limpa Erros para a proxima exibição.
            }
        }

        /*
         * Mantém o início do texto visível.
         */
        private void txtErros_TextChanged(object sender, EventArgs e)
        {
            // This keeps the newest entries, which sit at the start, in view.
            txtErros.SelectionStart  = 0;
            txtErros.ScrollToCaret();
        }
    }
}
