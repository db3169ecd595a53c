using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TimeUpload;
using Util;
using Xunit;

namespace Tests
{
    /// <summary>The service's jobs, driven as mono-service drives them, against the NAS stand-in.</summary>
    public class ServicoTestes
    {
        [Fact]
        public void CopiaImediata_EsperaOTxtDoBackupEEnviaOArquivoAoNas()
        {
            string diretorio = Ambiente.NovoDiretorio();
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente.ToUpper(), diretorio, "True", "True");
            sTimeUpload servico = new sTimeUpload();
            servico.IniciaTeste();

            byte[] dados = Ambiente.Dados(200000);
            string remoto = Ambiente.Nas(cliente) + "/backup.zip";
            File.WriteAllText(Path.Combine(diretorio, "backup.txt"), "backup em andamento");
            File.WriteAllBytes(Path.Combine(diretorio, "backup.zip"), dados);
            Thread.Sleep(7000);
            Assert.False(File.Exists(remoto));

            File.Delete(Path.Combine(diretorio, "backup.txt"));
            // E|True: the local file goes only after the copy on the NAS was verified.
            Assert.True(Ambiente.Espera(() => !File.Exists(Path.Combine(diretorio, "backup.zip")), 60), Ambiente.Log());
            Assert.Equal(dados, File.ReadAllBytes(remoto));
        }

        [Fact]
        public void CopiaImediata_ArquivoJaNoNasComOMesmoMd5NaoEEnviadoDeNovo()
        {
            string diretorio = Ambiente.NovoDiretorio();
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, diretorio, "False", "True");
            Config.Load();
            string local = Path.Combine(Ambiente.NovoDiretorio(), "mesmo.zip");
            File.WriteAllBytes(local, Ambiente.Dados(1000));
            SSHUploadL.CheckArquivo(cliente, "mesmo.zip", "");
            Assert.True(SSHUploadL.Upload(local, cliente, false));
            DateTime enviado = File.GetLastWriteTime(Ambiente.Nas(cliente) + "/mesmo.zip");

            sTimeUpload servico = new sTimeUpload();
            servico.IniciaTeste();
            int inicio = Ambiente.Log().Length;
            File.Copy(local, Path.Combine(diretorio, "mesmo.zip"));

            Assert.True(Ambiente.Espera(() => Ambiente.LogDesde(inicio).Contains("MD5 dos arquivos iguais True"), 30), Ambiente.Log());
            Thread.Sleep(1000);
            Assert.DoesNotContain("Enviando arquivo ao servidor Time", Ambiente.LogDesde(inicio));
            Assert.Equal(enviado, File.GetLastWriteTime(Ambiente.Nas(cliente) + "/mesmo.zip"));
        }

        [Fact]
        public void CopiaImediata_Md5DiferenteNoNasAposOEnvio_TentaAte8Vezes()
        {
            string diretorio = Ambiente.NovoDiretorio();
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, diretorio, "True", "True");
            Config.Load();
            SSHUploadL.CheckArquivo(cliente, "", "");
            // The NAS keeps nothing of what it gets under this name, so its md5sum never matches.
            Process.Start("ln", "-s /dev/null " + Ambiente.Nas(cliente) + "/perdido.zip").WaitForExit();
            sTimeUpload servico = new sTimeUpload();
            servico.IniciaTeste();
            int inicio = Ambiente.Log().Length;
            File.WriteAllBytes(Path.Combine(diretorio, "perdido.zip"), Ambiente.Dados(1000));

            Assert.True(Ambiente.Espera(() => Ambiente.LogDesde(inicio).Contains("Tentativas: 8 "), 60), Ambiente.LogDesde(inicio));
            Ambiente.Chama(servico, "OnStop");
            Assert.True(File.Exists(Path.Combine(diretorio, "perdido.zip")));
        }

        [Fact]
        public void CopiaImediata_PausadoNaoEnviaEContinuarVoltaAVigiar()
        {
            string diretorio = Ambiente.NovoDiretorio();
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, diretorio, "False", "True");
            sTimeUpload servico = new sTimeUpload();
            servico.IniciaTeste();

            Ambiente.Chama(servico, "OnPause");
            File.WriteAllBytes(Path.Combine(diretorio, "pausado.zip"), Ambiente.Dados(1000));
            Thread.Sleep(8000);
            Assert.False(File.Exists(Ambiente.Nas(cliente) + "/pausado.zip"));

            Ambiente.Chama(servico, "OnContinue");
            File.WriteAllBytes(Path.Combine(diretorio, "continuado.zip"), Ambiente.Dados(1000));
            Assert.True(Ambiente.Espera(() => File.Exists(Ambiente.Nas(cliente) + "/continuado.zip"), 30), Ambiente.Log());
            Ambiente.Chama(servico, "OnStop");
        }

        [Fact]
        public void Instalador_InstallUtilExecutaOInstaladorDoServico()
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "/usr/lib/mono/4.5/installutil.exe TimeUpload.exe") { WorkingDirectory = Utilitario.caminhoEXE(), RedirectStandardOutput = true, UseShellExecute = false };
            Process instalacao = Process.Start(info);
            string saida = instalacao.StandardOutput.ReadToEnd();
            instalacao.WaitForExit();

            Assert.Equal(0, instalacao.ExitCode);
            Assert.Contains("OnBeforeInstall", saida);
        }

        [Fact]
        public void CopiaAgendada_NaHoraEnviaOArquivoMaisNovoEMantemOLocal()
        {
            string diretorio = Ambiente.NovoDiretorio();
            string cliente = Ambiente.NovoCliente();
            File.WriteAllBytes(Path.Combine(diretorio, "antigo.zip"), Ambiente.Dados(1000));
            Thread.Sleep(1100);
            byte[] dados = Ambiente.Dados(5000);
            string novo = Path.Combine(diretorio, "novo.zip");
            File.WriteAllBytes(novo, dados);
            // The timer ticks every 25 s: from second 30 on, its first tick could fall in the next minute.
            while (DateTime.Now.Second >= 30)
                Thread.Sleep(1000);
            Ambiente.EscreveIni(DateTime.Now.ToString("HH:mm"), cliente, diretorio, "False", "False");
            int inicio = Ambiente.Log().Length;
            sTimeUpload servico = new sTimeUpload();
            servico.IniciaTeste();
            try
            {
                Assert.True(Ambiente.Espera(() => Ambiente.LogDesde(inicio).Contains("MD5 do " + novo + " verificado com sucesso"), 60), Ambiente.Log());
            }
            finally
            {
                Ambiente.Chama(servico, "OnStop");
            }
            Assert.Equal(dados, File.ReadAllBytes(Ambiente.Nas(cliente) + "/novo.zip"));
            Assert.False(File.Exists(Ambiente.Nas(cliente) + "/antigo.zip"));
            Assert.True(File.Exists(novo));
        }

        [Fact]
        public void TelaDeConfiguracao_AbreComOsValoresAtuaisESalvarGravaOIni()
        {
            string diretorio = Ambiente.NovoDiretorio();
            Ambiente.EscreveIni("", "", "", "True", "True");
            bool? deletarNaTela = null;
            EventHandler preenche = null;
            preenche = (sender, e) =>
            {
                frmConfig tela = Application.OpenForms.OfType<frmConfig>().FirstOrDefault();
                if (tela == null)
                    return;
                Application.Idle -= preenche;
                deletarNaTela = ((CheckBox)tela.Controls["chkDeletarArquivo"]).Checked;
                tela.Controls["txtHora"].Text = "23:59";
                tela.Controls["txtCliente"].Text = "Tela";
                tela.Controls["txtDiretorio"].Text = diretorio;
                ((CheckBox)tela.Controls["chkDeletarArquivo"]).Checked = false;
                ((Button)tela.Controls["btnSalvar"]).PerformClick();
            };
            Application.Idle += preenche;

            // Start-up shows the form modally and goes on once Salvar has closed it.
            new sTimeUpload();
            Application.Idle -= preenche;

            Assert.True(deletarNaTela);
            Config.Load();
            Assert.Equal("23:59", Config.Hora);
            Assert.Equal("tela", Config.Cliente);
            Assert.Equal(diretorio, Config.Diretorio);
            Assert.False(Config.DeletarArquivo);
            Assert.True(Config.CopiaImediata);
            Assert.Contains("V|" + Ambiente.Volume, File.ReadAllLines(Ambiente.ArquivoIni));
        }

        [Fact]
        public void PrimeiraExecucao_SemIniGravaOModeloComentadoEAbreNoBlocoDeNotas()
        {
            File.Delete(Ambiente.ArquivoIni);
            File.Delete(Utilitario.caminhoEXE() + "Ajuda.txt");

            Config.Load();

            string[] linhas = File.ReadAllLines(Ambiente.ArquivoIni);
            Assert.All(linhas, linha => Assert.StartsWith("*", linha));
            Assert.Contains(linhas, linha => linha.StartsWith("*D|"));
            Assert.True(File.Exists(Utilitario.caminhoEXE() + "Ajuda.txt"));
        }

        [Fact]
        public void ServicoNoMonoService_IniciaPausaContinuaEPara()
        {
            Ambiente.EscreveIni("00:00", Ambiente.NovoCliente(), Ambiente.NovoDiretorio(), "False", "False");
            File.Delete(Utilitario.caminhoEXE() + "Ajuda.txt");
            string trava = Path.Combine(Path.GetTempPath(), "timeupload-teste-" + Guid.NewGuid().ToString("N") + ".lock");
            int inicio = Ambiente.Log().Length;

            // -d: the exe's folder, which mono-service hands on as the base directory with no final separator.
            Process.Start("mono-service", "-d:" + Utilitario.caminhoEXE().TrimEnd('/') + " -l:" + trava + " TimeUpload.exe");
            Assert.True(Ambiente.Espera(() => Ambiente.LogDesde(inicio).Contains("Iniciando..."), 30), Ambiente.LogDesde(inicio));
            string pid = File.ReadAllText(trava).Trim();
            foreach (string sinal in new[] { "-USR1", "-USR2", "-TERM" })
            {
                Process.Start("kill", sinal + " " + pid).WaitForExit();
                Thread.Sleep(1500);
            }

            Assert.True(Ambiente.Espera(() => !File.Exists(trava), 10));
            Assert.True(File.Exists(Utilitario.caminhoEXE() + "Ajuda.txt"));
            string log = Ambiente.LogDesde(inicio);
            int pausando = log.IndexOf("Pausando...");
            int continuando = log.IndexOf("Continuando...");
            int parando = log.IndexOf("Stop...");
            Assert.True(log.IndexOf("Iniciando...") < pausando && pausando < continuando && continuando < parando, log);
        }

        [Fact]
        public void Pausa_DesligaTambemOTimerCriadoNoConstrutor()
        {
            Ambiente.EscreveIni("00:00", Ambiente.NovoCliente(), Ambiente.NovoDiretorio(), "False", "False");
            sTimeUpload servico = new sTimeUpload();
            System.Timers.Timer timerDoConstrutor = Ambiente.Timer(servico);
            servico.IniciaTeste();

            Ambiente.Chama(servico, "OnPause");
            Assert.False(Ambiente.Timer(servico).Enabled);
            Assert.False(timerDoConstrutor.Enabled);
            Ambiente.Chama(servico, "OnContinue");
            Assert.True(Ambiente.Timer(servico).Enabled);
            Ambiente.Chama(servico, "OnStop");
            Assert.False(Ambiente.Timer(servico).Enabled);
        }
    }
}
