/*
 * Shows the live weight and status LEDs of scales 1 and 2 in a small, borderless, always-on-top
 * window that can be dragged and closed by double-click. The constructor receives the shared
 * Balança array and the frmPrincipal instance. Every timer tick reads each scale's Peso, Conexão
 * and ContadorComunicando into the labels and LEDs. Mouse-down on the form, background panel or a
 * weight label records the cursor offset in X and Y, and mouse-move repositions the window from
 * it. Double-clicking the panel or a weight label asks frmPrincipal to close compact mode.
 */
using System;
using System.Windows.Forms;
using CalroVan.Properties;

namespace CalroVan
{
    /// <summary>
    /// Tela pequena, compacta, exibe o peso dinamicamente igual ao do frmPrincipal.
    /// </summary>
    public partial class frmCompacto : Form
    {
        /// <summary>
        /// Offset from the cursor to the window's top-left corner in screen coordinates, taken at
        /// mouse-down and reused by every mouse-move until the next press.
        /// </summary>
        private int X = 0;
        private int Y = 0;
        
        public frmPrincipal Principal { get; set; }

        /// <summary>
        /// Indexed directly by scale id, so slot 0 is never read; both displays need a length of at
        /// least 3, and with length 2 only scale 1 is shown.
        /// </summary>
        private Balança[] Balança { get; set; }

        public frmCompacto(Balança[] balança, frmPrincipal principal)
        {
            InitializeComponent();
            
            this.Balança = balança;
            Principal = principal;
            // The form itself also receives the drag handlers, so pressing on an uncovered strip
            // of the form moves the window too; all three pairs compute the same X and Y, so their
            // order does not matter.
            this.MouseDown += new MouseEventHandler(pnlFundoCompacto_MouseDown);
            this.MouseMove += new MouseEventHandler(pnlFundoCompacto_MouseMove);
            this.MouseDown += new MouseEventHandler(lblPesoBalanca1_MouseDown);
            this.MouseMove += new MouseEventHandler(lblPesoBalanca1_MouseMove);
            this.MouseDown += new MouseEventHandler(lblPesoBalanca2_MouseDown);
            this.MouseMove += new MouseEventHandler(lblPesoBalanca2_MouseMove);
        }

        private void pnlFundoCompacto_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            fecharModoCompacto();
        }

        /*
         * Fecha o modo compacto.
         */
        private void fecharModoCompacto()
        {
            // Closing is left to frmPrincipal, which holds the compact-mode logic; this form does
            // not close itself.
            this.Principal.fecharModoCompacto();
        }

        /*
         * Inicia o arraste da janela frmCompacto.
         */
        private void pnlFundoCompacto_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // Example: with the window's Left at 100 and the cursor at X 130, X becomes -30; when
            // the cursor moves to 180, MouseMove sets Left to 150, keeping the grip point under
            // the cursor.
            X = this.Left - System.Windows.Forms.Control.MousePosition.X;
            Y = this.Top  - System.Windows.Forms.Control.MousePosition.Y;
        }

        /*
         * Arraste da janela frmCompacto.
         */
        private void pnlFundoCompacto_MouseMove(object sender, MouseEventArgs e)
        {
            // Without the left-button check, plain hovering would move the window using a stale
            // offset.
            if (e.Button != MouseButtons.Left) return;

            this.Left = X + System.Windows.Forms.Control.MousePosition.X;
            this.Top  = Y + System.Windows.Forms.Control.MousePosition.Y;
        }

        private void lblPesoBalanca1_DoubleClick(object sender, EventArgs e)
        {
            fecharModoCompacto();
        }

        /*
         * Inicia o arraste da janela frmCompacto.
         */
        private void lblPesoBalanca1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            X = this.Left - System.Windows.Forms.Control.MousePosition.X;
            Y = this.Top  - System.Windows.Forms.Control.MousePosition.Y;
        }

        /*
         * Arraste da janela frmCompacto.
         */
        private void lblPesoBalanca1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            this.Left = X + System.Windows.Forms.Control.MousePosition.X;
            this.Top  = Y + System.Windows.Forms.Control.MousePosition.Y;
        }

        private void lblPesoBalanca2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            fecharModoCompacto();
        }

        /*
         * Inicia o arraste da janela frmCompacto.
         */
        private void lblPesoBalanca2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            X = this.Left - System.Windows.Forms.Control.MousePosition.X;
            Y = this.Top  - System.Windows.Forms.Control.MousePosition.Y;
        }

        /*
         * Arraste da janela frmCompacto.
         */
        private void lblPesoBalanca2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            this.Left = X + System.Windows.Forms.Control.MousePosition.X;
            this.Top = Y + System.Windows.Forms.Control.MousePosition.Y;
        }

        /*
         * Atualiza os dados na interface gráfica.
         */
        private void timer_100_Tick(object sender, EventArgs e)
        {
            // Starts at 1 to match the scale ids; the Length bound keeps the index in range, and
            // any id above 2 falls through both switches untouched.
            for (int g = 1; g < Balança.Length; g++)
            {
                atualizarPeso(g); //atualiza o peso na tela
                atualizarLeds(g); //atualiza leds na tela
            }
        }

        /*
          * Atualiza os leds de cada balança.
          */
        private void atualizarLeds(int idBalança)
        {
            switch(idBalança)
            {
                case 1:
                if (Balança[idBalança].Conexão) pbMiniLedConexaoBalanca1.Image = Resources.ledverde;
                else                                pbMiniLedConexaoBalanca1.Image = Resources.ledvermelho;

                   // The counter works as a one-tick flag: any communication since the last tick
                   // shows the yellow LED, and zeroing it means the LED hides on the next tick
                   // unless new traffic increments it again.
                   if (Balança[idBalança].ContadorComunicando > 0)
                   {
                       pbMiniLedComunicacaoBalanca1.Visible       = true;
                       Balança[idBalança].ContadorComunicando     = 0;
                   }
                   else pbMiniLedComunicacaoBalanca1.Visible = false;
                break;

                case 2:
                if (Balança[idBalança].Conexão) pbMiniLedConexaoBalanca2.Image = Resources.ledverde;
                else                                pbMiniLedConexaoBalanca2.Image = Resources.ledvermelho;

                   if (Balança[idBalança].ContadorComunicando > 0)
                   {
                       pbMiniLedComunicacaoBalanca2.Visible       = true;
                       Balança[idBalança].ContadorComunicando     = 0;
                   }
                   else pbMiniLedComunicacaoBalanca2.Visible = false;
                break;
            }
        }
        
        /*
         * Atualiza o peso instatâneo na tela.
         */
        private void atualizarPeso(int idBalança)
        {
            switch (idBalança)
            {
                case 1:
                // Peso is used as the display string unchanged; the label's right alignment and
                // the separate "kg" label supply the layout.
                lblPesoBalanca1.Text = Balança[idBalança].Peso;
                break;

                case 2:
                lblPesoBalanca2.Text = Balança[idBalança].Peso;
                break;
            }
        }
    }
}
