/*
 * Runs as a Windows service that copies a backup file from a configured local folder to the remote
 * server and confirms the copy by MD5. inicia, called from the constructor, OnStart and
 * OnContinue, loads Config and picks one trigger. Without CopiaImediata, a 25-second timer starts
 * IniciaCopia when the clock matches Config.Hora or a retry is pending. With it, the file watcher
 * starts IniciaCopia once a file of the configured extension appears and its companion .txt is
 * gone. IniciaCopia checks the server copy, uploads up to eight times until the check passes, and
 * may then delete the local file.
 */
using System;
using System.IO;
using System.ServiceProcess;
using System.Timers;
using System.Threading;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace TimeUpload
{
  public class sTimeUpload : ServiceBase
    {
        /// <summary>
        /// Created anew by each inicia run in timer mode; pause and stop only disable it.
        /// </summary>
        private System.Timers.Timer time;
        /// <summary>
        /// Set when the last server check or upload failed; time_Elapsed then copies on the next
        /// tick whatever the time.
        /// </summary>
        private bool repitir;
        /// <summary>
        /// Counts upload attempts within one IniciaCopia call; reset to zero at its start and
        /// capped at 8 by the retry loop.
        /// </summary>
        private int coutRepetir;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent; inicia sets its path and filter and enables it only in
        /// CopiaImediata mode.
        /// </summary>
        private System.IO.FileSystemWatcher fswMonitor;

        #region P/Service
        /// <summary>
        /// Sequential layout lets the struct be passed by reference to the Win32 SetServiceStatus
        /// call, whose SERVICE_STATUS fields it mirrors in order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ServiceStatus
        {
            public int dwServiceType;
            public ServiceState dwCurrentState;
            public int dwControlsAccepted;
            public int dwWin32ExitCode;
            public int dwServiceSpecificExitCode;
            public int dwCheckPoint;
            public int dwWaitHint;
        };

        /// <summary>
        /// Values are the Win32 service state constants written into dwCurrentState.
        /// </summary>
        public enum ServiceState
        {
            SERVICE_STOPPED = 0x00000001,
            SERVICE_START_PENDING = 0x00000002,
            SERVICE_STOP_PENDING = 0x00000003,
            SERVICE_RUNNING = 0x00000004,
            SERVICE_CONTINUE_PENDING = 0x00000005,
            SERVICE_PAUSE_PENDING = 0x00000006,
            SERVICE_PAUSED = 0x00000007,
        }
        /// <summary>
        /// Reports state straight to the service controller through the handle that ServiceBase
        /// holds.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetServiceStatus(System.IntPtr handle, ref ServiceStatus serviceStatus);
        #endregion


        /// <summary>
        /// Because inicia runs here, configuration is loaded and a trigger armed before OnStart
        /// runs inicia a second time.
        /// </summary>
        public sTimeUpload()
        {
            InitializeComponent();            
            inicia();
        }

        protected override void OnStart(string[] args)
        {
            // Start-pending with a 100000 ms wait hint gives inicia up to that long before the
            // controller expects the running state.
            ServiceStatus serviceStatus = new ServiceStatus();
            serviceStatus.dwCurrentState = ServiceState.SERVICE_START_PENDING;
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);

            inicia();

            serviceStatus.dwCurrentState = ServiceState.SERVICE_RUNNING;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);
            Log.Add("Iniciando...");

        }

        /// <summary>
        /// OnStart ignores its arguments, so null is enough.
        /// </summary>
        public void IniciaTeste()
        {
            OnStart(null);
        }

        /// <summary>
        /// Any exception, including one from Config.Load or the watcher setup, is logged and ends
        /// setup at that point.
        /// </summary>
        private void inicia()
        {
            try
            {
                Config.Load();
                // Missing settings open the configuration dialog; after it closes, setup goes on
                // with whatever Config then holds, without the directory check.
                if (string.IsNullOrEmpty(Config.Cliente) || string.IsNullOrEmpty(Config.Diretorio) || string.IsNullOrEmpty(Config.Hora))
                {
                    frmConfig f = new frmConfig();
                    f.ShowDialog();
                }
                else if (!Directory.Exists(Config.Diretorio))
                {
                    // Returns before this run sets up either trigger.
                    Log.Add("ERRO: Diretório inexistente. Serviço não inicializado");
                    return;
                }

                if (!Config.CopiaImediata)
                {
                    // inicia runs again from OnStart and OnContinue: the earlier timer is stopped
                    // so that pause stops every copy.
                    if (time != null)
                        time.Enabled = false;
                    // The timer fires every 25000 ms, so two or three ticks fall inside the target
                    // minute of Config.Hora.
                    time = new System.Timers.Timer();
                    time.Enabled = true;
                    time.Interval = 25000;
                time.Elapsed += new ElapsedEventHandler(time_Elapsed);
                    time.Start();
                }
                else
                {
                    // Immediate mode watches Config.Diretorio; Extencao "7z" gives the filter
                    // "*.7z", replacing the filter set in InitializeComponent.
                    this.fswMonitor.Path = Config.Diretorio;
                    this.fswMonitor.Filter = "*." + Config.Extencao;
                    this.fswMonitor.EnableRaisingEvents = true;
                }

            }
            catch (Exception ex)
            {
                Log.Add("ERRO: " + ex.Message);
            }
        }

        /// <summary>
        /// Both triggers are turned off before the stop-pending and stopped states are reported; a
        /// copy already running on a timer or watcher thread is not waited for.
        /// </summary>
        protected override void OnStop()
        {
            Log.Add("Stop...");
            if (time != null)
            {
                time.Enabled = false;
            }
            this.fswMonitor.EnableRaisingEvents = false;
            ServiceStatus serviceStatus = new ServiceStatus();
            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOP_PENDING;
            serviceStatus.dwWaitHint = 100000;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);

            serviceStatus.dwCurrentState = ServiceState.SERVICE_STOPPED;
            SetServiceStatus(this.ServiceHandle, ref serviceStatus);
        }

        /// <summary>
        /// inicia reloads Config as well, so settings changed while paused take effect.
        /// </summary>
        protected override void OnContinue()
        {
            Log.Add("Continuando...");
            inicia();
            base.OnContinue();
        }

        protected override void OnPause()
        {
            Log.Add("Pausando...");
            if (time != null)
            {
                time.Enabled = false;
            }
            // inicia turns the watcher on again when the service continues.
            this.fswMonitor.EnableRaisingEvents = false;
            base.OnPause();
        }

        /// <summary>
        /// The timer is off while the copy runs so ticks cannot overlap; re-enabling it restarts
        /// the 25 s interval.
        /// </summary>
        private void time_Elapsed(object sender, EventArgs e)
        {
            // Config.Hora must be in the 24-hour "HH:mm" form, e.g. "02:00", to match the clock.
            if (Config.Hora.Equals(DateTime.Now.ToString("HH:mm")) || repitir)
            {
                time.Enabled = false;
                Log.Add("Iniciando copia...");
                // null makes IniciaCopia take the newest file in Config.Diretorio.
                this.IniciaCopia(null);
                time.Enabled = true;
            }
        }

        /// <summary>
        /// arq holds the full local path at [0] and the file name at [1]; returns without copying
        /// when Config.Cliente or Config.Diretorio is empty.
        /// </summary>
        private void IniciaCopia(string[] arq)
        {
            coutRepetir = 0;
            if (string.IsNullOrEmpty(Config.Cliente))
                return;
            if (string.IsNullOrEmpty(Config.Diretorio))
                return;

            try
            {
                try
                {
                    // A null or shorter array is replaced by Arquivo's result; an empty folder
                    // yields an empty array, which is logged and ends the call.
                    if (arq == null || arq.Length < 2)
                    {
                        arq = Arquivo(Config.Diretorio);
                        if (arq.Length < 2)
                        {
                            Log.Add("Arquivo e nome de arquivo não encontrado.");
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The error is logged and execution goes on with arq unchanged; a null arq
                    // then throws at arq[0] and reaches the outer handler.
                    Log.Add("Erro011:" + ex.Message + " ");
                }

                if (!File.Exists(arq[0]))
                {
                    Log.Add("Arquivo não encontrado " + arq[0]);
                }
                else
                {
                    Log.Add("Verificando se existe arquivo no servido Time");
                    if (coutRepetir > 8)
                    {
                        coutRepetir = 0;
                        Log.Add("Foram 8 tentativar de cópias sem sucesso");
                    }
                    else
                    {                        
                        try
                        {                            
                            // A false result from this first check sets repitir and enters the
                            // upload loop; true skips the upload. If the check throws, repitir
                            // keeps its earlier value.
                            repitir = !SSHUploadL.CheckArquivo(Config.Cliente, arq[1], RetMD5(arq[0]));                                                        
                            Log.Add(string.Format("repetir {0} coutRepetir {1}", repitir, coutRepetir));
                        }
                        catch (Exception ex)
                        {
                            Log.Add("Erro012:" + ex.Message + " ");

                        }
                        // Each pass clears repitir and sets it again only on failure; success
                        // breaks out, and after the eighth failed pass repitir stays true so the
                        // next timer tick retries.
                        while (repitir && coutRepetir < 8)
                        {
                            coutRepetir++;
                            repitir = false;

                            Log.Add(string.Format("Tentativas: {0} Enviando arquivo ao servidor Time", coutRepetir));
                            try
                            {
                                if (SSHUploadL.Upload(arq[0], Config.Cliente, false))
                                {
                                    Log.Add("05Arquivo " + arq[0] + " enviado. MD5 sendo verificado");
                                    Log.Add("06Arquivo " + arq[1] + " enviado. MD5 sendo verificado");

                                    try
                                    {                                         
                                        // The same check confirms the upload; RetMD5 reads the
                                        // local file again for each check.
                                        repitir = !SSHUploadL.CheckArquivo(Config.Cliente, arq[1], RetMD5(arq[0]));
                                        if (!repitir)
                                        {
                                            try
                                            {
                                                Log.Add("MD5 do " + arq[0] + " verificado com sucesso. Cópia OK e enviado com sucesso.");
                                                // The local file is deleted only after this check
                                                // passed; a delete failure is logged and still ends
                                                // the loop.
                                                if (Config.DeletarArquivo)//deletar o arquivo no caminho origem                                        
                                                    File.Delete(arq[0]);
                                                break;
                                            }
                                            catch
                                            {
                                                Log.Add("04Está marcado para deletear o arquivo, mas por algum motivo ouve erro ao deletar.");
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            Log.Add("03Arquivo não encontrado ou MD5 diferente entre arquivo original e a cópia no servidor Time");
                                            // Retries at once, with no pause, unlike a failed
                                            // upload.
                                            continue;
                                        }
                                    }
                                    catch (Exception ex)

                                    {
                                        Log.Add("Erro0127:" + ex.Message + " ");
                                        continue;
                                    }
                                }
                                else
                                {
                                    Log.Add("02Erro ao enviar arquivo " + arq[0]);
                                    repitir = true;
                                    // Waits 120000 ms (2 minutes) before the next pass, blocking
                                    // the timer or watcher thread meanwhile.
                                    Thread.Sleep(120000);
                                }
                            }
                            catch (Exception ex)
                            {
                                // An exception here leaves repitir false, so the loop ends without
                                // further attempts.
                                Log.Add("Erro01125:" + ex.Message + " ");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                Log.Add("01ERRO: " + ex.Message);
            }
        }

        //metodo retona dois elementos, o caminho e o nome do arquivo do caminho especificado
        private string[] Arquivo(string path)
        {
            // Takes the file with the latest CreationTime, whatever its extension; on a tie the
            // file found first is kept.
            FileInfo maisRecente = null;

            FileInfo[] files = new DirectoryInfo(path).GetFiles();

            if (files.Length == 0)
                return new string[] { };

            foreach (FileInfo f in files)
            {
                if (maisRecente == null)
                    maisRecente = f;
                else if (f.CreationTime > maisRecente.CreationTime)
                    maisRecente = f;
            }
            return new string[] { maisRecente.FullName,maisRecente.Name };
        }

        /// <summary>
        /// Returns the hash as 32 lowercase hex characters, or "" after logging when the file
        /// cannot be opened or read.
        /// </summary>
        string RetMD5(string arquivo)
        {
            try
            {
                MD5 md5 = System.Security.Cryptography.MD5.Create();
                using (FileStream stream = File.OpenRead(arquivo))
                {
                    return BytesToString(md5.ComputeHash(stream));
                }
            }
            catch (Exception ex)
            {
                Log.Add("ERRO: " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Two lowercase hex digits per byte with no separator, e.g. {0xAB, 0x01} gives "ab01".
        /// </summary>
        string BytesToString(byte[] bytes)
        {
            string res = "";
            try
            {
                foreach (byte b in bytes)
                {
                    res += b.ToString("x2");
                }
            }
            catch (Exception ex)
            {
                Log.Add("ERRO: " + ex.Message);
            }
            return res;
        }

      

        /// <summary>
        /// Only starts the service; Main uses it in interactive runs.
        /// </summary>
        internal void TestStartupAndStop(string[] args)
        {
            OnStart(args);
        }

        /// <summary>
        /// Waits 4 s, then polls every 4 s while a .txt with the same base name exists. For
        /// example, D:\bk\a.7z is checked against D:\bk\a.txt. This runs on the watcher's event
        /// thread and blocks it.
        /// </summary>
        private void fswMonitor_Created(object sender, FileSystemEventArgs e)
        {
            bool fimBackup = true;

            // Without this first wait, a .txt written just after the archive might not yet exist
            // and the copy would start early.
            System.Threading.Thread.Sleep(4000);
            while (fimBackup)
            {
                if (File.Exists(Path.ChangeExtension(e.FullPath, ".txt")))
                {
                    System.Threading.Thread.Sleep(4000);
                }
                else
                {
                    Log.Add("Iniciando copia após fim de backup...");
                    // Rebuilds the path with Config.Extencao after the last dot, so D:\bk\a.7z
                    // with Extencao "7z" stays D:\bk\a.7z; e.Name becomes the file name checked on
                    // the server.
                    int indX = e.FullPath.LastIndexOf('.');
                    IniciaCopia(new string[] { e.FullPath.Substring(0,indX)+"."+Config.Extencao, e.Name });
                    return;
                }
            }
        }

        private void fswMonitor_Changed(object sender, FileSystemEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the watcher with its Created handler; it stays off until inicia enables it.
        /// CanPauseAndContinue lets the controller send pause and continue, which reach OnPause and
        /// OnContinue.
        /// </summary>
        private void InitializeComponent()
        {
            this.fswMonitor = new System.IO.FileSystemWatcher();
            ((System.ComponentModel.ISupportInitialize)(this.fswMonitor)).BeginInit();
            this.fswMonitor.Filter = "7z";
            this.fswMonitor.Changed += new System.IO.FileSystemEventHandler(this.fswMonitor_Changed);
            this.fswMonitor.Created += new System.IO.FileSystemEventHandler(this.fswMonitor_Created);
            this.CanPauseAndContinue = true;
            this.ServiceName = "Service1";
            ((System.ComponentModel.ISupportInitialize)(this.fswMonitor)).EndInit();
        }
    }
}
