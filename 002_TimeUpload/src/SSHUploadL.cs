/*
 * Uploads files over SFTP to a fixed folder tree on a remote server, and checks over SSH whether a
 * file already there has a given MD5 sum. Every public call opens its own connection from
 * connectionInfo(), which reads the host, port and account fixed by the static constructor plus
 * the public proxy fields. Client_HostKeyReceived accepts the server only if its fingerprint
 * matches Config.expectedFingerPrint. Failures are written through Log.Add and reported as a false
 * result rather than thrown. Config.Load must have run before this class is first touched, because
 * Home is built from Config.NomeVolume when the type initializes.
 */
using System;
using Renci.SshNet;
using System.IO;
using System.Configuration;
using TimeUpload;
using static TimeUpload.Config;

public class SSHUploadL
{
    /// <summary>
    /// Only the static constructor shown assigns it, setting it to an empty string.
    /// </summary>
    public static string LastMessage { get; private set; }

    /// <summary>
    /// The proxy fields are read each time connectionInfo() runs, so changes apply to the next
    /// Upload or CheckArquivo call; the port, user and password are used only when proxyHost is not
    /// null or empty.
    /// </summary>
    public static string proxyHost = null;
    public static string proxyPassword = null;
    public static int proxyPort = 8080;
    public static string proxyUsername = null;
    private static readonly string host;
    private static readonly string password;
    private static readonly int port;
    private static readonly string user;
    /// <summary>
    /// This is fixed once, when the type initializes; if NomeVolume is still null then, the
    /// concatenation yields "//Backup/TimeBKPUploads" and later changes to NomeVolume are not seen.
    /// </summary>
    public static string Home = "/" + Config.NomeVolume + "/Backup/TimeBKPUploads";

    /// <summary>
    /// Runs once, before the first use of any member; an exception here makes every later use of
    /// the class fail with TypeInitializationException.
    /// </summary>
    static SSHUploadL()
    {
        // The host is chosen by whether a particular local folder exists on this machine; the port
        // is the same for both hosts.
        bool localMachine = Directory.Exists("B:\\Projetos_C#");
        host = localMachine ? "192.168.25.31" : "sftp-host.example";
        port = 2222;
        // The NAS account is read from TimeUpload.exe.config beside the exe (App.config), so it can
        // be changed without a rebuild.
        var configuracao = ConfigurationManager.OpenExeConfiguration(typeof(SSHUploadL).Assembly.Location).AppSettings.Settings;
        // If the "usuario" or "senha" key is absent, the indexer returns null and .Value throws,
        // which fails the whole type initialization.
        user = configuracao["usuario"].Value;
        password = configuracao["senha"].Value;
        LastMessage = "";
    }

    /// <summary>
    /// Formats each byte as two upper-case hex digits followed by a space, so {10, 255} becomes "0A
    /// FF " with a trailing space; an empty array gives "".
    /// </summary>
    public static string Keys(byte[] b)
    {
        string retorno = "";
        for (int i = 0; i < b.Length; i++)
        {
            retorno += b[i].ToString("X2") + " ";
        }
        return retorno;
    }
    /// <summary>
    /// Returns true only when connect, open and upload all succeed; the remote path is
    /// Home/pastaUsuario/&lt;source file name&gt;, e.g. "cli" and C:\x\a.zip give Home +
    /// "/cli/a.zip". The destination folder must already exist, and the GUI flag is not read.
    /// </summary>
    public static bool Upload(string arquivoOrigem, string pastaUsuario, bool GUI)
    {
        Log.Add("Função upload.");
        pastaUsuario = Home + "/" + pastaUsuario;
        bool retorno = false;
        using (var client = new SftpClient(connectionInfo()))
        {
            client.HostKeyReceived += Client_HostKeyReceived;
            try
            {
                client.Connect();                    
                string pastaDestino = pastaUsuario + "/" + Path.GetFileName(arquivoOrigem);
                Log.Add("Iniciando upload " + pastaDestino + ".");                    
                using (var fileStream = new FileStream(arquivoOrigem, FileMode.Open, FileAccess.Read))
                {
                    // Sets the SFTP transfer buffer to 4 KiB for this upload.
                    client.BufferSize = 4 * 1024;
                    client.UploadFile(fileStream, pastaDestino);
                }
                client.Disconnect();
                Log.Add("Finalizando upload.");
                retorno = true;
            }
            catch (Exception ex)
            {
                // Any failure, including a rejected host key or a missing local file, ends up here
                // and leaves retorno false; the using block still disposes the client.
                Log.Add("1ERRO: " + ex.Message);
            }
        }
        return retorno;
    }

    /// <summary>
    /// Opens a separate SFTP connection and creates the folder if it is absent; SFTP creates one
    /// level per call, so the parent has to exist already. Returns true only if the folder exists
    /// after that.
    /// </summary>
    private static bool CheckFolder(string folder)
    {
        Log.Add("Checando se pasta existe:" + folder);
        bool retorno = false;
        using (var client = new SftpClient(connectionInfo()))
        {
            Log.Add("SftpCliente cliado");
            client.HostKeyReceived += Client_HostKeyReceived;
            try
            {
                client.KeepAliveInterval = TimeSpan.FromMinutes(1);
                Log.Add("SftpCliente conectando");
                client.Connect();
                Log.Add("SftpCliente conectado");
                if (!client.Exists(folder))
                {
                    Log.Add("Diretório " + folder + " não existe");
                    client.CreateDirectory(folder);
                    Log.Add("Diretório " + folder + " criado");
                }
                // Checked again after CreateDirectory, so true means the folder is really there,
                // not just that the create call returned.
                if (client.Exists(folder))
                {
                    Log.Add("Diretório " + folder + " existe");
                    retorno = true;
                }
            }
            catch (Exception ex)
            {

                Log.Add("2" + ex.Message + " Comando:" + folder);

            }
        }
        Log.Add($"retornando {retorno}");
        return retorno;
    }
    /// <summary>
    /// Returns true only when the remote file exists and md5sum's hash equals md5 exactly; every
    /// failure path returns false. The folder and file paths are built under Home the same way
    /// Upload builds its destination.
    /// </summary>
    public static bool CheckArquivo(string pastausuario, string arquivo, string md5)
    {
        Log.Add("Checando se arquivo existe.");
        string folder = Home + "/" + pastausuario;
        string caminhoArquivo = Home + "/" + pastausuario + "/" + arquivo;
        bool retorno = false;
        SshCommand command = null;
        using (SshClient client = new SshClient(connectionInfo()))
        {
            client.HostKeyReceived += Client_HostKeyReceived;
            try
            {
                client.KeepAliveInterval = TimeSpan.FromMinutes(1);
                client.Connect();
                
                //Checa se pasta está criada.
                if (!CheckFolder(folder))
                {
                    Log.Add("pasta não existe " + folder);
                    string retorno2 = "";
                    if (ExecutaComando(client, out retorno2, "cd /") != 0)
                    {
                        Log.Add("Comando executado:net use V: /d Retorno:" + retorno2);
                    }
                    if (ExecutaComando(client, out retorno2, "cd /") != 0)
                    {
                        return false;
                    }
                    // If /volume4 cannot be entered, it tries to create the whole Home path with
                    // mkdir -p.
                    if (ExecutaComando(client, out retorno2, "cd /volume4") != 0)
                    {
                        if (ExecutaComando(client, out retorno2, "mkdir -p " + Aspas(Home)) != 0)
                        {
                            Log.Add("Não foi possivel criar diretório " + Home + " Retorno:" + retorno2);
                            return false;
                        }
                    }
                    // When this cd fails, the method returns false whether or not the mkdir that
                    // follows succeeds; when it succeeds, execution falls through to the file
                    // check.
                    if (ExecutaComando(client, out retorno2, "cd /volume4/Backup") != 0)
                    {
                        if (ExecutaComando(client, out retorno2, "mkdir -p " + Aspas(folder)) != 0)
                        {
                            Log.Add("Não foi possivel criar diretório " + folder + " Retorno:" + retorno2);
                        }
                        return false;
                    }
                }
                //Agora que tem a certeza que o diretório TimeBKPUploads existe, .
                string comd = "md5sum " + Aspas(caminhoArquivo);
                Log.Add("vai executar comando " + comd);
                // find exits non-zero when the path does not exist, which is used here as the
                // existence test.
                command = client.CreateCommand("find " + Aspas(caminhoArquivo));
                command.Execute();                    
                if (command.ExitStatus != 0)
                {
                    Log.Add("4Comando para verificar se existe arquivo(Arquivo inexistente)");
                    return false;
                }
                //Agora que tem a certeza que o arquivo TimeBKPUploads existe.
                Log.Add("vai executar comando 2 " + command.CommandText);
                command = client.CreateCommand(comd);
                string result = command.Execute();
                // A non-zero md5sum exit leaves retorno false without logging an error.
                if (command.ExitStatus == 0)
                {
                    Log.Add("coamando executado ==0");
                    try
                    {
                        // md5sum prints "<hash>  <path>", and the path starts with '/', so "abc123
                        // /volume4/x.zip" splits to "abc123  " and trims to "abc123".
                        string md5Origem = result.Split('/')[0].Trim();
                        // String.Equals is ordinal and case-sensitive, so md5 must be in the same
                        // lower-case hex that md5sum prints.
                        retorno = md5.Equals(md5Origem);
                        Log.Add($"MD5 dos arquivos iguais {retorno}");
                    }
                    catch
                    {
                        Log.Add($"5ERRO: Comando executado {command}, retorno {result}");
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Add("6ERRO: " + ex.Message + " Comando:" + command?.CommandText);
                return false;
            }
        }
        return retorno;
    }

    /// <summary>
    /// Wraps a value in single quotes for the remote shell and turns each embedded quote into '\''
    /// , so O'Neil becomes 'O'\''Neil' and null becomes ''.
    /// </summary>
    private static string Aspas(string valor)
    {
        return "'" + (valor ?? "").Replace("'", "'\\''") + "'";
    }

    /// <summary>
    /// Runs one remote command, returns its output through retorno and its exit status as the
    /// result, where 0 means success.
    /// </summary>
    private static int ExecutaComando(SshClient client, out string retorno, string comando)
    {
        var command1 = client.CreateCommand(comando);
        retorno = command1.Execute();
        return command1.ExitStatus;
    }

    /// <summary>
    /// Byte-by-byte comparison with the configured fingerprint; a length mismatch or any differing
    /// byte returns false.
    /// </summary>
    private static bool CheckHostKey(byte[] FingerPrint)
    {
        if (FingerPrint.Length != Config.expectedFingerPrint.Length)
        {
            return false;
        }
        for (var i = 0; i < FingerPrint.Length; i++)
        {
            if (Config.expectedFingerPrint[i] != FingerPrint[i])
            {
                return false;
            }
        }
        return true;
    }
    private static void Client_HostKeyReceived(object sender, Renci.SshNet.Common.HostKeyEventArgs e)
    {
        // With CanTrust false, SSH.NET aborts the connection and Connect throws, which the
        // callers' catch blocks log.
        e.CanTrust = CheckHostKey(e.FingerPrint);
    }
    /// <summary>
    /// Uses the HTTP proxy when proxyHost is set; if building that ConnectionInfo throws, the error
    /// is logged and a direct connection is returned instead. Both use password authentication with
    /// the configured account.
    /// </summary>
    private static ConnectionInfo connectionInfo()
    {
        try
        {
            if (!string.IsNullOrEmpty(proxyHost))
                return new ConnectionInfo(host, port, user, ProxyTypes.Http, proxyHost, proxyPort, proxyUsername, proxyPassword, new PasswordAuthenticationMethod(user, password));
        }
        catch (Exception ex)
        {
            Log.Add("6ERRO4578: " + ex.Message);
        }
        return new ConnectionInfo(host, port, user, new PasswordAuthenticationMethod(user, password));
    }
}
