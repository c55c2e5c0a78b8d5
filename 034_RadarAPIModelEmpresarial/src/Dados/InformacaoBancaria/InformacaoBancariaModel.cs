using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.InformacaoBancaria;

/// <summary>
/// Classe de modelo de informação bancária
/// </summary>
public class InformacaoBancariaModel : WKBaseParaDados
{
    /// <summary>
    /// Código da Informação Bancária
    /// </summary>
    public string Codigo { get; set; }

    /// <summary>
    /// ID Inscrição (F), Razão Social (R), Técnico (T)
    /// </summary>
    public string IdTELVOZO { get; set; }

    /// <summary>
    /// ID do portador vinculado à informação bancária
    /// </summary>
    public string IdPortador { get; set; }

    /// <summary>
    /// Agência
    /// </summary>
    public string Agencia { get; set; }

    /// <summary>
    /// Dígito da Agência
    /// </summary>
    public string DigitoAgencia { get; set; }

    /// <summary>
    /// Conta do banco
    /// </summary>
    public string ContaBancaria { get; set; }

    /// <summary>
    /// Dígito da conta do banco
    /// </summary>
    public string DigitoContaBancaria { get; set; }
    
    /// <summary>
    /// Tipo de conta bancária
    /// </summary>
    public TipoContaBancaria TipoConta { get; set; }

    /// <summary>
    /// CPF / CNPJ do cliente ou fornecedor para crédito em conta corrente
    /// </summary>
    public string CPFCNPJ { get; set; }
    
    /// <summary>
    /// Define se o número da conta informada é um CNPJ e deve ser utilizada, quando não, utiliza o CPF do cliente/fornecedor informado no cadastro de cliente/fornecedor. 
    /// </summary>
    public bool ContaBancariaEhCnpj { get; set; }

    /// <summary>
    /// Código de débito automático (CODEB)
    /// </summary>
    public string CodigoDebitoAutomatico { get; set; }
    
    /// <summary>
    /// Chave para endereçamento.
    /// Utilizado apenas no Pix, é obrigatório informar "Tipo da Chave" (TipoChaveEnderecamento)
    /// </summary>
    public string ChaveEnderecamento { get; set; }

    /// <summary>
    /// Tipo da Chave para endereçamento.
    /// Utilizado apenas no Pix, é obrigatório informar o conteúdo da "Chave para endereçamento" (ChaveEnderecamento)
    /// </summary>
    public TipoChaveEnderecamento TipoChaveEnderecamento { get; set; }

    /// <summary>
    /// Define se o número da chave de endereçamento informada é um CNPJ deve ser utilizada, quando não, utiliza o CPF do cliente/fornecedor informado no cadastro de cliente/fornecedor
    /// </summary>
    public TipoCPFCNPJPix TipoCPFCNPJPix { get; set; }
    
    /// <summary>
    /// Informação Bancária é conta padrão
    /// </summary>
    public bool ContaPadrao { get; set; }

    /// <summary>
    /// Informação Bancária é inativa?
    /// </summary>
    public bool Inativo { get; set; }

    /// <summary>
    /// Informação Bancária é anonimizada
    /// </summary>
    public bool RegistroAnonimizado { get; set; }
}
