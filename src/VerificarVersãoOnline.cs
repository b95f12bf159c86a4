/*
 * Downloads text or files over HTTP through WebClient, using the system proxy with the current
 * user's default credentials. DownloadString logs any failure and returns null. DownloadFile lets
 * exceptions reach the caller.
 */
using System;
using System.Net;
using MySql.Data.MySqlClient;

namespace CalroVan
{
    public class VerificarVersãoOnline
    {
        public VerificarVersãoOnline()
        {
        }
        
        public WebClient CreateWebCliente()
        {
 	        WebClient cliente = new WebClient(); 
            cliente.Proxy = WebRequest.GetSystemWebProxy();
            cliente.Proxy.Credentials = CredentialCache.DefaultCredentials;

            return cliente;
        }

        public string DownloadString(string address)
        { 
            try
            {
                using (WebClient cliente = CreateWebCliente())
                    return cliente.DownloadString(address);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Download Versão Online: " + ex.Message);
            }
            // Callers must handle a null result, which means the download failed.
            return null;
        }

        public void DownloadFile(string address, string fileName)
        {
            using (WebClient cliente = CreateWebCliente())
                cliente.DownloadFile(address, fileName);
        }
    }
}
