using System;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;
using Radar.API.Model.Empresarial.Dados.TELVOZO;

namespace Radar.API.Model.Empresarial.Dados.Fornecedor;

/// <summary>
/// Classe de filtro de Fornecedor
/// </summary>
public class FornecedorFiltro : WKBaseFiltro
{
    /// <summary>
    /// Tipo de pessoa do fornecedor
    /// </summary>
    public TipoPessoaFiltro TipoPessoa { get; set; }
    
    /// <summary>
    /// Enumerado da situação do cadastro
    /// </summary>
    /// <value>
    /// Use os valores do <see cref="Model.Dados.Filtro.FiltroAtivoInativo"/>
    /// </value>
    public Model.Dados.Filtro.FiltroAtivoInativo Situacao { get; set; }
    
    /// <summary>
    /// Razão social do fornecedor
    /// </summary>
    public string RazaoSocial { get; set; }

    /// <summary>
    /// Nome fantasia do fornecedor
    /// </summary>
    public string NomeFantasia { get; set; }

    /// <summary>
    /// Código do Fornecedor
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// ID do Município do Fornecedor
    /// </summary>
    public string IdMunicipio { get; set; }

    /// <summary>
    /// Unidade federativa do fornecedor
    /// </summary>
    [MaxLength(2)] public string UF { get; set; }

    /// <summary>
    /// Informações extras do fornecedor
    /// </summary>
    public InformacoesExtrasFiltro InformacoesExtras { get; set; }
    
    /// <summary>
    /// Consultar Data/Hora de gravação Inicial
    /// </summary>
    public DateTime DataHoraGravacaoInicial { get; set; }
    
    /// <summary>
    /// Consultar Data/Hora de gravação Final
    /// </summary>
    public DateTime DataHoraGravacaoFinal { get; set; }
    
    /// <summary>
    /// CNPJ/CPF do Fornecedor
    /// </summary>
    [MaxLength(18)] public string CpfCnpj { get; set; }
}
