using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.CamposPersonalizados.Read;

namespace Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Read;

/// <summary>
/// Desenvolvimento de Produto para exibição em grids
/// </summary>
public record ReadDesenvolvimentoProdutoDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// Chave para serem exibidos em grids
    /// </summary>
    public string Chave { get; set; }

    /// <summary>
    /// Data do cabecalho
    /// </summary>
    public DateTime Data { get; set; }

    /// <summary>
    /// Id do Repositório Filial
    /// </summary>
    public string IdEmpresaFilial { get; set; }

    /// <summary>
    /// Código do desenvolvimento de produto
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// Nome do desenvolvimento de produto
    /// </summary>
    public string Nome { get; set; }

    /// <summary>
    /// Situação do desenvolvimento de produto
    /// </summary>
    public TipoSituacaoDesenvolvimentoProdutoDto Situacao { get; set; }

    /// <summary>
    /// Id do desenvolvimento principal desta revisão
    /// </summary>
    public string IdDesenvolvimentoPrincipal { get; set; }

    /// <summary>
    /// Id do projeto associado a este desenvolvimento
    /// </summary>
    public string IdProjeto { get; set; }

    /// <summary>
    /// Chave para campos personalizados
    /// </summary>
    public string IdCamposPersonalizados { get; set; }

    /// <summary>
    /// Id do Cliente
    /// </summary>
    public string IdCliente { get; set; }

    /// <summary>
    /// Id do Vendedor
    /// </summary>
    public string IdVendedor { get; set; }

    /// <summary>
    /// Id Representante
    /// </summary>
    public string IdRepresentante { get; set; }

    /// <summary>
    /// Data de Entrega
    /// </summary>
    public DateTime DataEntrega { get; set; }

    /// <summary>
    /// Id da Moeda
    /// </summary>
    public string IdMoeda { get; set; }

    /// <summary>
    /// Custo Máximo
    /// </summary>
    public double CustoMaximo { get; set; }

    /// <summary>
    /// Observações
    /// </summary>
    public string Observacoes { get; set; }

    /// <summary>
    /// Id do Responsável
    /// </summary>
    public string IdResponsavel { get; set; }

    /// <summary>
    /// Interessados
    /// </summary>
    public ReadInteressadosDto[] Interessados { get; set; }

    /// <summary>
    /// Ensaios submetidos
    /// </summary>
    public ReadEnsaioSubmetidoDto[] EnsaiosSubmetidos { get; set; }

    /// <summary>
    /// Campos Personalizados
    /// </summary>
    public ReadCampoPersonalizadoDto[] CamposPersonalizados { get; set; }
}

/// <summary>
/// Entry of the Interessados array on ReadDesenvolvimentoProdutoDto. Unlike the surrounding
/// records, this is a class, so two instances with the same values are not equal under Equals or
/// ==.
/// </summary>
public class ReadInteressadosDto
{
    /// <summary>
    /// Identifier of this entry. Nothing here enforces uniqueness, so repeated ids within
    /// Interessados are kept as given.
    /// </summary>
    public string Id { get; set; }
    /// <summary>
    /// Defaults to false when not set.
    /// </summary>
    public bool PermitirManutencaoRegistro { get; set; }
}

/// <summary>
/// Entry of the EnsaiosSubmetidos array on ReadDesenvolvimentoProdutoDto. As a class, it compares
/// by reference rather than by value like the records. Each entry carries its own Situacao and
/// DataHoraAlteracao.
/// </summary>
public class ReadEnsaioSubmetidoDto
{
    /// <summary>
    /// Id do Ensaio
    /// </summary>
    public string IdEnsaio { get; set; }

    /// <summary>
    /// Quantidade
    /// </summary>
    public double Quantidade { get; set; }

    /// <summary>
    /// Preço
    /// </summary>
    public double Preco { get; set; }

    /// <summary>
    /// Nome Comercial
    /// </summary>
    public string NomeComercial { get; set; }

    /// <summary>
    /// Situação
    /// </summary>
    public TipoSituacaoEnsaioProdutoDto Situacao { get; set; }

    /// <summary>
    /// Data e Hora de Alteração
    /// </summary>
    public DateTime DataHoraAlteracao { get; set; }
}
