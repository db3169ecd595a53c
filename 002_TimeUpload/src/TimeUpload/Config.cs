/*
 * Holds the program's settings in static properties, loaded from ini.ini beside the executable, a
 * text file of "key|value" lines where lines starting with '*' are ignored. Load also rewrites
 * Ajuda.txt, a help file, each time it runs, and if ini.ini is missing it writes a commented
 * template and opens it in Notepad. Salva writes the current values back in the same line format
 * Load reads. The B line fills expectedFingerPrint, which the SSH code compares with the server's
 * host key.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using Util;

namespace TimeUpload
{
    public class Config
    {
        /// <summary>
        /// Built once, when the type initializes; the executable path is joined directly, so it is
        /// expected to end with a separator.
        /// </summary>
        static string camArqConfig = Utilitario.caminhoEXE()+ "ini.ini";
        
        
        public static string Hora { get; private set; } = "";
        public static string Cliente { get; private set; } = "";
        public static string Diretorio { get; private set; } = "";
        public static bool DeletarArquivo { get; private set; } = false;
        public static bool CopiaImediata { get; set; } = true;
        public static string Extencao { get; set; } = "zip";
        public static string DiretorioMapeado { get; set; }
        public static string NomeVolume { get; set; }
        public static string segurancao { get; set; }
        /// <summary>
        /// Remains null until a B line is parsed; a B line that fails to parse can leave it partly
        /// filled.
        /// </summary>
        public static byte[] expectedFingerPrint;
        

        /// <summary>
        /// The file is rewritten in full. The V and B lines come from the current NomeVolume and
        /// segurancao; diretorioMapeado is kept in DiretorioMapeado only, as the file has no key for it.
        /// </summary>
        public static bool Salva(string hora, string cliente, string diretorio, bool deletar, bool copiaimediata, string extencao, string diretorioMapeado)
        {
            Hora = hora;
            Cliente = cliente;
            Diretorio = diretorio;
            DeletarArquivo = deletar;
            CopiaImediata = copiaimediata;
            Extencao = extencao;
            DiretorioMapeado = diretorioMapeado;
            try
            {
                // StreamWriter truncates an existing file; any I/O error is caught and reported
                // only as false.
                using (StreamWriter sw = new StreamWriter(camArqConfig))
                {
                    sw.WriteLine("H|" + hora);
                    sw.WriteLine("C|" + cliente);
                    sw.WriteLine("D|" + diretorio);
                    sw.WriteLine($"E|{deletar}");
                    sw.WriteLine($"U|{CopiaImediata}");
                    sw.WriteLine("X|" + extencao);
                    sw.WriteLine("V|" + NomeVolume);
                    sw.WriteLine("B|" + segurancao);
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes and rewrites Ajuda.txt; if the delete fails, it returns without writing, and a
        /// failure while writing is not caught here.
        /// </summary>
        private static void Ajuda()
        {
            string caminho = Utilitario.caminhoEXE() + "Ajuda.txt";
            if (File.Exists(caminho))
            {
                try
                {
                    File.Delete(caminho);
                }
                catch
                {
                    return;
                }
            }
            using (StreamWriter sw = new StreamWriter(caminho))
            {
                sw.WriteLine("--------------Como intalar e desistalar um serviço----------------");
                sw.WriteLine("Usar o powershell como administrador");
                sw.WriteLine("Para instalar serviço => New-Service -Name \"TimeUpload\" -BinaryPathName C:\\TimeUpload\\TimeUpload.exe");
                sw.WriteLine("Para remover um serviço cmd=>sc.exe delete \"TimeUpload\"");
                sw.WriteLine("Para remover um serviço powersell=>Remove-Service -Name \"TimeUpload\"");
                sw.WriteLine("*Adicionar as seguinte configurações nesse arquivo sem o caractér * ");
                sw.WriteLine("*H|Horário da cópia. Formato da hora 00:00 Exemplo: H|08:00");
                sw.WriteLine("*C|Nome do cliente. Exemplo: C|teste");
                sw.WriteLine("*D|Diretório onde se encontra os arquivos. Exemplo: D|c:\\Diretorio");
                sw.WriteLine("*E|True para deletar o arquivo após a cópia ou False para não deletar. Exemplo: E|True");
                sw.WriteLine("*U|True Se true faz a envio após o termino do backup. Exemplo: E|True");
                sw.WriteLine("*X|7z Adicionar o exteção a ser copiado. Exemplo: E|7z");
                sw.WriteLine("*V|volume4 E o nome do hd no nas da Time(HD1 identificado pelo linux como volume1. Exemplo: E|volume4");
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Fields not present in the file keep their current values. Any exception outside the B
        /// parsing stops reading at that line, so settings on later lines are not loaded.
        /// </summary>
        public static void Load()
        {
            Ajuda();
            if (File.Exists(camArqConfig))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(camArqConfig))
                    {
                        string linha = "";
                        while ((linha = sr.ReadLine()) != null)
                        {
                            // Lines whose first non-blank character is '*' are skipped, so the
                            // template and help lines can live in the same file.
                            if (!linha.Trim().StartsWith("*"))
                            {
                                // Keys are matched anywhere in the line with Contains, in the
                                // order H, C, D, E, U, X, V, B, and only the first match is
                                // applied.
                                if (linha.Contains("H|"))
                                {
                                    // Split('|')[1] keeps only the text between the first and
                                    // second '|', so a value containing '|' is cut short; a line
                                    // with no '|' after the key cannot reach here.
                                    Hora = linha.Split('|')[1];
                                }
                                else
                                 if (linha.Contains("C|"))
                                {
                                    // The client name is lower-cased on load but written back by
                                    // Salva as given.
                                    Cliente = linha.Split('|')[1].ToLower();
                                }
                                else
                                 if (linha.Contains("D|"))
                                {
                                    Diretorio = linha.Split('|')[1];
                                }
                                else
                                 if (linha.Contains("E|"))
                                {
                                    // bool.Parse accepts "True" or "False" in any case and throws
                                    // on anything else, which falls to the outer catch below.
                                    DeletarArquivo = bool.Parse(linha.Split('|')[1]);
                                }
                                else
                                  if (linha.Contains("U|"))
                                {
                                    CopiaImediata = bool.Parse(linha.Split('|')[1]);
                                }
                                else
                                  if (linha.Contains("X|"))
                                {
                                    Extencao = linha.Split('|')[1];
                                }
                                else
                                  if (linha.Contains("V|"))
                                {
                                    NomeVolume = linha.Split('|')[1];
                                }
                                else
                                   if (linha.Contains("B|"))
                                {
                                    try
                                    {
                                        segurancao = linha.Split('|')[1];
                                        // Comma-separated decimal values fill a 16-byte array in
                                        // order; more than 16 entries, or a value outside 0..255,
                                        // throws and is only logged.
                                        var b = segurancao.Split(',');
                                        expectedFingerPrint = new byte[16];
                                        for (int i = 0; i < b.Length; i++)
                                        {
                                            expectedFingerPrint[i] = byte.Parse(b[i]);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Add("Não foi possível verificar a segurança. ERRO:" + ex.Message);
                                    }
                                }                              
                            }
                           
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Any other read or parse error is written to a time-stamped file on the
                    // desktop instead of the log.
                    StreamWriter sw = new StreamWriter(Utilitario.caminhoAreaTrabalho() + "Erro-" + DateTime.Now.ToString("HHmmss") + ".txt");
                    sw.WriteLine(ex.Message);
                    sw.Flush();
                    sw.Close();
                }

            }
            else
            {
                // The template contains only '*' lines, so loading it back leaves every setting at
                // its default.
                using (StreamWriter sw = new StreamWriter(camArqConfig))
                {
                    sw.WriteLine("*Adicionar as seguinte configurações nesse arquivo sem o caractér * ");
                    sw.WriteLine("*H|Horário da cópia. Formato da hora 00:00 Exemplo: H|08:00");
                    sw.WriteLine("*C|Nome do cliente. Exemplo: C|teste");
                    sw.WriteLine("*D|Diretório onde se encontra os arquivos. Exemplo: D|c:\\Diretorio");
                    sw.WriteLine("*E|True para deletar o arquivo após a cópia ou False para não deletar. Exemplo: E|True");
                    sw.WriteLine("*U|True Se true faz a envio após o termino do backup. Exemplo: E|True");
                    sw.WriteLine("*X|7z Adicionar o exteção a ser copiado. Exemplo: E|7z");
                    sw.WriteLine("*V|volume4 E o nome do hd no nas da Time(HD1 identificado pelo linux como volume1. Exemplo: E|volume4");
                    sw.WriteLine("*B|array byte exemplo: B|16,32,14,256,25,4567");
                    sw.Flush();
                    sw.Close();
                }
                Process.Start("notepad.exe", camArqConfig);
            }
        }
    }
}
