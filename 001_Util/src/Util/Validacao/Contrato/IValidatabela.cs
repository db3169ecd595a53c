/*
 * Implementers supply a single parameterless Validar method that returns nothing.
 */
using Util.Validacao;

namespace Util.Validacao.Contrato
{
    public interface IValidatabela
    {
        void Validar();
    }
}
