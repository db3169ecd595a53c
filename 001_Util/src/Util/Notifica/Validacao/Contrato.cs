using System;
using System.Text.RegularExpressions;
using Util.Notifica.Notificacao;

namespace Util.Notifica.Validacao
{
    /// <summary>
    /// Every check appends to the inherited list and returns this, so calls chain and all of them
    /// run. A failed check does not stop later ones, and nothing in this class removes a
    /// notification. Most names state what must hold: Verdadeiro, Falso, Igual, Diferente, Entre,
    /// Vazio, NaoVazio, Nulo, NaoNulo, the string checks and the pattern checks. Menor, MenorIgual,
    /// Maior and MaiorIgual are different: their names state the condition that adds the
    /// notification.
    /// </summary>
    public class Contrato : Notifica.Notificacao.Notifica
    {
        #region [ Métodos Genericos ]

        /// <summary>
        /// Verifica se um valor verdadeiro se não adiciona a notificação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Verdadeiro(bool valor, string propriedade, string mensagem)
        {
            // Only a false valor fails. The message and property are stored as given, null
            // included.
            if (!valor)
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        /// <summary>
        /// Verifica se um valor falso se não adiciona a notificação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Falso(bool valor, string propriedade, string mensagem)
        {
            // This is the mirror of Verdadeiro: here a true valor is the failing case.
            if (valor)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Retorna a própria instancia para encadear as validações
        /// </summary>        
        /// <returns>Instancia do Contrato</returns>
        public Contrato Requer()
        {
            // No check is made. The call only lets a chain start with a readable step before the
            // first real check.
            return this;
        }

        /// <summary>
        /// Contrato para validar uma coleção de notificações/erros
        /// </summary>
        /// <param name="items">Valores a serem comparados</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Juntar(params Notifica.Notificacao.Notifica[] items)
        {
            // A null array, passed explicitly, is skipped without notifying. A null element inside
            // the array throws when its Invalido is read.
            if (items != null)
            {
                foreach (var item in items)
                {
                    // A valid item has an empty list, so copying only the invalid ones gives the
                    // same result as copying all. The entries keep their order and are the same
                    // Notificacao instances, not copies.
                    if (item.Invalido)
                        AddNotificacoes(item.Notificacoes);
                }
            }

            return this;
        }
        #endregion

        #region [ Validações DateTime ]


        /// <summary>
        /// Verifica se o valor é menor ou igual ao comparado
        /// </summary>
        /// <param name="data">Valor a ser comparado</param>
        /// <param name="dataComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(DateTime data, DateTime dataComparar, string propriedade, string mensagem)
        {
            // DateTime operators compare ticks only and ignore Kind. A UTC value and a local value
            // for the same instant can therefore differ by the offset, so convert both to one Kind
            // before calling. A notification is added when data is on or before dataComparar, so
            // only a strictly later data passes. Equal instants fail.
            if (data <= dataComparar)
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        /// <summary>
        /// Verifica se o valor menor  do comparado
        /// </summary>
        /// <param name="data">Valor a ser comparado</param>
        /// <param name="dataComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(DateTime data, DateTime dataComparar, string propriedade, string mensagem)
        {
            // A notification is added only when data is strictly earlier, so equal dates pass. One
            // tick earlier already fails.
            if (data < dataComparar)
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual comparado
        /// </summary>
        /// <param name="data">Valor a ser comparado</param>
        /// <param name="dataComparar">data a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(DateTime data, DateTime dataComparar, string propriedade, string mensagem)
        {
            // A notification is added when data is on or after dataComparar, so only a strictly
            // earlier data passes.
            if (data >= dataComparar)
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que o comparado
        /// </summary>
        /// <param name="data">Valor a ser comparado</param>
        /// <param name="dataComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(DateTime data, DateTime dataComparar, string propriedade, string mensagem)
        {
            // A notification is added only when data is strictly later, so equal dates pass.
            if (data > dataComparar)
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que a data e menor que a outra data
        /// </summary>
        /// <param name="data">Valor a ser comparado</param>
        /// <param name="primeiraData"> Primeira data a ser comparado</param>
        /// <param name="SegundaData">segunda data a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Entre(DateTime data, DateTime primeiraData, DateTime SegundaData, string propriedade, string mensagem)
        {
            // Both bounds are exclusive, so data equal to primeiraData or to SegundaData fails. If
            // primeiraData is not earlier than SegundaData, no date can pass, so the order of the
            // bounds matters.
            if (!(data > primeiraData && data < SegundaData))
            {
                AddNotificacao(propriedade, mensagem);
            }

            return this;
        }

        #endregion

        #region [ Validações decimais ]

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // A notification is added when valor is less than or equal to Comparar, so only a
            // strictly greater valor passes. Both operands are decimal, so nothing is rounded.
            if (valor <= Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is converted to double before comparing. That rounds 0.1m to the nearest
            // double and drops decimal digits beyond roughly 15 to 17 significant places. A NaN
            // valor compares false with everything, so it never adds a notification here.
            if (valor <= (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is converted to float, which keeps only about 7 significant digits.
            // Example: 16777217m becomes 16777216f, so a valor of 16777216f counts as equal and
            // notifies. A NaN valor never notifies.
            if (valor <= (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }


        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // valor converts to decimal exactly, so this comparison has no rounding.
            if (valor <= Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // A notification is added only when valor is strictly less, so equal values pass.
            if (valor < Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to double as in the MenorIgual double overload. A NaN valor
            // never notifies.
            if (valor < (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to float, about 7 significant digits. A NaN valor never
            // notifies.
            if (valor < (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // The int converts to decimal exactly. Only a strictly smaller valor notifies.
            if (valor < Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // A notification is added when valor is greater than or equal to Comparar, so only a
            // strictly smaller valor passes.
            if (valor >= Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to double before comparing. A NaN valor never notifies.
            if (valor >= (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to float, so a decimal above 16777216 may land on a neighbouring
            // whole number. A NaN valor never notifies.
            if (valor >= (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // This is an exact decimal comparison after converting the int.
            if (valor >= Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Only a strictly greater valor notifies; equal values pass.
            if (valor > Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to double. A NaN valor never notifies.
            if (valor > (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Comparar is rounded to float. A NaN valor never notifies.
            if (valor > (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // The int converts to decimal exactly.
            if (valor > Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // Decimal equality ignores scale, so 1.0m and 1.00m are equal and pass.
            if (valor != Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // The equality is exact after Comparar becomes a double. Example: a valor of 0.1
            // matches 0.1m because both give the same double, but 0.1 + 0.2 does not match 0.3m. A
            // NaN valor always notifies, because NaN is unequal to everything.
            if (valor != (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // The equality is exact after Comparar is rounded to float. A NaN valor always
            // notifies.
            if (valor != (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // This is exact equality after the int converts to decimal.
            if (valor != Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(decimal valor, decimal Comparar, string propriedade, string mensagem)
        {
            // A notification is added on equality. Scale is ignored, so 2.50m and 2.5m count as
            // equal.
            if (valor == Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(double valor, decimal Comparar, string propriedade, string mensagem)
        {
            // This compares after Comparar becomes a double. NaN is never equal, so a NaN valor
            // always passes.
            if (valor == (double)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(float valor, decimal Comparar, string propriedade, string mensagem)
        {
            // This compares after Comparar becomes a float. A NaN valor always passes.
            if (valor == (float)Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="Comparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(int valor, decimal Comparar, string propriedade, string mensagem)
        {
            // This is an exact comparison after the int converts to decimal.
            if (valor == Comparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que primeiro valor e menor que o segundo 
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="PrimeiroValor">Valor a ser comparado</param>
        /// <param name="SegundoValor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Entre(decimal valor, decimal PrimeiroValor, decimal SegundoValor, string propriedade, string mensagem)
        {
            // The bounds are exclusive. Example with bounds 0 and 10: 0 and 10 notify, while 0.01
            // and 9.99 pass. A first bound that is not below the second lets nothing pass.
            if (!(valor > PrimeiroValor && valor < SegundoValor))
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        #endregion

        #region [ Validações doubles ]

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor is rounded to double, so decimals that differ only beyond double precision
            // compare as equal. A NaN aComparar makes the comparison false, so nothing is added.
            if ((double)Valor <= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // A notification is added when Valor is less than or equal to aComparar. If either
            // value is NaN, the comparison is false and no notification is added.
            if (Valor <= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor widens to double without further change but keeps its float rounding. Example:
            // 0.1f becomes 0.100000001490116..., which is above 0.1, so MenorIgual(0.1f, 0.1) adds
            // nothing.
            if (Valor <= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }


        /// <summary>
        ///Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor <= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor is rounded to double. Only a strictly smaller value notifies.
            if ((double)Valor < aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // Only a strictly smaller value notifies. A NaN on either side adds nothing.
            if (Valor < aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // The float widens to double with its own rounding. Menor(0.1f, 0.1) adds nothing,
            // because the widened 0.1f is larger.
            if (Valor < aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor < aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor is rounded to double. Greater or equal notifies.
            if ((double)Valor >= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // A NaN on either side makes the comparison false, so nothing is added.
            if (Valor >= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // The float widens with its own rounding. MaiorIgual(0.1f, 0.1) notifies, because the
            // widened 0.1f is above 0.1.
            if (Valor >= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor >= aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor is rounded to double. Only a strictly greater value notifies.
            if ((double)Valor > aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // Only a strictly greater value notifies. NaN adds nothing.
            if (Valor > aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // The float widens with its own rounding. Maior(0.1f, 0.1) notifies.
            if (Valor > aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor > aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // Valor is rounded to double before the exact test, so 0.1m matches 0.1. A NaN
            // aComparar always notifies.
            if ((double)Valor != aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // The equality is exact: 0.1 + 0.2 does not equal 0.3. Also 0.0 and -0.0 are equal,
            // and NaN always notifies.
            if (Valor != aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // The float widens with its own rounding, so Igual(0.1f, 0.1) notifies.
            if (Valor != aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor != aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(decimal Valor, double aComparar, string propriedade, string mensagem)
        {
            // A notification is added when Valor, rounded to double, equals aComparar.
            if ((double)Valor == aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(double Valor, double aComparar, string propriedade, string mensagem)
        {
            // NaN is never equal, so a NaN on either side passes.
            if (Valor == aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(float Valor, double aComparar, string propriedade, string mensagem)
        {
            // The widened 0.1f differs from 0.1, so Diferente(0.1f, 0.1) adds nothing.
            if (Valor == aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(int Valor, double aComparar, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (Valor == aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que primeiro valor e menor que o segundo 
        /// </summary>
        /// <param name="Valor">Valor a ser comparado</param>
        /// <param name="PrimeiroValor">Valor a ser comparado</param>
        /// <param name="segundoValor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Entre(double Valor, double PrimeiroValor, double segundoValor, string propriedade, string mensagem)
        {
            // The bounds are exclusive. A NaN Valor or NaN bound makes both inner tests false, so
            // a notification is always added.
            if (!(Valor > PrimeiroValor && Valor < segundoValor))
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        #endregion

        #region [ Validações floats ]

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(decimal value, float aComparar, string property, string message)
        {
            // value is rounded to double and the float widens exactly, so the float keeps its own
            // rounding.
            if ((double)value <= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(double value, float aComparar, string property, string message)
        {
            // The float widens with its own rounding. MenorIgual(0.1, 0.1f) notifies, because 0.1
            // is below the widened 0.1f.
            if (value <= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(float value, float aComparar, string property, string message)
        {
            // This is a plain float comparison. A NaN on either side adds nothing.
            if (value <= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(int value, float aComparar, string property, string message)
        {
            // The int converts to float, so values above 16777216 can round. MenorIgual(16777217,
            // 16777216f) notifies, because 16777217 becomes 16777216f.
            if (value <= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(decimal value, float aComparar, string property, string message)
        {
            // value is rounded to double. Only a strictly smaller value notifies.
            if ((double)value < aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(double value, float aComparar, string property, string message)
        {
            // The float widens with its own rounding. Menor(0.1, 0.1f) notifies.
            if (value < aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(float value, float aComparar, string property, string message)
        {
            // Only a strictly smaller value notifies. NaN adds nothing.
            if (value < aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(int value, float aComparar, string property, string message)
        {
            // The int converts to float and may round above 16777216.
            if (value < aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(decimal value, float aComparar, string property, string message)
        {
            // value is rounded to double. Greater or equal notifies.
            if ((double)value >= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(double value, float aComparar, string property, string message)
        {
            // The float widens with its own rounding. MaiorIgual(0.1, 0.1f) adds nothing.
            if (value >= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(float value, float aComparar, string property, string message)
        {
            // Greater or equal notifies. NaN adds nothing.
            if (value >= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(int value, float aComparar, string property, string message)
        {
            // The int converts to float, so MaiorIgual(16777217, 16777216f) notifies as equal.
            if (value >= aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(decimal value, float aComparar, string property, string message)
        {
            // value is rounded to double. Only a strictly greater value notifies.
            if ((double)value > aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(double value, float aComparar, string property, string message)
        {
            // Only a strictly greater value notifies, after the float widens.
            if (value > aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(float value, float aComparar, string property, string message)
        {
            // This is a plain float comparison. NaN adds nothing.
            if (value > aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(int value, float aComparar, string property, string message)
        {
            // The int converts to float and may round above 16777216.
            if (value > aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(decimal value, float aComparar, string property, string message)
        {
            // Igual(0.1m, 0.1f) notifies, because the widened 0.1f is not the double nearest 0.1.
            if ((double)value != aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(double value, float aComparar, string property, string message)
        {
            // Igual(0.1, 0.1f) notifies for the same reason.
            if (value != aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(float value, float aComparar, string property, string message)
        {
            // This is exact float equality. A NaN on either side always notifies.
            if (value != aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(int value, float aComparar, string property, string message)
        {
            // The int converts to float, so Igual(16777217, 16777216f) adds nothing.
            if (value != aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(decimal value, float aComparar, string property, string message)
        {
            // A notification is added when value, rounded to double, equals the widened float.
            if ((double)value == aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(double value, float aComparar, string property, string message)
        {
            // Diferente(0.1, 0.1f) adds nothing, because the two differ once widened.
            if (value == aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(float value, float aComparar, string property, string message)
        {
            // This is exact float equality. NaN always passes.
            if (value == aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(int value, float aComparar, string property, string message)
        {
            // The int converts to float, so Diferente(16777217, 16777216f) notifies.
            if (value == aComparar)
                AddNotificacao(property, message);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que primeiro valor e menor que o segundo 
        /// </summary>
        /// <param name="value">Valor a ser comparado</param>
        /// <param name="primeiroValor">Valor a ser comparado</param>
        /// <param name="segundoValor">Valor a ser comparado</param>
        /// <param name="property">Propriedade a ser colocado na notifação</param>
        /// <param name="message">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Entre(float value, float primeiroValor, float segundoValor, string property, string message)
        {
            // The bounds are exclusive. A NaN value or NaN bound always notifies.
            if (!(value > primeiroValor && value < segundoValor))
                AddNotificacao(property, message);

            return this;
        }
        #endregion

        #region [ Guid ]

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(Guid valor, Guid aComparar, string propriedade, string mensagem)
        {
            // ToString() gives the fixed lowercase "D" layout, so comparing strings agrees with
            // Guid equality.
            if (valor.ToString() != aComparar.ToString())
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aComparar">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(Guid valor, Guid aComparar, string propriedade, string mensagem)
        {
            // A notification is added when both Guids give the same string, that is, when they are
            // equal.
            if (valor.ToString() == aComparar.ToString())
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        /// <summary>
        /// Verifica se um objeto esta Vazio
        /// </summary>
        /// <param name="valor">valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Vazio(Guid valor, string propriedade, string mensagem)
        {
            // A notification is added when valor is not Guid.Empty, so only the empty Guid passes.
            if (valor != Guid.Empty)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um objeto esta Vazio e adiciona a notifação
        /// </summary>
        /// <param name="valor">valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato NaoVazio(Guid valor, string propriedade, string mensagem)
        {
            // Only Guid.Empty fails; any other value passes.
            if (valor == Guid.Empty)
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        #endregion

        #region [ Validações int ]
        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // valor is rounded to double and the int widens exactly.
            if ((double)valor <= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(double valor, int aCompara, string propriedade, string mensagem)
        {
            // The int widens to double exactly.
            if (valor <= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(float valor, int aCompara, string propriedade, string mensagem)
        {
            // aCompara converts to float. For example, 16777217 becomes 16777216f, so a valor of
            // 16777216f counts as equal and notifies.
            if (valor <= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }


        /// <summary>
        /// Verifica se o valor é menor ou igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MenorIgual(int valor, int aCompara, string propriedade, string mensagem)
        {
            // This is a plain int comparison with no conversion.
            if (valor <= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // valor is rounded to double. Only a strictly smaller valor notifies.
            if ((double)valor < aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(double valor, int aCompara, string propriedade, string mensagem)
        {
            // Only a strictly smaller valor notifies. A NaN valor adds nothing.
            if (valor < aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(float valor, int aCompara, string propriedade, string mensagem)
        {
            // aCompara converts to float and may round above 16777216.
            if (valor < aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é menor a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Menor(int valor, int aCompara, string propriedade, string mensagem)
        {
            // A plain int comparison; equal passes.
            if (valor < aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // valor is rounded to double. Greater or equal notifies.
            if ((double)valor >= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(double valor, int aCompara, string propriedade, string mensagem)
        {
            // A NaN valor adds nothing.
            if (valor >= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(float valor, int aCompara, string propriedade, string mensagem)
        {
            // aCompara converts to float and may round above 16777216.
            if (valor >= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior ou igual ao outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaiorIgual(int valor, int aCompara, string propriedade, string mensagem)
        {
            // A plain int comparison; only a strictly smaller valor passes.
            if (valor >= aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // valor is rounded to double. Only a strictly greater valor notifies.
            if ((double)valor > aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(double valor, int aCompara, string propriedade, string mensagem)
        {
            // A NaN valor adds nothing.
            if (valor > aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(float valor, int aCompara, string propriedade, string mensagem)
        {
            // aCompara converts to float and may round above 16777216.
            if (valor > aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Maior(int valor, int aCompara, string propriedade, string mensagem)
        {
            // A plain int comparison; equal passes.
            if (valor > aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // valor is rounded to double, so 5.0m matches 5.
            if ((double)valor != aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(double valor, int aCompara, string propriedade, string mensagem)
        {
            // The int widens exactly. A NaN valor always notifies.
            if (valor != aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(float valor, int aCompara, string propriedade, string mensagem)
        {
            // aCompara converts to float, so Igual(16777216f, 16777217) adds nothing.
            if (valor != aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é igual a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(int valor, int aCompara, string propriedade, string mensagem)
        {
            // This is plain int equality.
            if (valor != aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(decimal valor, int aCompara, string propriedade, string mensagem)
        {
            // A notification is added when valor, rounded to double, equals the int.
            if ((double)valor == aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(double valor, int aCompara, string propriedade, string mensagem)
        {
            // A NaN valor is never equal, so it passes.
            if (valor == aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(float valor, int aCompara, string propriedade, string mensagem)
        {
            // Diferente(16777216f, 16777217) notifies, because the int rounds to the same float.
            if (valor == aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é diferente a outro valor
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="aCompara">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(int valor, int aCompara, string propriedade, string mensagem)
        {
            // This is plain int equality.
            if (valor == aCompara)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se o valor é maior que primeiro valor e menor que o segundo 
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="primairoValor">Valor a ser comparado</param>
        /// <param name="SegundoValor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Entre(int valor, int primairoValor, int SegundoValor, string propriedade, string mensagem)
        {
            // This is the same exclusive rule written the other way round. With bounds 1 and 5,
            // only 2, 3 and 4 pass. When SegundoValor minus primairoValor is 1 or less, nothing
            // passes.
            if (valor <= primairoValor || valor >= SegundoValor)
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        #endregion

        #region [ Validações Object ]

        /// <summary>
        /// Verifica se objeto é nulo e adiciona a notifação
        /// </summary>
        /// <param name="obj">Objeto a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Nulo(object obj, string propriedade, string mensagem)
        {
            // A notification is added when obj is not null, so the check requires null.
            if (obj != null)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se objeto não é nulo e adiciona a notifação
        /// </summary>
        /// <param name="obj">Objeto a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato NaoNulo(object obj, string propriedade, string mensagem)
        {
            // A boxed value type, even a default such as 0, is not null and passes.
            if (obj == null)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um objeto é igual ao outro e adiciona a notifação
        /// </summary>
        /// <param name="obj">Objeto a ser comparado</param>
        /// <param name="aComparar">Objeto a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(object obj, object aComparar, string propriedade, string mensagem)
        {
            // Both parameters are object, so != compares references, not Equals. Two distinct
            // instances with the same content notify. Each boxing creates a new box, so boxed
            // value types compare as different.
            if (obj != aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um objeto é diferente ao outro e adiciona a notifação
        /// </summary>
        /// <param name="obj">Objeto a ser comparado</param>
        /// <param name="aComparar">Objeto a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(object obj, object aComparar, string propriedade, string mensagem)
        {
            // A notification is added only when both refer to the same instance or both are null.
            if (obj == aComparar)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        #endregion

        #region [ Validações Strings ]

        /// <summary>
        /// Verifica se um valor é valido e não é nulo ou não está vazio e adiciona a notifação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato NaoNuloOuVazio(string valor, string propriedade, string mensagem)
        {
            // Whitespace-only text such as " " is not empty, so it passes.
            if (string.IsNullOrEmpty(valor))
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é nulo ou está vazio e adiciona a notifação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato NuloOuVazio(string valor, string propriedade, string mensagem)
        {
            // Only null or "" passes; any other text, whitespace included, notifies.
            if (!string.IsNullOrEmpty(valor))
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é valido e o tamanho é igual ou maior que o minimo informado
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="min">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MinLen(string valor, int min, string propriedade, string mensagem)
        {
            // Null or empty always notifies, even when min is 0 or less, so this also makes the
            // value required. Example with min 3: "ab" notifies and "abc" passes.
            if (string.IsNullOrEmpty(valor) || valor.Length < min)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é valido e o tamanho é igual ou menor que o maximo informado
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="max">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato MaxLen(string valor, int max, string propriedade, string mensagem)
        {
            // Null or empty adds the fixed text "Valor esta vazio" instead of mensagem, and skips
            // the length test. An absent value therefore fails a maximum-length check.
            if (string.IsNullOrEmpty(valor))
            {
                AddNotificacao(propriedade, "Valor esta vazio");
                return this;
            }

            // Length counts UTF-16 code units, so a character outside the Basic Multilingual Plane
            // counts as 2.
            if (valor.Length > max)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é valido e o tamanho é igual ao informado
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="len">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Len(string valor, int len, string propriedade, string mensagem)
        {
            // Empty handling is the same as MaxLen: fixed text, and no length test.
            if (string.IsNullOrEmpty(valor))
            {
                AddNotificacao(propriedade, "Valor esta vazio");
                return this;
            }

            // The exact length is counted in UTF-16 units. A len of 0 can never pass, because ""
            // is caught above.
            if (valor.Length != len)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor contem o outro e adiciona a notifação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="text">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Contem(string valor, string text, string propriedade, string mensagem)
        {
            // Contains is ordinal and case-sensitive. A null valor or null text throws instead of
            // notifying. An empty text is found in every string, so it never notifies.
            if (!valor.Contains(text))
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é igual ao outro e adiciona a notifação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="text">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Igual(string valor, string text, string propriedade, string mensagem)
        {
            // string == compares contents ordinally and case-sensitively. Two nulls are equal, but
            // null and "" are not.
            if (valor != text)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um valor é diferente ao outro e adiciona a notifação
        /// </summary>
        /// <param name="valor">Valor a ser comparado</param>
        /// <param name="text">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Diferente(string valor, string text, string propriedade, string mensagem)
        {
            // This uses the same ordinal, case-sensitive comparison and notifies when the contents
            // are equal.
            if (valor == text)
                AddNotificacao(propriedade, mensagem);

            return this;
        }

        /// <summary>
        /// Verifica se um email é valido e senão adiciona a notifação
        /// </summary>
        /// <param name="email">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Email(string email, string propriedade, string mensagem)
        {
            // The domain needs at least one dot after the @. Each part is word characters joined
            // by single separators, so leading, trailing or doubled dots fail. In .NET, \w also
            // matches Unicode letters, digits and underscore. A null or empty email is tested as
            // "" and notifies.
            return ComparaExpressao(email, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$", propriedade, mensagem);
        }

        /// <summary>
        /// Verifica se um email é valido ou se está vazio e senão adiciona a notifação
        /// </summary>
        /// <param name="email">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato IsEmailOrEmpty(string email, string propriedade, string mensagem)
        {
            // Null or empty is accepted here; only a non-empty value must match the pattern.
            if (string.IsNullOrEmpty(email)) return this;
            return Email(email, propriedade, mensagem);
        }

        /// <summary>
        /// Verifica se um url é valida e senão adiciona a notifação
        /// </summary>
        /// <param name="url">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato Url(string url, string propriedade, string mensagem)
        {
            // The match is case-sensitive, so the scheme and host must be lowercase. Only http and
            // https are accepted. Host labels are letters and digits joined by single - or .
            // characters. The last label needs 2 to 5 letters, so a numeric IP host fails. A port
            // takes 1 to 5 digits, and anything from the first / after the host onward is
            // accepted.
            return ComparaExpressao(url, @"^(http:\/\/www\.|https:\/\/www\.|http:\/\/|https:\/\/)[a-z0-9]+([\-\.]{1}[a-z0-9]+)*\.[a-z]{2,5}(:[0-9]{1,5})?(\/.*)?$", propriedade, mensagem);
        }

        /// <summary>
        /// Verifica se um url é valida ou se é nulo ou está vazio e senão adiciona a notifação
        /// </summary>
        /// <param name="url">Valor a ser comparado</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato UrlVaziaOuNula(string url, string propriedade, string mensagem)
        {
            // Null or empty is accepted; only a non-empty value is checked against the pattern.
            if (string.IsNullOrEmpty(url))
                return this;

            return Url(url, propriedade, mensagem);
        }

        /// <summary>
        /// Verifica se um valor é valido a uma expressão regular e senão adiciona a notifação
        /// </summary>
        /// <param name="text">Valor a ser comparado</param>
        /// <param name="pattern">expressão regular</param>
        /// <param name="propriedade">Propriedade a ser colocado na notifação</param>
        /// <param name="mensagem">mensagem a ser colocado na notifação</param>
        /// <returns>Instancia do Contrato</returns>
        public Contrato ComparaExpressao(string text, string pattern, string propriedade, string mensagem)
        {
            // A null text is tested as "", so a pattern that accepts "" lets null pass. This
            // method adds no anchors, so without ^ and $ a match anywhere in text passes. An
            // invalid pattern throws ArgumentException, and no match timeout is passed.
            if (!Regex.IsMatch(text ?? "", pattern))
                AddNotificacao(propriedade, mensagem);

            return this;
        }
        #endregion
    }
}
