using System.Collections.Generic;
using System.Linq;

namespace Util.Notifica.Notificacao
{
    /// <summary>
    /// Valido and Invalido depend only on this list, which starts empty and only ever grows.
    /// </summary>
    public abstract class Notifica
    {
        readonly List<Notificacao> _notificacao;

        /// <summary>
        /// Construtor da Notifica
        /// </summary>
        protected Notifica()
        {
            _notificacao = new List<Notificacao>();
        }

        /// <summary>
        /// Obtem a lista de Notificaçoes de uma instacia
        /// </summary>
        public IReadOnlyCollection<Notificacao> Notificacoes
        {
            // This is the live list behind a read-only type, so a reference handed out earlier
            // shows later additions.
            get { return _notificacao; }
        }

        /// <summary>
        /// Adiciona uma Notificação
        /// </summary>
        /// <param name="propriedade">Propriedade de causou a notifiação</param>
        /// <param name="mensagem">mensagem que descreve o erro</param>
        public void AddNotificacao(string propriedade, string mensagem)
        {
            _notificacao.Add(new Notificacao(propriedade, mensagem));
        }

        /// <summary>
        /// Adiciona uma Notificação
        /// </summary>
        /// <param name="notification">Nova notifiação</param>
        public void AddNotificacao(Notificacao notification)
        {
            _notificacao.Add(notification);
        }

        /// <summary>
        /// Adicionar uma coleção de notificações
        /// </summary>
        /// <param name="notifications">Coleção de notificações</param>
        public void AddNotificacoes(IReadOnlyCollection<Notificacao> notifications)
        {
            // Entries are appended in source order as the same references. A null collection
            // throws.
            _notificacao.AddRange(notifications);
        }

        /// <summary>
        /// Adicionar uma coleção de notificações
        /// </summary>
        /// <param name="notifications">Coleção de notificações</param>
        public void AddNotificacoes(IList<Notificacao> notifications)
        {
            _notificacao.AddRange(notifications);
        }

        /// <summary>
        /// Adicionar uma coleção de notificações
        /// </summary>
        /// <param name="notifications">Coleção de notificações</param>
        public void AddNotificacoes(ICollection<Notificacao> notifications)
        {
            _notificacao.AddRange(notifications);
        }

        /// <summary>
        /// Adicionar notificação de um validador
        /// </summary>
        /// <param name="item">notificação de um validador</param>
        public void AddNotificacoes(Notifica item)
        {
            // Notificacoes is typed IReadOnlyCollection, which selects that overload.
            AddNotificacoes(item.Notificacoes);
        }

        /// <summary>
        /// Adicionar uma coleção de validadores de notificações
        /// </summary>
        /// <param name="items">Coleção de validadores de notificações</param>
        public void AddNotificacoes(params Notifica[] items)
        {
            // Unlike Contrato.Juntar, a null array or null item throws here.
            foreach (Notifica item in items)
                AddNotificacoes(item);
        }

        /// <summary>
        /// Verifica se a instância tem alguma Notificação
        /// </summary>
        public bool Invalido
        {
            // Any entry, a duplicate included, makes the instance invalid.
            get { return _notificacao.Any(); }
        }

        /// <summary>
        /// Verifica se a instância está valida
        /// </summary>
        public bool Valido
        {
            get { return !Invalido; }
        }

        /// <summary>
        /// Coverte e Notificao para string
        /// </summary>
        /// <returns>retorna string das Notificacoes de uma instancia</returns>
        public new string ToString()
        {
            // Because of new, this hides object.ToString, so calls through an object reference,
            // string.Format or interpolation get the type name instead. An empty list gives "".
            // One entry ("Nome", "X") gives [Propriedade('Nome')][Mensagem('X')] followed by "\n".
            string resultado = "";

            foreach (Notificacao notificacao in Notificacoes)
                resultado += string.Format("[Propriedade('{0}')][Mensagem('{1}')]", notificacao.Propriedade, notificacao.Mensagem) + "\n";

            return resultado;
        }

    }
}
