/*
 * Checks how VerificarVersãoOnline behaves when a download fails and when it succeeds. Each test
 * first tries an address where nothing listens and expects a null string or a WebException. It
 * then serves text once at the same address and expects that text back or written to a file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace CalroVan.Tests
{
    public class VerificarVersãoOnlineTests
    {
        // Endereço numa porta livre de 127.0.0.1, onde nada responde.
        static String endereçoLivre()
        {
            // Port 0 lets the system pick a free port. Stopping right away leaves the address
            // unanswered until servir binds it.
            TcpListener porta = new TcpListener(IPAddress.Loopback, 0);
            porta.Start();
            int número = ((IPEndPoint)porta.LocalEndpoint).Port;
            porta.Stop();
            return "http://127.0.0.1:" + número + "/";
        }

        // Serve o texto uma vez no endereço, até o servidor ser descartado.
        static HttpListener servir(String endereço, String texto)
        {
            HttpListener servidor = new HttpListener();
            servidor.Prefixes.Add(endereço);
            servidor.Start();
            // GetContext blocks, so the reply runs on a pool task. It answers one request only, so
            // each using block allows a single download.
            Task.Run(() =>
            {
                HttpListenerContext contexto = servidor.GetContext();
                byte[] dados = Encoding.UTF8.GetBytes(texto);
                contexto.Response.OutputStream.Write(dados, 0, dados.Length);
                contexto.Response.Close();
            });
            return servidor;
        }

        [Fact]
        public void downloadStringDevolveOTextoOuNull()
        {
            String endereço = endereçoLivre();
            VerificarVersãoOnline versão = new VerificarVersãoOnline();
            Assert.Null(versão.DownloadString(endereço + "versao.txt"));

            using (servir(endereço, "1.0.1\n"))
                Assert.Equal("1.0.1\n", versão.DownloadString(endereço + "versao.txt"));
        }

        [Fact]
        public void downloadFileGravaOArquivoOuLança()
        {
            String endereço = endereçoLivre();
            // A Guid-named temporary path keeps test runs from sharing a file.
            String arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".exe");
            VerificarVersãoOnline versão = new VerificarVersãoOnline();
            Assert.ThrowsAny<WebException>(() => versão.DownloadFile(endereço + "CalroVanSetup.exe", arquivo));

            using (servir(endereço, "instalador"))
                versão.DownloadFile(endereço + "CalroVanSetup.exe", arquivo);
            Assert.Equal("instalador", File.ReadAllText(arquivo));
            // The file is written after the first failed attempt, so it is read and removed here.
            File.Delete(arquivo);
        }
    }
}
