using System;
using System.IO;
using System.Windows.Forms;
using CalroVan.Properties;

namespace CalroVan
{
    /// <summary>
    /// Tela principal. Exibe o peso, o modelo, o status e os leds de cada balança.
    /// </summary>
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Balanças 1 e 2; a posição 0 não é usada, como o frmCompacto espera.
        /// </summary>
        public Balança[] Balança { get; set; }

        private frmCompacto compacto;
        /// <summary>
        /// Indexed by balance number like Balança; position 0 is null.
        /// </summary>
        private Label[] lblPeso, lblModelo, lblStatus;
        private PictureBox[] pbLedConexao, pbLedComunicacao;

        public frmPrincipal()
        {
            InitializeComponent();

            // Each array index must equal the id passed to its Balança and the number given to
            // Configuração.ler.
            Balança = new Balança[] { null, new Balança(1, Configuração.ler(1)), new Balança(2, Configuração.ler(2)) };
            lblPeso = new Label[] { null, lblPesoBalanca1, lblPesoBalanca2 };
            lblModelo = new Label[] { null, lblModeloBalanca1, lblModeloBalanca2 };
            lblStatus = new Label[] { null, lblStatusBalanca1, lblStatusBalanca2 };
            pbLedConexao = new PictureBox[] { null, pbLedConexaoBalanca1, pbLedConexaoBalanca2 };
            pbLedComunicacao = new PictureBox[] { null, pbLedComunicacaoBalanca1, pbLedComunicacaoBalanca2 };
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            frmDebug.Debug.Principal = this; //cria a tela de debug nesta thread, não na de leitura.
            // Starts at 1 because position 0 is null.
            for (int g = 1; g < Balança.Length; g++)
                Balança[g].conectar();
            verificarVersão();
        }

        /*
         * Verifica se há uma versão mais nova e, se o usuário quiser, a baixa.
         */
        private void verificarVersão()
        {
            VerificarVersãoOnline versão = new VerificarVersãoOnline();
            String versãoOnline = versão.DownloadString(Settings.Default.UrlVersao);
            // Null means no answer. Any other trimmed text that differs from ProductVersion, even
            // an older one, prompts the user.
            if (versãoOnline == null || versãoOnline.Trim() == Application.ProductVersion) return;

            if (MessageBox.Show("Há uma nova versão do CalroVan: " + versãoOnline.Trim() + ". Deseja baixá-la?", "CalroVan", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    // Always the same name in the program folder, so each download lands on the
                    // same file.
                    String arquivo = Path.Combine(Application.StartupPath, "CalroVanSetup.exe");
                    versão.DownloadFile(Settings.Default.UrlAtualizacao, arquivo);
                    MessageBox.Show("Nova versão salva em " + arquivo, "CalroVan");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("frmPrincipal.verificarVersão: " + ex.Message);
                    frmDebug.Debug.Erros = "frmPrincipal.verificarVersão: " + ex.Message + "\n";
                }
            }
        }

        private void frmPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disconnects every balance before the form goes away.
            for (int g = 1; g < Balança.Length; g++)
                Balança[g].desconectar();
        }

        /*
         * Atualiza os dados na interface gráfica.
         */
        private void timer_100_Tick(object sender, EventArgs e)
        {
            // No modo compacto quem exibe, e zera o contador, é o frmCompacto.
            if (!this.Visible) return;

            // The timer has no Interval set, so it ticks at the default 100 ms. The counter is
            // zeroed each tick, so the yellow led shows only when data arrived since the previous
            // tick.
            for (int g = 1; g < Balança.Length; g++)
            {
                lblPeso[g].Text = Balança[g].Peso;
                lblModelo[g].Text = Balança[g].Modelo;
                lblStatus[g].Text = Balança[g].StatusBalança;
                pbLedConexao[g].Image = Balança[g].Conexão ? Resources.ledverde : Resources.ledvermelho;
                pbLedComunicacao[g].Visible = Balança[g].ContadorComunicando > 0;
                Balança[g].ContadorComunicando = 0;
            }
        }

        private void btnCompacto_Click(object sender, EventArgs e)
        {
            // A new compact form each time. It gets the same Balança array, so both screens show
            // the same objects.
            compacto = new frmCompacto(Balança, this);
            compacto.Show();
            this.Hide();
        }

        /*
         * Fecha o modo compacto e volta à tela principal.
         */
        public void fecharModoCompacto()
        {
            // Only valid after btnCompacto_Click has created compacto.
            compacto.Close();
            this.Show();
        }

        private void btnDebug_Click(object sender, EventArgs e)
        {
            frmDebug.Debug.Show();
        }
    }
}
