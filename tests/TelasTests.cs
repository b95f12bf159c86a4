/*
 * Drives the screens without waiting for their timers: each test calls the private timer_100_Tick
 * handler through reflection, then reads controls looked up by name. The tests check that a weight
 * set on a Balança reaches the main and compact screens, and that double-clicking the compact
 * weight returns to the main screen. They also check that the debug screen lists the newest error
 * first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroVan.Properties;
using Xunit;

namespace CalroVan.Tests
{
    public class TelasTests
    {
        // Um tick do timer_100 da tela.
        static void tick(Form tela)
        {
            tela.GetType().GetMethod("timer_100_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty });
        }

        static T controle<T>(Form tela, String nome) where T : Control
        {
            // Find also searches nested controls, which the leds inside the black panels need; an
            // unknown name throws on index 0.
            return (T)tela.Controls.Find(nome, true)[0];
        }

        [Fact]
        public void principalECompactoMostramOPeso()
        {
            frmPrincipal principal = new frmPrincipal();
            principal.Show();
            try
            {
                principal.Balança[1].Peso = "1250";
                principal.Balança[1].Conexão = true;
                tick(principal);
                Assert.Equal("1250", principal.lblPesoBalanca1.Text);
                Bitmap led = (Bitmap)controle<PictureBox>(principal, "pbLedConexaoBalanca1").Image;
                // Pixels are compared because each read of a Resources image yields a separate
                // Bitmap.
                Assert.Equal(Resources.ledverde.GetPixel(5, 5), led.GetPixel(5, 5));

                controle<Button>(principal, "btnCompacto").PerformClick();
                // Single fails if a compact screen from another test is still open.
                frmCompacto compacto = Application.OpenForms.OfType<frmCompacto>().Single();
                tick(compacto);
                Assert.Equal("1250", compacto.lblPesoBalanca1.Text);
                Assert.False(principal.Visible);

                // O duplo clique no peso fecha o modo compacto.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(compacto.lblPesoBalanca1, new object[] { EventArgs.Empty });
                Assert.True(principal.Visible);
                Assert.True(compacto.IsDisposed);
            }
            finally
            {
                // Closing runs FormClosing, which disconnects both balanças.
                principal.Close();
            }
        }

        [Fact]
        public void debugMostraOsErrosMaisNovosEmCima()
        {
            frmDebug debug = frmDebug.Debug;
            debug.Erros = "primeiro erro\n";
            tick(debug);
            debug.Erros = "segundo erro\n";
            tick(debug);
            String texto = controle<TextBox>(debug, "txtErros").Text;
            Assert.StartsWith("segundo erro", texto);
            Assert.True(texto.IndexOf("primeiro erro") > 0);

            debug.Show();
            controle<Button>(debug, "btnFechar").PerformClick();
            Assert.False(debug.Visible);
        }
    }
}
