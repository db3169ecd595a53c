namespace Util.Notifica.Notificacao
{
    /// <summary>
    /// Both values are set only in the constructor, so an instance never changes; null is accepted
    /// for either.
    /// </summary>
    public sealed class Notificacao
    {
        /// <summary>
        /// Construtor da Notificação
        /// </summary>
        /// <param name="propriedade">Propriedade em que o erro foi causado</param>
        /// <param name="mensagem">Messagem que descrive o erro</param>
        public Notificacao(string propriedade, string mensagem)
        {
            Propriedade = propriedade;
            Mensagem = mensagem;
        }

        /// <summary>
        /// Propriedade em que o erro causou
        /// </summary>
        public string Propriedade { get; private set; }

        /// <summary>
        /// Messagem que descrive o erro
        /// </summary>
        public string Mensagem { get; private set; }
    }
}
