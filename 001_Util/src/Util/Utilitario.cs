using System;
using System.IO;

namespace Util
{
    /// <summary>
    /// Caminhos usados pelos programas; cada um termina com o separador de diretório, para que o
    /// chamador só acrescente o nome do arquivo.
    /// </summary>
    public static class Utilitario
    {
        /// <summary>
        /// Pasta do programa em execução
        /// </summary>
        public static string caminhoEXE()
        {
            return comSeparador(AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>
        /// Pasta da área de trabalho do usuário
        /// </summary>
        public static string caminhoAreaTrabalho()
        {
            return comSeparador(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        }

        private static string comSeparador(string caminho)
        {
            // Sob o mono-service o BaseDirectory vem sem o separador final.
            return caminho.EndsWith(Path.DirectorySeparatorChar.ToString()) ? caminho : caminho + Path.DirectorySeparatorChar;
        }
    }
}
