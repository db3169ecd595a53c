/*
 * Appends one time-stamped line to a daily log file in a Logs folder beside the executable,
 * creating the folder and file as needed. On any I/O error it starts Notepad with the error text
 * as its argument instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using Util;

namespace TimeUpload
{
    public class Log
    {
        public static void Add(string conteudo)
        {
            try
            {
                string caminho = Utilitario.caminhoEXE() + "\\Logs";
                // The format "yyyMMdd" gives one file per day, e.g. log20240105.log; each entry is
                // written as "HH:mm:ss=>text".
                string pathString = caminho + "\\log" + DateTime.Now.ToString("yyyMMdd") + ".log";
                if (!Directory.Exists(caminho))
                {
                    Directory.CreateDirectory(caminho);
                }
                if (Directory.Exists(caminho))
                {
                    if (!File.Exists(pathString))
                    {
                        using (StreamWriter sw = new StreamWriter(pathString))
                        {
                            sw.WriteLine(DateTime.Now.ToString("HH:mm:ss") + "=>" + conteudo);
                            sw.Flush();
                            sw.Close();
                        }
                    }
                    else
                    {
                        try
                        {
                            StringBuilder sb = new StringBuilder();
                            // Appends by reading the whole file and rewriting it with the new line
                            // added, so each call costs time in proportion to the size of that
                            // day's log.
                            using (StreamReader sr = new StreamReader(pathString))
                            {
                                sb.Append(sr.ReadToEnd());
                                sr.Close();
                            }
                            using (StreamWriter sw = new StreamWriter(pathString))
                            {
                                sb.AppendLine(DateTime.Now.ToString("HH:mm:ss") + "=>" + conteudo);
                                sw.Write(sb.ToString());
                                sw.Flush();
                                sw.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Process.Start("notepad.exe", "Houve um erro: " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Process.Start("notepad.exe", "Houve um erro: " + ex.Message);
            }
        }
    }
}
