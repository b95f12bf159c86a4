/*
 * Keeps a MySQL connection string and runs two commands with it: gravarPeso inserts one row per
 * call for a balança, and pesquisarAtivação looks up this installation's ID by Cnpj and stores it
 * in the settings. Each call opens and disposes of its own connection. Every failure is written to
 * the console and to frmDebug.Debug.Erros and then dropped, so callers never see an exception.
 */
using System;
using MySql.Data.MySqlClient;
using CalroVan.Properties;

namespace CalroVan
{
    /// <summary>
    /// Acesso ao banco de dados: grava os pesos e pesquisa a ativação desta instalação.
    /// </summary>
    public class Dal
    {
        public String Conexão { get; set; }

        public Dal()
        {
            Conexão = Settings.Default.Conexao;
        }

        // Servidor e banco lidos do reg.bjl; usuário e senha continuam os da configuração.
        public Dal(String server, String database)
        {
            // Parsing the configured string and replacing two keys leaves all its other keys as
            // they were.
            MySqlConnectionStringBuilder conexão = new MySqlConnectionStringBuilder(Settings.Default.Conexao);
            conexão.Server = server;
            conexão.Database = database;
            Conexão = conexão.ConnectionString;
        }

        /*
         * Grava o peso da balança no banco.
         */
        public void gravarPeso(Balança balança)
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(Conexão))
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand("INSERT INTO peso (IDBanco, IDBalanca, Peso, DataHora) VALUES (@IDBanco, @IDBalanca, @Peso, @DataHora)", con);
                    cmd.Parameters.AddWithValue("@IDBanco", Settings.Default.IDBanco);
                    cmd.Parameters.AddWithValue("@IDBalanca", balança.IDBalança);
                    cmd.Parameters.AddWithValue("@Peso", balança.Peso);
                    // The timestamp is the local clock at the moment of the insert.
                    cmd.Parameters.AddWithValue("@DataHora", DateTime.Now);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Dal.gravarPeso: " + ex.Message);
                frmDebug.Debug.Erros = "Dal.gravarPeso: " + ex.Message + "\n";
            }
        }

        /*
         * Pesquisa a ativação deste CNPJ e guarda o seu ID nas configurações.
         */
        public void pesquisarAtivação()
        {
            try
            {
                using (MySqlConnection con = new MySqlConnection(Conexão))
                {
                    con.Open();
                    MySqlCommand cmd = new MySqlCommand("SELECT ID FROM ativacao WHERE Cnpj = @Cnpj", con);
                    cmd.Parameters.AddWithValue("@Cnpj", Settings.Default.Cnpj);
                    // ExecuteScalar gives the first column of the first row, or null when no row
                    // has this Cnpj, in which case IDBanco is left unchanged.
                    object id = cmd.ExecuteScalar();
                    if (id != null)
                    {
                        Settings.Default.IDBanco = Convert.ToInt32(id);
                        // Save persists the ID for later runs, and Reload then refreshes the
                        // in-memory values from storage.
                        Settings.Default.Save();
                        Settings.Default.Reload();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Dal.pesquisarAtivação: " + ex.Message);
                frmDebug.Debug.Erros = "Dal.pesquisarAtivação: " + ex.Message + "\n";
            }
        }
    }
}
