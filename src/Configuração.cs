using System;
using System.IO;
using System.Xml.Serialization;

namespace CalroVan
{
    /// <summary>
    /// Configuração de uma balança, lida do arquivo BalançaN.xml da pasta do programa.
    /// </summary>
    public class Configuração
    {
        public String Porta { get; set; } //nome da porta serial
        public int Velocidade { get; set; } //velocidade da porta em bauds
        public String CaminhoArquivoPeso { get; set; }
        public String NomeArquivoPeso { get; set; }
        public Boolean Aspas { get; set; }
        public Boolean AcessoInternet { get; set; }

        public Configuração()
        {
            Porta = "";
            CaminhoArquivoPeso = "";
            NomeArquivoPeso = "";
        }

        /*
         * Lê a configuração da balança. Sem arquivo, a balança fica com uma configuração vazia:
         * sem arquivo de peso e sem porta.
         */
        public static Configuração ler(int idBalança)
        {
            try
            {
                using (StreamReader arq = new StreamReader(@"C:\Balanças Teldelio\CalroVan\Balança" + idBalança + ".xml"))
                {
                    return (Configuração)new XmlSerializer(typeof(Configuração)).Deserialize(arq);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Configuração.ler ID " + idBalança + ": " + ex.Message);
                frmDebug.Debug.Erros = "Configuração.ler ID " + idBalança + ": " + ex.Message + "\n";
            }
            return new Configuração();
        }
    }
}
