/*
 * Groups free-text notes, two witness records and lists of representative and seller ids into one
 * holder. TestemunhaModel keeps each witness's name, CPF and RG as plain strings. Nothing here
 * initializes any member, so both witnesses and both lists stay null until assigned.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.OutrasInformacoes
{
    public class OutrasInformacoesContratoModel
    {
        public TestemunhaModel Testemunha1 { get; set; }
        public TestemunhaModel Testemunha2 { get; set; }

        public string AnotacoesGerais { get; set; }
        public string DescricaoNotaFiscal { get; set; }
        public string DadosAdicionaisNF { get; set; }

        public List<string> IdRepresentantes { get; set; }
        public List<string> IdVendedores { get; set; }
    }

    public class TestemunhaModel
    {
        public string Nome { get; set; }
        public string Cpf { get; set; }
        public string Rg { get; set; }
    }
}
