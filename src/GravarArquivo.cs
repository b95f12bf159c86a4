/*
 * Writes the scale's current weight to a text file in the folder and under the file name set in
 * the scale's configuration, replacing the file's contents on each call. Only scales with ID 1 or
 * 2 are written. Both branches build the same path, so the configured file name alone separates
 * one scale's file from another's. Any failure is reported to the console and to the debug error
 * text, not thrown.
 */
using System;
using System.IO;

namespace CalroVan
{
    public class GravarArquivo
    {
        public Balança Balança { get; set; }

        public GravarArquivo(Balança balança)
        {
            Balança = balança;
        }
        // Método que grava o arquivo com o último peso verificado.
        public void gravar()
        {
            try
            {
                // An empty folder setting turns file output off, and an empty weight means there
                // is nothing to write yet.
                if (Balança.Configuração.CaminhoArquivoPeso != "")
                {
                    if (Balança.Peso != "")
                    {
                        if (Balança.IDBalança == 1)
                        {
                            // Grava o arquivo da balança 1
                            using (StreamWriter arquivo1 = new StreamWriter
                                (Balança.Configuração.CaminhoArquivoPeso + @"\"
                                    + Balança.Configuração.NomeArquivoPeso, false))
                            {
                            // With quotes on, the weight is parsed as a decimal and padded to
                            // seven digits, so "1250" is written as "0001250" in double quotes.
                            // The overload text "------" cannot be parsed, so it ends in the catch
                            // block and the file keeps its old contents.
                            if(Balança.Configuração.Aspas)
                                arquivo1.Write("\"" + Convert.ToDecimal(Balança.Peso).ToString("0000000") + "\"");
                            else
                                arquivo1.Write(Balança.Peso.ToString());
                            arquivo1.Close();
                            }
                        }
                        else
                            if (Balança.IDBalança == 2)
                            {
                                // Grava o arquivo da balança 2
                                using (StreamWriter arquivo2 = new StreamWriter
                                (Balança.Configuração.CaminhoArquivoPeso + @"\"
                                    + Balança.Configuração.NomeArquivoPeso, false))
                                {
                                if (Balança.Configuração.Aspas)
                                    arquivo2.Write("\"" + Convert.ToDecimal(Balança.Peso).ToString("0000000") + "\"");
                                else
                                    arquivo2.Write(Balança.Peso.ToString());
                                arquivo2.Close();
                                }
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                // The scale ID is placed directly before the message with no separator, so ID 1
                // and the message "Falha" read as "ID 1Falha".
                Console.WriteLine("GravarArquivo.gravar ID " + Balança.IDBalança + ex.Message);
                frmDebug.Debug.Erros = "GravarArquivo.gravar ID " + Balança.IDBalança + ex.Message + "\n";
            }
        }
    }
}
