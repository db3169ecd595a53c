/*
 * Uploads a file over SFTP to a fixed folder tree on an SSH server, creating the user's folder
 * first. It also checks that the server's copy matches a given MD5 by running Windows commands
 * over SSH. Each operation gets fresh connection details from connectionInfo and attaches
 * Client_HostKeyReceived, so the server is accepted only when its key fingerprint equals the
 * stored bytes. Upload and CheckArquivo both call CheckFolder, which opens its own SFTP
 * connection. Failures are caught, logged with a numeric prefix and reported as a false result.
 */
using Renci.SshNet;
using System;
using System.IO;

namespace TimeUpload
{
    public class SSHUploadW
    {
        /// <summary>
        /// The host depends on whether this folder exists on the local machine.
        /// </summary>
        private static readonly string host = System.IO.Directory.Exists(@"B:\Projetos_C#") ? "devserver.example" : "backup.example";
        private static readonly int port = 2222;
        private static readonly string user = "<user>";
        private static readonly string password = "<password>";
        public static string LastMessage { get; private set; }

        /// <summary>
        /// connectionInfo reads these on every call, so changes affect only connections opened
        /// afterwards; a null or empty proxyHost means no proxy.
        /// </summary>
        public static string proxyHost = null;
        public static string proxyPassword = null;
        public static int proxyPort = 8080;
        public static string proxyUsername = null;

        /// <summary>
        /// Compared byte by byte with the fingerprint the server presents; the lengths must match
        /// too.
        /// </summary>
        private static readonly byte[] expectedFingerPrint = { 0xAC, 0xA9, 0xE7, 0xAD, 0xCB, 0xB0, 0x8B, 0x07, 0x2F, 0x8F, 0x20, 0x57, 0xCD, 0x11, 0x50, 0x28 };

        static SSHUploadW()
        {
            LastMessage = "";
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits plus a space, so {0x0A, 0xFF} gives "0A FF
        /// " with a trailing space; an empty array gives "".
        /// </summary>
        public static string Keys(byte[] b)
        {
            string s = "";
            for (int i = 0; i < b.Length; i++)
                s = s + b[i].ToString("X2") + " ";
            return s;
        }


        //arquivo anexo e pasta
        public static bool Upload(string arquivoOrigem, string pastaUsuario, bool GUI)
        {
            // Returns true only when connect, upload and disconnect all finish; a failed
            // CheckFolder returns false before this method connects, and any exception is logged
            // and gives false.
            Log.Add("Função upload.");
            // The user folder becomes a subfolder of the fixed root, e.g. "cli1" gives
            // "/V:/TimeBKPUploads/cli1".
            pastaUsuario = "/V:/TimeBKPUploads/" + pastaUsuario;

            // CheckFolder opens and closes its own connection before the upload connection below
            // is opened.
            if (!CheckFolder(pastaUsuario))
                return false;
            bool ret = false;
            using (SftpClient client = new SftpClient(connectionInfo()))
            {
                // Subscribed before Connect so the fingerprint check runs during the handshake.
                client.HostKeyReceived += Client_HostKeyReceived;
                try
                {
                    client.Connect();
                    Log.Add("Iniciando upload.");
                    // Opened inside the try, so a missing or locked local file is logged and gives
                    // false.
                    using (var fileStream = new FileStream(arquivoOrigem, FileMode.Open, FileAccess.Read))
                    {
                        client.BufferSize = 4 * 1024;
                        // Path.GetFileName drops the local directory, so C:\bk\a.7z lands as
                        // "<root>/cli1/a.7z".
                        client.UploadFile(fileStream, pastaUsuario + "/" + Path.GetFileName(arquivoOrigem));
                    }
                    client.Disconnect();
                    Log.Add("Finalizando upload.");
                    ret = true;
                }
                catch (Exception ex)
                {
                    Log.Add("1ERRO: " + ex.Message);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true when the folder exists after the call, creating it if it was missing;
        /// connection or creation errors are logged with a leading 2 and give false.
        /// </summary>
        private static bool CheckFolder(string folder)
        {
            Log.Add("Checando se pasta existe.");
            bool ret = false;
            using (SftpClient client = new SftpClient(connectionInfo()))
            {
                client.HostKeyReceived += Client_HostKeyReceived;
                try
                {
                    client.KeepAliveInterval = new System.TimeSpan(0, 1, 0);
                    client.Connect();
                    if (!client.Exists(folder))
                        client.CreateDirectory(folder);
                    // Checked a second time so the result reflects the server state after
                    // CreateDirectory.
                    if (client.Exists(folder))
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    Log.Add("2" + ex.Message);
                }

            }
            return ret;
        }

        /// <summary>
        /// Function para verificar se o arquivo existe e se ele esta integro
        /// </summary>
        /// <param name="pastausuario">pasta do usuario no servidor</param>
        /// <param name="arquivo">nome do arquivo no caminho de origem</param>
        /// <param name="md5">md5 do arquivo no cliente/origem</param>
        /// <returns></returns>
        public static bool CheckArquivo(string pastausuario, string arquivo, string md5)
        {
            // Returns true only when the folder is available, dir finds the file and fciv reports
            // a hash equal to md5; every other path gives false.
            Log.Add("Checando se arquivo existe.");

            //caminho para pasta no servidor
            string pasta = "/v:/TimeBKPUploads/" + pastausuario;

            //caminho windows para checar md5 do arquivo
            string caminho = @"v:\TimeBKPUploads\" + pastausuario.Replace("/", @"\") + @"\" + arquivo;
            string path_FullName = "/v:/TimeBKPUploads/" + pastausuario + "/" + arquivo;
            bool ret = false;

            // The Windows path turns the user folder's slashes into backslashes, so user "a/b" and
            // file "x.7z" give v:\TimeBKPUploads\a\b\x.7z; invalid characters end the check before
            // connecting.
            if (caminho.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                Log.Add("Caminho de arquivo inválido: " + caminho);
                return false;
            }

            // This SSH connection runs the commands, while CheckFolder uses a separate SFTP
            // connection alongside it.
            using (SshClient client = new SshClient(connectionInfo()))
            {
                client.HostKeyReceived += Client_HostKeyReceived;
                try
                {
                    client.KeepAliveInterval = new System.TimeSpan(0, 1, 0);
                    client.Connect();
                    if (!CheckFolder(pasta))
                    {
                        Log.Add("3Não foi possível criar a pasta " + pastausuario + " no servidor");
                        client.Disconnect();
                        return false; // pasta indisponivel
                    }

                    // Both commands use Windows syntax and the v: path, so they run in the
                    // server's own shell and not through SFTP.
                    string cmdMd5 = "c:\\Windows\\fciv.exe \"" + caminho + "\"";


                    // dir is used only for its exit status: non-zero means the file is missing and
                    // ends the check with false.
                    SshCommand sc = client.CreateCommand("dir \"" + caminho + "\"");
                    string r = sc.Execute();
                    if (sc.ExitStatus != 0)
                    {
                        Log.Add("4Comando para verificar se existe arquivo(Arquivo inexistente)");
                        return false;
                    }


                    sc = client.CreateCommand(cmdMd5);
                    r = sc.Execute();
                    // A non-zero fciv exit status skips to the end and returns false through ret.
                    if (sc.ExitStatus == 0)
                    {
                        try
                        {
                            //final da string apos a feita a split  por quebra de linhas, pega o resultado [3] que é onde se tem o md5
                            //descombina toda a string por espaços obtendo a lista de md5 do arquivo, pega a primeira posição [0] e executa o trim que é o elemento da lista limpo.
                            string retMd5Arq = r.Split('\n')[3].Split(' ')[0].Trim();

                            // The comparison is exact and case-sensitive; output with fewer than
                            // four lines or a null md5 throws here and is caught below as false.
                            if (md5.Equals(retMd5Arq))
                            {
                                return true; // diretorio, pasta e arquivo existem e Md5 esta correto
                            }
                            else
                                return false;
                        }
                        catch
                        {
                            Log.Add(string.Format("5ERRO: Comando executado {0}, retorno {1}", sc, r));
                            return false; //pasta, arquivo e MD5 não encontrados
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Add("6ERRO: " + ex.Message);
                    return false;
                }
            }
            return ret;
        }

        /// <summary>
        /// A different length is rejected before any byte is compared, so only an exact match
        /// passes.
        /// </summary>
        static bool CheckHostKey(byte[] FingerPrint)
        {
                if (FingerPrint.Length != expectedFingerPrint.Length)
                    return false;
            
                for (int i = 0; i < FingerPrint.Length; i++)
                {
                    if (expectedFingerPrint[i] != FingerPrint[i])
                    {
                        return false;
                    }
                }

                return true;
        }

        private static void Client_HostKeyReceived(object sender, Renci.SshNet.Common.HostKeyEventArgs e)
        {
            // CanTrust false makes the SSH library refuse the server, so Connect throws and the
            // caller logs it and returns false.
            e.CanTrust = CheckHostKey(e.FingerPrint);
        }

        /// <summary>
        /// Builds new details on each call, always with password login; a non-empty proxyHost
        /// routes the connection through a SOCKS5 proxy using the proxy fields.
        /// </summary>
        private static ConnectionInfo connectionInfo()
        {
            if (string.IsNullOrEmpty(proxyHost))
            {
                return new ConnectionInfo(host, port, user, new AuthenticationMethod[]{
                    new PasswordAuthenticationMethod(user, password)});
            }
            else
            {
                return new ConnectionInfo(host, port, user, ProxyTypes.Socks5, proxyHost, proxyPort, proxyUsername, proxyPassword, new AuthenticationMethod[]{
                    new PasswordAuthenticationMethod(user, password)});
            }
        }


    }
}
