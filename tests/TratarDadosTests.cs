/*
 * Feeds raw scale frames to TratarDados the way Balança.ler does, then checks the model, status
 * and weight it sets, the weight file it writes and the rows it adds to the peso table. The
 * database tests need a MySQL server reachable through Settings.Default.Conexao. The reg.bjl test
 * writes under a fixed folder on drive C.
 */
using System;
using System.IO;
using CalroVan.Properties;
using MySql.Data.MySqlClient;
using Xunit;

// As configurações e o frmDebug.Debug são compartilhados: um teste de cada vez.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalroVan.Tests
{
    public class TratarDadosTests
    {
        // Trata o quadro como a leitura da balança faz e espera a gravação do arquivo.
        static void tratar(String quadro, Balança balança)
        {
            TratarDados tratar = new TratarDados(quadro, balança);
            // Threads[1] is joined only when it is not null, so the assertions run after that
            // thread ends.
            if (tratar.Threads[1] != null) tratar.Threads[1].Join();
        }

        static Configuração arquivo(Boolean aspas)
        {
            // A fresh folder named by a Guid keeps each test's weight file apart from the others.
            String pasta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(pasta);
            return new Configuração { CaminhoArquivoPeso = pasta, NomeArquivoPeso = "peso.txt", Aspas = aspas };
        }

        /// <summary>
        /// Each row gives a raw frame and the model, status and weight expected from it.
        /// "E001250.\r" gives 1250 with the leading zeros dropped, and the overload rows give
        /// "------". The two rows that differ only in the digit after ')' give -1250 and 1250. The
        /// "IL" row reports its second number, 1300, where the "EB" row reports 1250.
        /// </summary>
        [Theory]
        [InlineData("S    \n", "WT27-R ASCII", "SOBRECARGA", "------")]
        [InlineData("E001250.\r", "DIGITRON", "ESTÁVEL", "1250")]
        [InlineData("U000000.\r", "DIGITRON", "SOBRECARGA", "------")]
        [InlineData("E0001250\r\n", "BJ850", "ESTÁVEL", "1250")]
        [InlineData("O0000000\r\n", "BJ850", "SOBRECARGA", "------")]
        [InlineData("001250 E _ \n", "SATURNO", "ESTÁVEL", "1250")]
        [InlineData("0E0000 E _ \n", "SATURNO", "SOBRECARGA", "------")]
        [InlineData("* :0001250\r\n", "WT27-R ASCII", "INSTÁVEL", "1250")]
        [InlineData("\u0002)6 001250000000\r", "TOLEDO", "ESTÁVEL", "-1250")]
        [InlineData("\u0002)0 001250000000\rX", "TOLEDO", "ESTÁVEL", "1250")]
        [InlineData("U ,00,00001250kg\r\n", "WT-21", "INSTÁVEL", "1250")]
        [InlineData("O ,00,00000000kg\r\n", "WT-21", "SOBRECARGA", "------")]
        [InlineData("0,0000000,0000000,0001250\r\n", "WT27-R S", "ESTÁVEL", "1250")]
        [InlineData("0,0000000,0000000,00000O0\r\n", "WT27-R S", "SOBRECARGA", "------")]
        [InlineData("    0001250 kg /t         \r\n", "EPM-2400/2", "ESTÁVEL", "1250")]
        [InlineData("    9999999 kg /t         \r\n", "EPM-2400/2", "SOBRECARGA", "------")]
        [InlineData("    0001250 kg  /t         \r\n", "EPM-6000", "ESTÁVEL", "1250")]
        [InlineData("    9999999 kg  /t         \r\n", "EPM-6000", "SOBRECARGA", "------")]
        [InlineData("    0001250 kg /t           \r\n", "EPM-2400/4", "ESTÁVEL", "1250")]
        [InlineData("    9999999 kg /t           \r\n", "EPM-2400/4", "SOBRECARGA", "------")]
        [InlineData("    0001250  1              \r\n", "EPM-6000", "ESTÁVEL", "1250")]
        [InlineData("    9999999  1              \r\n", "EPM-6000", "SOBRECARGA", "------")]
        [InlineData("EB,00,000001250,000000000000001300\r\n", "WT27-R OPETH", "ESTÁVEL", "1250")]
        [InlineData("IL,00,000001250,000000000000001300\r\n", "WT27-R OPETH", "INSTÁVEL", "1300")]
        [InlineData("EB,00,000001250,0000000000000000O0\r\n", "WT27-R OPETH", "SOBRECARGA", "------")]
        public void reconheceModeloStatusEPeso(String quadro, String modelo, String status, String peso)
        {
            // The empty configuration leaves AcessoInternet false, unlike the database tests,
            // which set it.
            Balança balança = new Balança(1, new Configuração());
            tratar(quadro, balança);
            Assert.Equal(new[] { modelo, status, peso }, new[] { balança.Modelo, balança.StatusBalança, balança.Peso });
        }

        [Fact]
        public void quadroDesconhecidoOuPesoInválidoMantémOsValores()
        {
            Balança balança = new Balança(1, new Configuração());
            tratar("E0001250\r\n", balança);
            // Erros is cleared after the valid frame so the later assertion sees only what the two
            // bad frames log.
            frmDebug.Debug.Erros = "";

            tratar("????\r\n", balança);
            // A letter among the digits makes the weight invalid and, like the unknown frame,
            // leaves all three values from the previous frame.
            tratar("E00A1250\r\n", balança);

            Assert.Equal(new[] { "BJ850", "ESTÁVEL", "1250" }, new[] { balança.Modelo, balança.StatusBalança, balança.Peso });
            Assert.StartsWith("TratarDados.verificarModeloBalança: ", frmDebug.Debug.Erros);
        }

        [Theory]
        [InlineData(false, "1250")]
        [InlineData(true, "\"0001250\"")]
        public void pesoAlteradoGravaOArquivo(Boolean aspas, String conteúdo)
        {
            Balança balança = new Balança(1, arquivo(aspas));
            tratar("E0001250\r\n", balança);
            String peso = Path.Combine(balança.Configuração.CaminhoArquivoPeso, "peso.txt");
            // Without quotes the file holds the trimmed weight, 1250; with quotes it holds the
            // seven digits as received, wrapped in double quotes.
            Assert.Equal(conteúdo, File.ReadAllText(peso));

            // O mesmo peso de novo não grava o arquivo.
            File.Delete(peso);
            tratar("E0001250\r\n", balança);
            Assert.False(File.Exists(peso));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void sobrecargaComAspasNãoPrendeOArquivo(int idBalança)
        {
            Balança balança = new Balança(idBalança, arquivo(true));
            tratar("O0000000\r\n", balança);
            // The overload frame comes first, so the test checks that the file can still be
            // written afterwards, for both balança IDs.
            tratar("E0001250\r\n", balança);
            Assert.Equal("\"0001250\"", File.ReadAllText(Path.Combine(balança.Configuração.CaminhoArquivoPeso, "peso.txt")));
        }

        [Fact]
        public void semCaminhoNãoGravaArquivo()
        {
            String nome = Guid.NewGuid() + ".txt";
            tratar("E0001250\r\n", new Balança(2, new Configuração { NomeArquivoPeso = nome }));
            // CaminhoArquivoPeso is empty, so the test checks that the bare name was not written
            // at the filesystem root.
            Assert.False(File.Exists("/" + nome));
        }

        static long pesosNoBanco(int idBalança, String peso)
        {
            using (MySqlConnection con = new MySqlConnection(Settings.Default.Conexao))
            {
                con.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT COUNT(*) FROM peso WHERE IDBanco = 7 AND IDBalanca = @IDBalanca AND Peso = @Peso", con);
                cmd.Parameters.AddWithValue("@IDBalanca", idBalança);
                cmd.Parameters.AddWithValue("@Peso", peso);
                // COUNT(*) comes back as a long, which the cast expects; IDBanco = 7 matches the
                // value the database test sets.
                return (long)cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void pesoAlteradoÉGravadoNoBanco()
        {
            // The ID is set only in memory and is put back to 0 in finally, never saved.
            Settings.Default.IDBanco = 7;
            try
            {
                long antes = pesosNoBanco(2, "1250");
                tratar("E0001250\r\n", new Balança(2, new Configuração { AcessoInternet = true }));
                // Counting before and after keeps the test independent of rows left by earlier
                // runs: exactly one new row must appear.
                Assert.Equal(antes + 1, pesosNoBanco(2, "1250"));
            }
            finally
            {
                Settings.Default.IDBanco = 0;
            }
        }

        [Theory]
        [InlineData("localhost\ncalrovan\ncalrovan\n7\n", 7)]
        [InlineData("localhost\ncalrovan\ncalrovan\n", 0)]
        public void semIDBancoLêOReg(String reg, int idBanco)
        {
            String arquivo = "C:/Balanças Teldelio/CalroVan/reg.bjl";
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            File.WriteAllText(arquivo, reg);
            // IDBanco starts at 0 so that reg.bjl is read; with a fourth line of 7 the expected ID
            // is 7, and with three lines it stays 0.
            Settings.Default.IDBanco = 0;
            frmDebug.Debug.Erros = "";
            try
            {
                tratar("E0001250\r\n", new Balança(1, new Configuração { AcessoInternet = true }));
                Assert.Equal(idBanco, Settings.Default.IDBanco);
                // Sem ID no arquivo, a ativação é pesquisada no servidor e banco que ele nomeia.
                Assert.Equal("", frmDebug.Debug.Erros);
            }
            finally
            {
                File.Delete(arquivo);
                Settings.Default.IDBanco = 0;
                // Save stores the reset ID, since the lookup may already have persisted a value.
                Settings.Default.Save();
            }
        }
    }
}
