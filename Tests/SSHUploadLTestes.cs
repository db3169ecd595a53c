using System;
using System.IO;
using TimeUpload;
using Xunit;

namespace Tests
{
    /// <summary>The uploader itself, against the NAS stand-in.</summary>
    public class SSHUploadLTestes
    {
        [Fact]
        public void ChaveDoServidorDiferenteDoB_ConexaoRecusadaEFalhaRegistrada()
        {
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, Ambiente.NovoDiretorio(), "False", "True");
            Config.Load();
            Config.expectedFingerPrint[0]++;
            string local = Path.Combine(Ambiente.NovoDiretorio(), "recusado.7z");
            File.WriteAllBytes(local, Ambiente.Dados(100));
            int inicio = Ambiente.Log().Length;

            Assert.False(SSHUploadL.CheckArquivo(cliente, "recusado.7z", "x"));
            Assert.False(SSHUploadL.Upload(local, cliente, false));

            Assert.Contains("1ERRO", Ambiente.LogDesde(inicio));
            Assert.False(Directory.Exists(Ambiente.Nas(cliente)));
        }

        [Fact]
        public void CheckArquivo_CriaAPastaEComparaOMd5DaCopiaNoNas()
        {
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, Ambiente.NovoDiretorio(), "False", "True");
            Config.Load();
            string local = Path.Combine(Ambiente.NovoDiretorio(), "copia.7z");
            File.WriteAllText(local, "conteudo");
            const string outroMd5 = "d2f3c8b1bd6c3e86cd0d02d2dc6a5f6a";
            string md5Real = BitConverter.ToString(System.Security.Cryptography.MD5.Create().ComputeHash(File.ReadAllBytes(local))).Replace("-", "").ToLower();

            // Missing file: false, and the client's folder now exists.
            Assert.False(SSHUploadL.CheckArquivo(cliente, "copia.7z", md5Real));
            Assert.True(Directory.Exists(Ambiente.Nas(cliente)));

            // Held open by another reader: the upload only reads it.
            using (new FileStream(local, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.True(SSHUploadL.Upload(local, cliente, false));
            Assert.True(SSHUploadL.CheckArquivo(cliente, "copia.7z", md5Real));
            Assert.False(SSHUploadL.CheckArquivo(cliente, "copia.7z", outroMd5));
        }

        [Fact]
        public void ProxyConfigurado_UploadPassaPeloProxy()
        {
            string cliente = Ambiente.NovoCliente();
            Ambiente.EscreveIni("00:00", cliente, Ambiente.NovoDiretorio(), "False", "True");
            Config.Load();
            SSHUploadL.CheckArquivo(cliente, "proxy.7z", "");
            string local = Path.Combine(Ambiente.NovoDiretorio(), "proxy.7z");
            File.WriteAllBytes(local, Ambiente.Dados(100));

            // A proxy port where nothing listens: through it the upload fails; directly it would reach the NAS.
            SSHUploadL.proxyHost = "127.0.0.1";
            SSHUploadL.proxyPort = 9;
            try
            {
                Assert.False(SSHUploadL.Upload(local, cliente, false));
            }
            finally
            {
                SSHUploadL.proxyHost = null;
            }
            Assert.False(File.Exists(Ambiente.Nas(cliente) + "/proxy.7z"));
        }
    }
}
