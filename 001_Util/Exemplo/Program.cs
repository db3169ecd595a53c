using System;
using Util.Especificacao;
using Util.Notifica.Validacao;
using Util.Validacao.Contrato;

namespace Exemplo
{
    /// <summary>
    /// Exemplo de uso da biblioteca Util: um cadastro que valida os seus valores com o Contrato.
    /// Uso: Exemplo.exe NOME EMAIL IDADE
    /// </summary>
    public class Cadastro : IEspecificacao, IValidatabela
    {
        public Cadastro(string nome, string email, int idade)
        {
            this.Nome = nome;
            this.Email = email;
            this.Idade = idade;
            this.Contrato = new Contrato();
        }

        public string Nome { get; private set; }
        public string Email { get; private set; }
        public int Idade { get; private set; }
        public Contrato Contrato { get; private set; }

        public void Validar()
        {
            this.Contrato.Requer()
                .MinLen(this.Nome, 3, "Nome", "O nome deve ter ao menos 3 caracteres")
                .Email(this.Email, "Email", "Email inválido")
                .Entre(this.Idade, 0, 130, "Idade", "A idade deve estar entre 0 e 130");
        }
    }

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("Uso: Exemplo.exe NOME EMAIL IDADE");
                return 2;
            }
            int idade;
            int.TryParse(args[2], out idade);
            Cadastro cadastro = new Cadastro(args[0], args[1], idade);
            cadastro.Validar();
            Console.Write(cadastro.Contrato.Valido ? "Valido\n" : cadastro.Contrato.ToString());
            return cadastro.Contrato.Valido ? 0 : 1;
        }
    }
}
