/*
 * Holds a product development record: its code, name, single situation value, a parent development
 * and project, filled-in custom fields, and commercial data such as client, currency and maximum
 * cost. It also lists the parties with edit permission and the tests submitted for it.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.CamposPersonalizados;

namespace Radar.API.Model.Producao.Dados.DesenvolvimentoProduto
{
    public class DesenvolvimentoProdutoModel : WKBaseParaDadosRalviRia
    {
        public string? Chave { get; set; }
        public DateTime Data { get; set; }
        public string? IdEmpresaFilial { get; set; }
        public string? Codigo { get; set; }
        public string? Nome { get; set; }
        public TipoSituacaoDesenvolvimentoProduto Situacao { get; set; }
        public string? IdDesenvolvimentoPrincipal { get; set; }
        public string? IdProjeto { get; set; }
        /// <summary>
        /// IdCamposPersonalizados identifies the registration, and CamposPersonalizados holds
        /// values. This type does not check that the two refer to the same registration.
        /// </summary>
        public string? IdCamposPersonalizados { get; set; }
        public List<CampoPersonalizadoModel>? CamposPersonalizados { get; set; }
        public string? IdCliente { get; set; }
        public string? IdVendedor { get; set; }
        public string? IdRepresentante { get; set; }
        public DateTime DataEntrega { get; set; }
        public string? IdMoeda { get; set; }
        public double CustoMaximo { get; set; }
        public string? Observacoes { get; set; }
        public string? IdResponsavel { get; set; }
        public List<Interessado>? Interessados { get; set; }
        public List<EnsaioSubmetido>? EnsaiosSubmetidos { get; set; }
    }

    public class EnsaioSubmetido
    {
        public string? IdEnsaio { get; set; }
        public double Quantidade { get; set; }
        public double Preco { get; set; }
        public string? NomeComercial { get; set; }
        /// <summary>
        /// This resolves to the TipoSituacaoEnsaioProduto of this namespace, where Concluido is 4,
        /// not the EnsaioProduto one, where it is 2.
        /// </summary>
        public TipoSituacaoEnsaioProduto Situacao { get; set; }
        public DateTime DataHoraAlteracao { get; set; }
    }

    public class Interessado
    {
        public string? Id { get; set; }
        public bool PermitirManutencaoRegistro { get; set; }
    }
}
