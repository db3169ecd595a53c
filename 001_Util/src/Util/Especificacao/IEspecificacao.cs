/*
 * Implementers expose one read-only Contrato, taken from Util.Notifica.Validacao, with no setter.
 */
using System.Windows.Forms;
using Util.Notifica.Validacao;

namespace Util.Especificacao
{
    public interface IEspecificacao
    {
        Contrato Contrato { get; }        
    }
}
