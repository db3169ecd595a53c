/*
 * Two enums list the choices Botao (OK, SimNao) and Icone (four values).
 */
using System.Windows.Forms;

namespace Util
{
    public enum Botao
    {
        OK,
        SimNao,
    }

    public enum Icone
    {
        Erro,
        Atencao,
        Informacao,
        Questao
    }
}
