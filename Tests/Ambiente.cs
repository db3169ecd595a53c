using System;
using System.IO;
using System.Reflection;
using System.Threading;
using TimeUpload;
using Util;
using Xunit;

// Config and SSHUploadL are static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the tests share: ini.ini beside the program (Utilitario.caminhoEXE), the day's log and
    /// the NAS stand-in (stubs/sftp-server.sh), whose B| line Tests/testar.sh puts in NAS_B.
    /// </summary>
    static class Ambiente
    {
        // SSHUploadL.Home is fixed at the class's first use, so every test writes the same V|.
        public const string Volume = "tmp/timeupload-nas";
        public static readonly string ArquivoIni = Utilitario.caminhoEXE() + "ini.ini";

        public static string Nas(string cliente)
        {
            return "/" + Volume + "/Backup/TimeBKPUploads/" + cliente;
        }

        public static void EscreveIni(string hora, string cliente, string diretorio, string deletar, string imediata)
        {
            File.WriteAllLines(ArquivoIni, new[] { "H|" + hora, "C|" + cliente, "D|" + diretorio, "E|" + deletar, "U|" + imediata, "X|zip", "V|" + Volume, Environment.GetEnvironmentVariable("NAS_B") });
        }

        public static string NovoDiretorio()
        {
            string diretorio = Path.Combine(Path.GetTempPath(), "timeupload-teste-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(diretorio);
            return diretorio;
        }

        public static string NovoCliente()
        {
            return "cli" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static byte[] Dados(int tamanho)
        {
            byte[] dados = new byte[tamanho];
            new Random().NextBytes(dados);
            return dados;
        }

        public static string Log()
        {
            string caminho = Utilitario.caminhoEXE() + "Logs/log" + DateTime.Now.ToString("yyyMMdd") + ".log";
            try
            {
                return File.Exists(caminho) ? File.ReadAllText(caminho) : "";
            }
            catch (IOException)
            {
                return "";
            }
        }

        /// <summary>What the log gained since it was inicio characters long.</summary>
        public static string LogDesde(int inicio)
        {
            string log = Log();
            return log.Length > inicio ? log.Substring(inicio) : "";
        }

        public static bool Espera(Func<bool> condicao, int segundos)
        {
            DateTime fim = DateTime.Now.AddSeconds(segundos);
            while (DateTime.Now < fim)
            {
                if (condicao())
                    return true;
                Thread.Sleep(500);
            }
            return condicao();
        }

        /// <summary>Calls OnPause, OnContinue or OnStop as mono-service does, by reflection.</summary>
        public static void Chama(sTimeUpload servico, string metodo)
        {
            typeof(sTimeUpload).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(servico, null);
        }

        public static System.Timers.Timer Timer(sTimeUpload servico)
        {
            return (System.Timers.Timer)typeof(sTimeUpload).GetField("time", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(servico);
        }
    }
}
