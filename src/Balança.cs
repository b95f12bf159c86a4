using System;
using System.IO.Ports;
using System.Threading;
using CalroVan.Properties;

namespace CalroVan
{
    /// <summary>
    /// Uma balança: a sua configuração, a porta serial e os últimos dados lidos dela.
    /// </summary>
    public class Balança
    {
        public int IDBalança { get; set; }
        public Configuração Configuração { get; set; }
        public String Peso { get; set; }
        public String ÚltimoPeso { get; set; }
        public String Modelo { get; set; }
        public String StatusBalança { get; set; }
        public Boolean AcessoInternet { get { return Configuração.AcessoInternet; } }
        public Boolean Conexão { get; set; }
        public int ContadorComunicando { get; set; }
        private SerialPort porta;
        private Thread leitura;

        public Balança(int idBalança, Configuração configuração)
        {
            IDBalança = idBalança;
            Configuração = configuração;
            // Peso e ÚltimoPeso começam vazios: TratarDados e GravarArquivo comparam com "".
            Peso = "";
            ÚltimoPeso = "";
            Modelo = "";
            StatusBalança = "";
        }

        /*
         * Abre a porta serial da balança (8N1) e inicia a leitura.
         */
        public void conectar()
        {
            try
            {
                porta = new SerialPort(Configuração.Porta, Configuração.Velocidade, Parity.None, 8, StopBits.One);
                porta.Open();
                Conexão = true;
                leitura = new Thread(ler);
                leitura.IsBackground = true;
                leitura.Start();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Balança.conectar ID " + IDBalança + ": " + ex.Message);
                frmDebug.Debug.Erros = "Balança.conectar ID " + IDBalança + ": " + ex.Message + "\n";
            }
        }

        /*
         * Lê o que chegou na porta a cada TimerSleep1 (balança 1) ou TimerSleep2 (balança 2) ms.
         */
        private void ler()
        {
            int intervalo = IDBalança == 1 ? Settings.Default.TimerSleep1 : Settings.Default.TimerSleep2;
            while (Conexão)
            {
                Thread.Sleep(intervalo);
                try
                {
                    String dados = porta.ReadExisting();
                    if (dados != "")
                    {
                        ContadorComunicando++;
                        new TratarDados(dados, this);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Balança.ler ID " + IDBalança + ": " + ex.Message);
                    frmDebug.Debug.Erros = "Balança.ler ID " + IDBalança + ": " + ex.Message + "\n";
                }
            }
        }

        /*
         * Para a leitura e fecha a porta serial.
         */
        public void desconectar()
        {
            Conexão = false;
            if (leitura != null) leitura.Join();
            if (porta != null) porta.Close();
        }
    }
}
