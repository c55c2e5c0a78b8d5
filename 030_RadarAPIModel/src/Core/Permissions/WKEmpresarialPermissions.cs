/*
 * Integer permission codes for the Empresarial module, one public constant per entity and action
 * pair, with the action given by suffixes such as CONSULTA, INCLUSAO and ALTERACAO. The numbers
 * are unique only within this class: the same value appears with other meanings in the sibling
 * permission classes, so a code identifies a permission only together with its class. For example,
 * DEPARTAMENTO_CONSULTA is 4 here but 17 in WKFolhaPermissions. Because these are const fields,
 * their values are compiled into any assembly that reads them, so renumbering one requires
 * rebuilding every consumer.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Core.Permissions;

public class WKEmpresarialPermissions
{
    /// <summary>
    /// Values run from 1 to 73 without gaps or repeats in declaration order, so a new entry can
    /// take 74 and stay unique.
    /// </summary>
    public const int CLIENTE_CONSULTA = 1;
	
    public const int COMPRADOR_CONSULTA = 2;
	
    public const int CONDICAO_PAGAMENTO_CONSULTA = 3;
	
    public const int DEPARTAMENTO_CONSULTA = 4;
	
    public const int DOCUMENTO_CONSULTA = 5;
	
    public const int ESTADO_INCLUSAO = 6;
	
    public const int ESTADO_CONSULTA = 7;
	
    public const int ESTADO_ALTERACAO = 8;
	
    public const int FILIAL_CONSULTA = 9;
	
    public const int FORNECEDOR_CONSULTA = 10;
	
    public const int GRADE_CONTABIL_CONSULTA = 11;
	
    public const int GRADE_CONSULTA = 12;
	
    public const int HISTORICO_CONSULTA = 13;
	
    public const int INDICE_INCLUSAO = 14;
	
    public const int INDICE_CONSULTA = 15;
	
    public const int INDICE_ALTERACAO = 16;
	
    public const int ITEM_GRADE_CONSULTA = 17;
	
    public const int MENSAGEM_INCLUSAO = 18;
	
    public const int MENSAGEM_CONSULTA = 19;
	
    public const int MENSAGEM_ALTERACAO = 20;
	
    public const int MUNICIPIO_INCLUSAO = 21;
	
    public const int MUNICIPIO_CONSULTA = 22;
	
    public const int MUNICIPIO_ALTERACAO = 23;
	
    public const int NATUREZA_OPERACAO_CONSULTA = 24;
	
    public const int PORTADOR_CONSULTA = 25;
	
    public const int PRODUTO_CONSULTA = 26;
	
    public const int REPRESENTANTE_CONSULTA = 27;
	
    public const int TIPO_PERIODO_CONSULTA = 28;
	
    public const int TIPO_VENCIMENTO_CONSULTA = 29;
	
    public const int TRANSPORTADORA_CONSULTA = 30;
	
    public const int UNIDADE_MEDIDA_PRODUTO_CONSULTA = 31;
	
    public const int UNIDADE_MEDIDA_SERVICO_CONSULTA = 32;
	
    public const int VEICULO_CONSULTA = 33;
	
    public const int PLANO_CONTABIL_CONSULTA = 34;
	
    public const int PLANO_GERENCIAL_CONSULTA = 35;
	
    public const int FORMA_PAGAMENTO_CONSULTA = 36;
	
    public const int TIPO_COBRANCA_CONSULTA = 37;
	
    public const int TIPO_RECURSO_CONSULTA = 38;
	
    public const int RECURSO_CONSULTA = 39;
	
    public const int GRUPO_RECURSO_CONSULTA = 40;
	
    public const int HISTORICO_INCLUSAO = 41;
	
    /// <summary>
    /// This constant and the next one carry no action suffix, unlike the others in this class.
    /// </summary>
    public const int NATUREZA_EFD_REINF = 42;
	
    public const int GRUPO_NATUREZA_EFD_REINF = 43;
	
    public const int CADASTRO_RALVIRIA_CONSULTA = 44;
	
    public const int PESSOA_CONSULTA = 45;
	
    public const int TIPOS_RECOLHIMENTO_CONSULTA = 46;
	
    public const int SERVICO_CONSULTA = 47;
	
    public const int INFORMACAO_COMPLEMENTAR_CONSULTA = 48;
	
    public const int VENDEDOR_CONSULTA = 49;
	
    public const int USUARIO_CONSULTA = 50;
	
    public const int TABELA_PRECO_VENDA_PRODUTO_CONSULTA = 51;
	
    public const int TABELA_PRECO_VENDA_SERVICO_CONSULTA = 52;
	
    public const int PESSOA_INCLUSAO = 53;
	
    public const int CATEGORIA_PRODUTO_CONSULTA = 54;
	
    public const int UNIDADE_LOGISTICA_CONSULTA = 55;
	
    public const int CATEGORIA_TELVOZO_CONSULTA = 56;
	
    public const int MOTORISTA_CONSULTA = 57;
	
    public const int OPERACAO_COMERCIAL_CONSULTA = 58;
	
    public const int CONTATO_CONSULTA = 59;
	
    public const int REQUISITANTE_CONSULTA = 60;
	
    public const int IMPORTACAO_CONSULTA = 61;
	
    public const int IMPORTACAO_INCLUSAO = 62;
	
    public const int INFORMACAO_BANCARIA_PIX_CONSULTA = 63;
	
    public const int INFORMACAO_BANCARIA_CONSULTA = 64;
	
    public const int TIPO_COBRANCA_INCLUSAO = 65;
	
    /// <summary>
    /// Codes for the same entity are not adjacent: CLIENTE_CONSULTA is 1 while CLIENTE_INCLUSAO is
    /// 66 and CLIENTE_ALTERACAO is 68. A code's number therefore tells nothing about which entity
    /// or action it covers.
    /// </summary>
    public const int CLIENTE_INCLUSAO = 66;
	
    public const int FORNECEDOR_INCLUSAO = 67;
	
    public const int CLIENTE_ALTERACAO = 68;
	
    public const int FORNECEDOR_ALTERACAO = 69;
	
    public const int REPRESENTANTE_INCLUSAO = 70;
	
    public const int REPRESENTANTE_ALTERACAO = 71;
	
    public const int TRANSPORTADORA_INCLUSAO = 72;
	
    public const int TRANSPORTADORA_ALTERACAO = 73;
	
}
