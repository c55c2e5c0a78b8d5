using Radar.API.Model.Core;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.Importacao;

/// <summary>
/// Modelo de dados para importações
/// </summary>
public class ImportacaoModel : WKBaseParaDados
{    
    /// <summary>
    /// Nome do arquivo de importação
    /// </summary>
    public string NomeArquivo { get; set; }

    /// <summary>
    /// GUID do arquivo de importação
    /// </summary>
    public string NomeArquivoGuid { get; set; }
    
    /// <summary>
    /// Tipo da importação
    /// </summary>
    public TipoImportacao TipoImportacao { get; set; }

    /// <summary>
    /// Leiaute da importação
    /// </summary>
    public string LeiauteImportacao { get; set; }

    /// <summary>
    /// Resultado da importação
    /// </summary>
    public string ResultadoImportacao { get; set; }

    /// <summary>
    /// Conteúdo do Arquivo de Importação
    /// </summary>
    public byte[] ArquivoImportacao { get; set; }

    /// <summary>
    /// Data e hora de início da importação
    /// </summary>
    public DateTime DataHoraInicio { get; set; }

    /// <summary>
    /// Data e hora de finalização da importação
    /// </summary>
    public DateTime DataHoraFim { get; set; }

    /// <summary>
    /// Status da importação
    /// </summary>
    public StatusImportacao StatusImportacao { get; set; }

    #region Configurações complementares

    /// <summary>
    /// Configuração complementar TELVOZO
    /// </summary>
    public ImportacaoTELVOZOConfiguracaoComplementarModel TELVOZO { get; set; }

    /// <summary>
    /// Configuração complementar Produto&amp;Serviço
    /// </summary>
    public ImportacaoProdutoServicoConfiguracaoComplementarModel ProdutoServico { get; set; }

    /// <summary>
    /// Configuração complementar Financeiro
    /// </summary>
    public ImportacaoFinanceiroConfiguracaoComplementarModel Financeiro { get; set; }

    /// <summary>
    /// Configuração complementar Estoque
    /// </summary>
    public ImportacaoEstoqueConfiguracaoComplementarModel Estoque { get; set; }

    /// <summary>
    /// Configuração complementar Compras/RE
    /// </summary>
    public ImportacaoComprasConfiguracaoComplementarModel ComprasRE { get; set; }

    /// <summary>
    /// Configuração complementar Gerenciador
    /// </summary>
    public ImportacaoGerenciadorConfiguracaoComplementarModel Gerenciador { get; set; }

    #endregion
}

/// <summary>
/// Modelo da Importação de Configurações Complementares TELVOZO
/// </summary>
public class ImportacaoTELVOZOConfiguracaoComplementarModel
{
    /// <summary>
    /// Classificação Inicial dos registros importados no arquivo informado na "Classificação".
    /// </summary>
    [MaxLength(32)]
    public string ClassificacaoInicial { get; set; }
    
    /// <summary>
    /// Utilizar classificação automática em registros que a mesma esteja em branco o valor pode ser a classificação informada da confuração da importação ou obter do complemento do registro do arquivo com itens "-C".
    /// </summary>
    public bool AutoIncrementarClassificacao { get; set; }
    
    /// <summary>
    /// Validar CNPJ informado.
    /// </summary>
    public bool NaoPermitirCNPJInvalido { get; set; }

    /// <summary>
    /// Atribuir novas caracteristicas para clientes/fornecedores/ técnicos, como canal de venda, informações complementares.
    /// </summary>
    public bool AtribuirNovasCaracteristicasParaTELVOZOJaCadastrado { get; set; }
}

/// <summary>
/// Modelo da Importação de Configurações Complementares Produto&amp;Serviço
/// </summary>
public class ImportacaoProdutoServicoConfiguracaoComplementarModel
{
    /// <summary>
    /// Classificação Inicial dos registros importados no arquivo informado na "Classificação"
    /// </summary>
    [MaxLength(32)]
    public string ClassificacaoInicial { get; set; }
    
    /// <summary>
    /// Utilizar classificação automática em registros que a mesma esteja em branco o valor pode ser a classificação informada da confuração da importação ou obter do complemento do registro do arquivo com itens "-C".
    /// </summary>
    public bool AutoIncrementarClassificacao { get; set; }
    
}

/// <summary>
/// Modelo da Importação de Configurações Complementares Financeiro
/// </summary>
public class ImportacaoFinanceiroConfiguracaoComplementarModel
{
    /// <summary>
    /// ID da Grade Contabil a ser utilizado para alimentar as contas de débito e crédito quando não encontradas para lançamentos financeiros, no processo "Vencimento".
    /// </summary>
    public string IdGradeContabil { get; set; }
    
    /// <summary>
    /// ID da Grade Contábil a ser utilizado para alimentar as contas de débito e crédito quando não encontradas para lançamentos financeiros, no processo " Baixa".
    /// </summary>
    public string IdGradeContabilBaixa { get; set; }

    /// <summary>
    /// Ignorar linhas que os dados não estejam corretos no arquivo de importação, importando apenas os registros corretos.
    /// </summary>
    public bool ImportarLancamentosCorretosDeArquivosComErros { get; set; }

    /// <summary>
    /// Lançar automaticamente as retenções de PIS/COFINS e CSLL utilizando as alíquotas do cliente/fornecedores informados em seu cadastro.
    /// </summary>
    public bool LancarRetencoesAutomaticamente { get; set; }
    
    /// <summary>
    /// Permitir importar títulos com o mesmo número para um mesmo cliente/fornecedor.
    /// </summary>
    public bool ImportarTitulosComMesmoNumeroClienteFornecedor { get; set; }
}

/// <summary>
/// Modelo da Importação de Configurações Complementares Estoque
/// </summary>
public class ImportacaoEstoqueConfiguracaoComplementarModel
{
    /// <summary>
    /// Data do movimento de estoque informado, quando não retornado o registro do arquivo.
    /// </summary>
    public DateTime DataMovimento { get; set; }
    
    /// <summary>
    /// ID da Filial a ser utilizado para alimentar o movimento de estoque caso o mesmo não seja informado no arquivo.
    /// </summary>
    public string IdFilial { get; set; }
    
    /// <summary>
    /// ID do Local a ser utilizado para alimentar o movimento de estoque caso o mesmo não seja informado no arquivo.
    /// </summary>
    public string IdLocal { get; set; }
}

/// <summary>
/// Modelo da Importação de Configurações Complementares Compras/RE
/// </summary>
public class ImportacaoComprasConfiguracaoComplementarModel
{
    /// <summary>
    /// Impedir alterações de mais de uma NF com mesmo fornecedor/cliente, devido a importação gerar novos IDs para informações do fornecedor/cliente.
    /// </summary>
    public bool ImpedirAlteracaoNFIncluidaParaMesmoFornecedorCliente { get; set; }
}

/// <summary>
/// Modelo da Importação de Configurações Complementares Gerenciador
/// </summary>
public class ImportacaoGerenciadorConfiguracaoComplementarModel
{
    /// <summary>
    /// Classificação Inicial dos registros importados no arquivo informado na "Classificação"
    /// </summary>
    [MaxLength(32)]
    public string ClassificacaoInicial { get; set; }
    
    /// <summary>
    /// Utilizar classificação automática em registros que a mesma esteja em branco o valor pode ser a classificação informada da confuração da importação ou obter do complemento do registro do arquivo com itens "-C".
    /// </summary>
    public bool AutoIncrementarClassificacao { get; set; }
    
    /// <summary>
    /// Ignorar linhas que os dados não estejam corretos no arquivo de importação, importando apenas os registros corretos.
    /// </summary>
    public bool ImportarRegistrosCorretosArquivosComErros { get; set; }
}
