/*
 * Record of identity, address and contact fields, with the person kind typed by TipoPessoaDto from
 * the imported Enums namespace.
 */
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;

namespace Radar.API.Model.Comercial.Dtos.V1.Pedido.Read
{
    public record ReadPedidoLocalEntregaDto
    {        
        public TipoPessoaDto TipoPessoa { get; set; }
        public string CpfCnpj { get; set; }
        public string InscricaoEstadual { get; set; }
        public string Nome { get; set; }
        public string Cep { get; set; }
        public string Logradouro { get; set; }
        /// <summary>
        /// SemNumero is a separate flag beside the Numero string, and nothing here keeps the two
        /// consistent.
        /// </summary>
        public bool SemNumero { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        /// <summary>
        /// Ddd and Telefone are ints, so leading zeros are not kept and an unset value reads as 0.
        /// </summary>
        public int Ddd { get; set; }
        public int Telefone { get; set; }
        public string IdMunicipio { get; set; }
        public string Email { get; set; }
        public string Observacoes { get; set; }
    }
}
