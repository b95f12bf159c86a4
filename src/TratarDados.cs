/*
 * Parses one raw reading from a scale, recognising the scale model by the reading's length and a
 * few fixed marker characters, and sets the scale's model, status and weight. When the parsed
 * weight differs from the last one recorded, the weight is written to file on its own thread. With
 * internet access, the weight is also sent through Dal when a database ID is stored in the
 * settings. When that ID is zero, reg.bjl is read to recover one instead. All of this runs inside
 * the constructor, which ends with the memory clean-up call.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CalroVan.Properties;

namespace CalroVan
{
    public class TratarDados
    {
        public Balança Balança { get; set; }
        public String DadosBalança{ get; set; }
        /// <summary>
        /// Three slots are created, and only index 1 is filled here, with the file-writing thread.
        /// </summary>
        public Thread[] Threads { get; set; }
        LimpaMemória lm = new LimpaMemória();

        public TratarDados(String dadosBalança, Balança balança)
        {
            DadosBalança = dadosBalança;
            Balança = balança;
            // Parsing must come before the comparison below so that Peso holds this reading. If
            // the reading matches no known format, Peso keeps its earlier value and nothing is
            // written or sent.
            verificarModeloBalança();
            Threads = new Thread[3];

            // ÚltimoPeso is updated before any output starts, so the same weight arriving again is
            // not written or sent a second time.
            if (Balança.ÚltimoPeso != Balança.Peso)
            {
                Balança.ÚltimoPeso = Balança.Peso;
                GravarArquivo gra = new GravarArquivo(Balança);
                // The file is written on a separate thread that the constructor does not wait for,
                // so the database step below runs alongside the write.
                Threads[1] = new Thread(gra.gravar);
                Threads[1].Start();

                if (Balança.AcessoInternet && Settings.Default.IDBanco > 0)
                {
                    Dal dal = new Dal();
                    dal.gravarPeso(Balança);
                }
                // Se o ID do Banco for zero, tenta pesquisar no arquivo
                else if (Balança.AcessoInternet && Settings.Default.IDBanco == 0)
                {
                    // The result of lerArquivo is ignored. A stored ID only takes effect from the
                    // next reading whose weight has changed.
                    lerArquivo();
                }
            }
            lm.LimpMem();
        }

        /// <summary>
        /// Reads reg.bjl line by line as server, database, uid and ID, and ignores any lines after
        /// the fourth. A positive ID is saved to the settings and true is returned. Otherwise a Dal
        /// is built from server and database and pesquisarAtivação is called, and false is
        /// returned. A missing file or a non-numeric fourth line goes to the catch block and also
        /// returns false.
        /// </summary>
        private Boolean lerArquivo()
        {
            try
            {
                using (StreamReader arq = new StreamReader(@"C:\Balanças Teldelio\CalroVan\reg.bjl"))
                {
                    string linha;
                    String server = "", database = "", uid = "";
                    int id = 0;
                    int i = 0;
                    while ((linha = arq.ReadLine()) != null)
                    {
                        if (i == 0)
                            server += linha;
                        if (i == 1)
                            database += linha;
                        if (i == 2)
                            uid += linha;
                        if (i == 3)
                            id = Convert.ToInt16(linha);
                        i++;
                    }
                    arq.Close();

                    if (id > 0)
                    {
                        // Save writes the user-scoped setting to disk and Reload reads it back.
                        // From then on, changed weights take the gravarPeso branch of the
                        // constructor.
                        Settings.Default.IDBanco = id;
                        Settings.Default.Save();
                        Settings.Default.Reload();
                        return true;
                    }


                    Dal dal = new Dal(server, database);
                    dal.pesquisarAtivação();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Leitura Arquivo reg.bjl: " + e.Message);
            }
            return false;
        }

        /// <summary>
        /// Each branch first checks the reading's length, then its terminators and separator
        /// positions. Only if all of these match does it set Modelo, StatusBalança and Peso. The
        /// overload case sets Peso to "------". A conversion error leaves Peso unchanged, although
        /// Modelo or the status may already have been set.
        /// </summary>
        private void verificarModeloBalança()
        {
            try
            {
            /**************************************************************************** 
             * Compara duas string capturas de limites máximos de elementos encontrado 
             * na string retornada pela balança                                         
            **************************************************************************** */
                if (DadosBalança.Length == 6)
                {
                    // A six-character reading that ends in LF and starts with 'S' is taken as an
                    // overload. No weight is parsed from it.
                    if (DadosBalança[5] == 0x0A) //LF
                    {
                        if (DadosBalança[0] == 'S')
                        {
                            Balança.Modelo = "WT27-R ASCII";
                            Balança.StatusBalança = "SOBRECARGA";
                            Balança.Peso = "------";
                        }
                    }
                }
                else if (DadosBalança.Length == 9)
                {
                    //M9998.112'CRLF '
                    if (DadosBalança[8] == 0x0D) //CRLF
                    {
                        // The first character holds the status and the sign, and characters 1 to 6
                        // hold the digits. For "E001250.\r" the text "+001250" converts to 1250.
                        // An 'I' prefix gives -1250. 'A' or '@' mark the reading unstable but add
                        // no sign. Any other prefix leaves the status from the previous reading.
                        if (DadosBalança[7] == '.')
                        {
                            Balança.Modelo = ("DIGITRON");
                            String NumBalanca = "";
                            if (DadosBalança[0] == 'E' || DadosBalança[0] == 'O' || DadosBalança[0] == 'D' || DadosBalança[0] == 'F')
                            {
                                Balança.StatusBalança = ("ESTÁVEL");
                                NumBalanca += "+";
                            }
                            else if (DadosBalança[0] == 'A' || DadosBalança[0] == '@')
                            {
                                Balança.StatusBalança = ("INSTÁVEL");
                            }

                            if (DadosBalança[0] == 'I')
                                NumBalanca += "-";
                            for (int i = 1; i < 7; i++)
                            {
                                NumBalanca += (DadosBalança[i]);
                            }
                            
                            // The 'U' overload test comes after the digits are collected, so a
                            // reading marked 'U' never reaches the conversion.
                            if(DadosBalança[0] == 'U')
                            {
                                Balança.StatusBalança = ("SOBRECARGA");
                                Balança.Peso = "------";
                            }
                            else
                                Balança.Peso = (Convert.ToDecimal(NumBalanca)).ToString();
                        }
                    }
                }
                else if (DadosBalança.Length == 10)
                {
                    // LLLDDDDD CR LF, de 10 bytes ePeso = de 0 a 99999
                    if (DadosBalança[8] == 0x0D) //CRLF
                    {
                        if (DadosBalança[9] == 0x0A)
                        {
                            // CR sits at index 8 and LF at index 9. Any first character other than
                            // 'E' is unstable, and 'O' later overrides this with overload.
                            // Characters 1 to 7 are the weight, so "E0012500\r\n" gives 12500.
                            Balança.Modelo = ("BJ850");
                            String NumBalanca = "";
                            if (DadosBalança[0] == 'E')
                                Balança.StatusBalança = ("ESTÁVEL");
                            else
                                Balança.StatusBalança = ("INSTÁVEL");
                            for (int i = 1; i < 8; i++)
                            {
                                NumBalanca += (DadosBalança[i]);
                            }

                            if (DadosBalança[0] == 'O')
                            {
                                Balança.StatusBalança = ("SOBRECARGA");
                                Balança.Peso = "------";
                            }
                            else
                                Balança.Peso = (Convert.ToDecimal(NumBalanca)).ToString();
                        }
                    }
                }
                
                else if (DadosBalança.Length == 12)
                {
                    if (DadosBalança[11] == 0x0A) // LF
                    {
                        if (DadosBalança[10] == 0x20) // SPACE
                        {
                            if (DadosBalança[9] == '_')
                            {
                                // The SATURNO format is recognised by '_' at index 9, a space at
                                // index 10 and LF at index 11. Index 7 carries the status as 'E'
                                // or 'L'. The first six characters are the weight, so "001250"
                                // gives 1250.
                                Balança.Modelo = ("SATURNO");
                                if (DadosBalança[7] == 'E')
                                    Balança.StatusBalança = ("ESTÁVEL");
                                else if (DadosBalança[7] == 'L')
                                    Balança.StatusBalança = ("INSTÁVEL");
                                String NumBalanca = "";
                                for (int i = 0; i < 6; i++)
                                {
                                    NumBalanca += (DadosBalança[i]);
                                }

                                // An 'E' in the second character marks an overload, and the
                                // non-numeric weight is never converted.
                                if (DadosBalança[1] == 'E')
                                {
                                    Balança.StatusBalança = ("SOBRECARGA");
                                    Balança.Peso = "------";
                                }
                                else
                                    Balança.Peso = Convert.ToDecimal(NumBalanca).ToString();
                            }
                        }
                        else if (DadosBalança[10] == 0x0D) // CR
                        {
                            if (DadosBalança[2] == ':')
                            {
                                // This 12-character format ends in CR instead of LF and has ':' at
                                // index 2. 'P' is stable and '*' is unstable. Characters 3 to 9
                                // are the weight. It has no overload check, so non-numeric digits
                                // end in the catch block.
                                Balança.Modelo = ("WT27-R ASCII");
                                if (DadosBalança[0] == 'P')
                                    Balança.StatusBalança = ("ESTÁVEL");
                                else if (DadosBalança[0] == '*')
                                    Balança.StatusBalança = ("INSTÁVEL");
                                String NumBalanca = "";
                                for (int i = 3; i < 10; i++)
                                {
                                    NumBalanca += (DadosBalança[i]);
                                }
                                Balança.Peso = (Convert.ToDecimal(NumBalanca)).ToString();
                            }
                        }
                    }
                }

                else if (DadosBalança.Length == 17)
                {
                    if (DadosBalança[16] == 0x0D) // CR
                    {
                        if (DadosBalança[1] == ')' || DadosBalança[1] == 'i')
                        {
                            // Every reading of this kind is marked stable. A '6' or '2' at index 2
                            // makes the weight negative. Characters 3 to 9 are the weight, with
                            // spaces turned into zeros, so "  12500" becomes "0012500", which is
                            // 12500, or -12500 with the sign.
                            Balança.Modelo = ("TOLEDO");
                            Balança.StatusBalança = ("ESTÁVEL");
                            String PesoLiquido = "";
                            if (DadosBalança[2] == '6' || DadosBalança[2] == '2')
                                PesoLiquido += ("-");
                            for (int i = 3; i < 10; i++)
                            {
                                PesoLiquido += (DadosBalança[i]);
                            }
                            PesoLiquido = PesoLiquido.Replace(' ', '0');
                            Balança.Peso = (Convert.ToDecimal(PesoLiquido)).ToString();
                        }
                    }
                }

                else if (DadosBalança.Length == 18)
                {
                    // <STX>H,XXXXX,XXXXXXXXKg<CR><LF>
                    if (DadosBalança[17] == 0x0A) //LF
                    {
                        if (DadosBalança[16] == 0x0D) //CR
                        {
                            if (DadosBalança[2] == ',' && DadosBalança[5] == ',')
                            {
                                // This format needs LF at index 17, CR at index 16 and commas at
                                // indexes 2 and 5. 'S' is stable, 'U' is unstable and 'O' is
                                // overload. Characters 6 to 13 are the weight.
                                Balança.Modelo = ("WT-21");
                                if (DadosBalança[0] == 'S')
                                    Balança.StatusBalança = ("ESTÁVEL");
                                else if (DadosBalança[0] == 'U')
                                    Balança.StatusBalança = ("INSTÁVEL");
                                String NumBalanca = "";
                                for (int i = 6; i < 14; i++)
                                {
                                    NumBalanca += (DadosBalança[i]);
                                }

                                if (DadosBalança[0] == 'O')
                                {
                                    Balança.StatusBalança = ("SOBRECARGA");
                                    Balança.Peso = "------";
                                }
                                else
                                    Balança.Peso = (Convert.ToDecimal(NumBalanca)).ToString();
                            }
                        }
                    }
                    else if (DadosBalança[16] == 0x0D) // CR
                    {
                        // This branch is reached only when index 17 is not LF but index 16 is CR.
                        // An 'r' at index 2 makes the weight negative. Only characters 4 to 9 are
                        // taken, so the weight has six positions, against seven in the
                        // 17-character format.
                        if (DadosBalança[1] == ')')
                        {
                            Balança.Modelo = ("TOLEDO");
                            Balança.StatusBalança = ("ESTÁVEL");
                            String PesoLiquido = "";
                            if (DadosBalança[2] == 'r')
                                PesoLiquido += ("-");
                            for (int i = 4; i < 10; i++)
                            {
                                PesoLiquido += (DadosBalança[i]);
                            }
                            PesoLiquido = PesoLiquido.Replace(' ', '0');
                            Balança.Peso = (Convert.ToDecimal(PesoLiquido)).ToString();
                        }
                    }
                }

                else if (DadosBalança.Length == 27)
                {
                    if (DadosBalança[26] == 0x0A) //LF
                    {
                        if (DadosBalança[25] == 0x0D) //CR
                        {
                            if (DadosBalança[1] == ',' && DadosBalança[9] == ',' && DadosBalança[17] == ',')
                            {
                                // The format needs commas at indexes 1, 9 and 17 and ends in CR
                                // LF. '0' is stable and '1' is unstable. Characters 18 to 24 are
                                // the weight, and an 'O' at index 23, which lies inside that
                                // weight field, marks an overload.
                                Balança.Modelo = ("WT27-R S");
                                if (DadosBalança[0] == '0')
                                    Balança.StatusBalança = ("ESTÁVEL");
                                else if (DadosBalança[0] == '1')
                                    Balança.StatusBalança = ("INSTÁVEL");
                                String Peso = "";
                                for (int i = 18; i < 25; i++)
                                {
                                    Peso += (DadosBalança[i]);
                                }
                                if (DadosBalança[23] == 'O')
                                {
                                    Balança.StatusBalança = ("SOBRECARGA");
                                    Balança.Peso = "------";
                                }
                                else
                                    Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                            }
                        }
                    }
                }
                else if (DadosBalança.Length == 28)
                {
                    // <FE>     00000 kg /t<CR><LF>
                    if (DadosBalança[0] == 0x20)
                        if (DadosBalança[1] == 0x20)
                            if (DadosBalança[2] == 0x20)
                                if (DadosBalança[3] == 0x20)
                                    if (DadosBalança[15] == 0x2F)
                                    {
                                        // The format needs four leading spaces and '/' at index
                                        // 15. Index 4 is both the first weight digit and the
                                        // status: '0' means stable, any other character unstable,
                                        // and '9' overload. Characters 4 to 10 are the weight, so
                                        // "0001250" gives 1250.
                                        Balança.Modelo = ("EPM-2400/2");
                                        if (DadosBalança[4] == 0x30)
                                            Balança.StatusBalança = ("ESTÁVEL");
                                        else
                                            Balança.StatusBalança = ("INSTÁVEL");
                                        String Peso = "";
                                        for (int i = 4; i < 11; i++)
                                        {
                                            Peso += DadosBalança[i];
                                        }
                                        if (DadosBalança[4] == 0x39)
                                        {
                                            Balança.StatusBalança = ("SOBRECARGA");
                                            Balança.Peso = "------";
                                        }
                                        else
                                            Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                                    }
                }
                else if (DadosBalança.Length == 29)
                {
                    // <FE>     000000 kg /t<CR><LF>
                    if (DadosBalança[0] == 0x20)
                        if (DadosBalança[1] == 0x20)
                            if (DadosBalança[2] == 0x20)
                                if (DadosBalança[3] == 0x20)
                                {
                                    // Unlike the 28- and 30-character formats, this one checks
                                    // only the four leading spaces, not the '/'. The weight is
                                    // again characters 4 to 10, with '9' at index 4 as overload.
                                    Balança.Modelo = ("EPM-6000");
                                    if (DadosBalança[4] == 0x30)
                                        Balança.StatusBalança = ("ESTÁVEL");
                                    else
                                        Balança.StatusBalança = ("INSTÁVEL");
                                    String Peso = "";
                                    for (int i = 4; i < 11; i++)
                                    {
                                        Peso += DadosBalança[i];
                                    }
                                    if (DadosBalança[4] == 0x39)
                                    {
                                        Balança.StatusBalança = ("SOBRECARGA");
                                        Balança.Peso = "------";
                                    }
                                    else
                                        Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                                }
                }
                else if (DadosBalança.Length == 30)
                {
                    /* <FE>     00000 kg/t <FF><FF><CR><LF>
                   | segundo padrão EPM-6000 | <FE>     000000 kg  /t  <FF><FF>     <FF><CR><LF> */ 
                    if (DadosBalança[0] == 0x20)
                        if (DadosBalança[1] == 0x20)
                            if (DadosBalança[2] == 0x20)
                                if (DadosBalança[3] == 0x20)
                                    if (DadosBalança[15] == 0x2F)
                                    {
                                        // A 30-character reading with '/' at index 15 is taken as
                                        // EPM-2400/4. Any other 30-character reading with four
                                        // leading spaces is taken as EPM-6000.
                                        Balança.Modelo = ("EPM-2400/4");
                                        if (DadosBalança[4] == 0x30)
                                            Balança.StatusBalança = ("ESTÁVEL");
                                        else
                                            Balança.StatusBalança = ("INSTÁVEL");
                                        String Peso = "";
                                        for (int i = 4; i < 11; i++)
                                        {
                                            Peso += DadosBalança[i];
                                        }
                                        if (DadosBalança[4] == 0x39)
                                        {
                                            Balança.StatusBalança = ("SOBRECARGA");
                                            Balança.Peso = "------";
                                        }
                                        else
                                            Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                                    }
                                    else
                                    {
                                        // In this variant stability comes from index 13 being '1',
                                        // not from index 4. Overload and the weight field are
                                        // still read from index 4 onward.
                                        Balança.Modelo = ("EPM-6000");
                                        if (DadosBalança[13] == 0x31)
                                            Balança.StatusBalança = ("ESTÁVEL");
                                        else
                                            Balança.StatusBalança = ("INSTÁVEL");
                                        String Peso = "";
                                        for (int i = 4; i < 11; i++)
                                        {
                                            Peso += DadosBalança[i];
                                        }
                                        if (DadosBalança[4] == 0x39)
                                        {
                                            Balança.StatusBalança = ("SOBRECARGA");
                                            Balança.Peso = "------";
                                        }
                                        else
                                            Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                                    }
                }
                else if (DadosBalança.Length == 36)
                {
                    if (DadosBalança[35] == 0x0A) //LF
                    {
                        if (DadosBalança[34] == 0x0D) //CR
                        {
                            if (DadosBalança[2] == ',')
                                if (DadosBalança[5] == ',')
                                    if (DadosBalança[15] == ',')
                                    {
                                        // The format needs commas at indexes 2, 5 and 15 and ends
                                        // in CR LF. 'E' is stable and 'I' is unstable.
                                        Balança.Modelo = ("WT27-R OPETH");
                                        if (DadosBalança[0] == 'E')
                                            Balança.StatusBalança = ("ESTÁVEL");
                                        else if (DadosBalança[0] == 'I')
                                            Balança.StatusBalança = ("INSTÁVEL");
                                        String Peso = "";
                                        // 'B' takes the weight from characters 8 to 14, and 'L'
                                        // takes it from characters 27 to 33. With any other
                                        // letter, Peso stays empty, the conversion fails, and the
                                        // catch block keeps the earlier weight.
                                        if (DadosBalança[1] == 'B')
                                        {
                                            for (int i = 8; i < 15; i++)
                                            {
                                                Peso += (DadosBalança[i]);
                                            }
                                        }
                                        else if (DadosBalança[1] == 'L')
                                        {
                                            for (int i = 27; i < 34; i++)
                                            {
                                                Peso += (DadosBalança[i]);
                                            }
                                        }
                                        // Index 32 lies inside the 'L' weight field. It is tested
                                        // whatever the letter at index 1 is.
                                        if (DadosBalança[32] == 'O')
                                        {
                                            Balança.StatusBalança = ("SOBRECARGA");
                                            Balança.Peso = "------";
                                        }
                                        else
                                            Balança.Peso = (Convert.ToDecimal(Peso)).ToString();
                                    }
                        }
                    }
                }
              }
              catch (Exception ex) 
              {
                  // Because Peso keeps its previous value after a failure, the constructor's
                  // comparison sees no change, and nothing is written or sent for a bad reading.
                  Console.WriteLine("\n" + ex.Message + "\n");
                  frmDebug.Debug.Erros = "TratarDados.verificarModeloBalança: " + ex.Message + "\n";
              }
              finally 
              {
              }
            }
    }
}
