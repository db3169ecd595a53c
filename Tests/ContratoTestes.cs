using System;
using System.Linq;
using Util.Notifica.Notificacao;
using Util.Notifica.Validacao;
using Xunit;

namespace Tests
{
    public class ContratoTestes
    {
        private static string[] Propriedades(Contrato contrato)
        {
            return contrato.Notificacoes.Select(n => n.Propriedade).ToArray();
        }

        [Fact]
        public void ContratoEncadeado_JuntaNotificacoesEAsMostraNoToString()
        {
            Contrato endereco = new Contrato().Requer().NaoNuloOuVazio("", "Rua", "Rua obrigatória");
            Contrato cliente = new Contrato().Requer()
                .MinLen("Ana", 3, "Nome", "Nome curto")
                .Email("ana@", "Email", "Email inválido")
                .Entre(30, 0, 130, "Idade", "Idade inválida")
                .Juntar(endereco);

            Assert.True(cliente.Invalido);
            Assert.False(cliente.Valido);
            Assert.Equal("[Propriedade('Email')][Mensagem('Email inválido')]\n[Propriedade('Rua')][Mensagem('Rua obrigatória')]\n", cliente.ToString());
            Assert.Same(endereco.Notificacoes.Single(), cliente.Notificacoes.Last());
        }

        [Fact]
        public void MenorMaiorEIguais_NotificamQuandoACondicaoDoNomeVale()
        {
            Contrato contrato = new Contrato()
                .Menor(1, 2, "Menor", "").Menor(2, 2, "MenorNao", "")
                .MenorIgual(2, 2, "MenorIgual", "").MenorIgual(3, 2, "MenorIgualNao", "")
                .Maior(3, 2, "Maior", "").Maior(2, 2, "MaiorNao", "")
                .MaiorIgual(2, 2, "MaiorIgual", "").MaiorIgual(1, 2, "MaiorIgualNao", "");

            Assert.Equal(new[] { "Menor", "MenorIgual", "Maior", "MaiorIgual" }, Propriedades(contrato));
        }

        [Fact]
        public void Entre_ExcluiOsDoisLimites()
        {
            Contrato contrato = new Contrato()
                .Entre(0, 0, 10, "Inferior", "").Entre(10, 0, 10, "Superior", "").Entre(5, 0, 10, "Dentro", "")
                .Entre(new DateTime(2020, 1, 1), new DateTime(2020, 1, 1), new DateTime(2021, 1, 1), "Data", "");

            Assert.Equal(new[] { "Inferior", "Superior", "Data" }, Propriedades(contrato));
        }

        [Fact]
        public void Tamanhos_MinLenExigeValorEMaxLenELenAvisamValorVazio()
        {
            Contrato contrato = new Contrato()
                .MinLen("", 0, "MinLenVazio", "m").MinLen("abc", 3, "MinLenOk", "m")
                .MaxLen("", 5, "MaxLenVazio", "m").MaxLen("abcdef", 5, "MaxLenLongo", "longo").MaxLen("abc", 5, "MaxLenOk", "m")
                .Len(null, 2, "LenVazio", "m").Len("abc", 2, "LenDiferente", "diferente").Len("ab", 2, "LenOk", "m");

            Assert.Equal(new[] { "MinLenVazio", "MaxLenVazio", "MaxLenLongo", "LenVazio", "LenDiferente" }, Propriedades(contrato));
            Assert.Equal(new[] { "m", "Valor esta vazio", "longo", "Valor esta vazio", "diferente" }, contrato.Notificacoes.Select(n => n.Mensagem).ToArray());
        }

        [Fact]
        public void EmailEUrl_ValidamPeloPadrao()
        {
            Contrato contrato = new Contrato()
                .Email("ana.silva@exemplo.com.br", "EmailOk", "").Email("ana@exemplo", "EmailSemPonto", "")
                .Url("https://www.exemplo.com/pagina", "UrlOk", "").Url("ftp://exemplo.com", "UrlFtp", "")
                .IsEmailOrEmpty("", "EmailVazioOk", "").UrlVaziaOuNula(null, "UrlNulaOk", "");

            Assert.Equal(new[] { "EmailSemPonto", "UrlFtp" }, Propriedades(contrato));
        }

        [Fact]
        public void IgualDeObjetos_ComparaReferencias()
        {
            object objeto = new object();
            Contrato contrato = new Contrato()
                .Igual(objeto, objeto, "Mesmo", "")
                .Igual(new Uri("http://a.com"), new Uri("http://a.com"), "OutraInstancia", "")
                .Diferente(objeto, objeto, "DiferenteMesmo", "");

            Assert.Equal(new[] { "OutraInstancia", "DiferenteMesmo" }, Propriedades(contrato));
        }

        [Fact]
        public void Juntar_IgnoraArrayNuloECopiaSoOsInvalidos()
        {
            Contrato valido = new Contrato().Verdadeiro(true, "Valido", "");
            Contrato invalido = new Contrato().Falso(true, "Invalido", "");

            Contrato contrato = new Contrato().Juntar(null).Juntar(valido, invalido);

            Assert.Equal(new[] { "Invalido" }, Propriedades(contrato));
        }

        [Fact]
        public void Notifica_ToStringVazioEAddNotificacoesComItemNuloLanca()
        {
            Contrato contrato = new Contrato();
            Assert.Equal("", contrato.ToString());
            Assert.True(contrato.Valido);
            Assert.Throws<NullReferenceException>(() => contrato.AddNotificacoes(new Contrato(), null));
        }
    }
}
