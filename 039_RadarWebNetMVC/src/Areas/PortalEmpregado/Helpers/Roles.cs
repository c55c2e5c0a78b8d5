/*
 * String constants naming portal roles, passed to the Roles attribute on controllers, for example
 * COMPROVANTE_RENDIMENTOS or COMPROVANTE_RENDIMENTOS_CI for income statements. The field MeuDados
 * holds the value "MEUS_DADOS".
 */
namespace RadarWebNetMVC.Areas.PortalEmpregado.Helpers
{
	public class Roles
	{
		public const string ConsultaPonto = "CONSULTA_PONTO";
		public const string ReciboPagamento = "RECIBO_PAGAMENTO";
		public const string ComprovanteRendimentos = "COMPROVANTE_RENDIMENTOS";
		public const string MeuDados = "MEUS_DADOS";
		public const string DadosPessoais = "DADOS_PESSOAIS";
		public const string Documentos = "DOCUMENTOS";
		public const string Endereco = "ENDERECO";
		public const string Dependentes = "DEPENDENTES";
		public const string Ferias = "FERIAS";
		public const string ReciboPagamentoRPCI = "RECIBO_PAGAMENTO_RPCI";
		public const string ComprovanteRendimentosCI = "COMPROVANTE_RENDIMENTOS_CI";
		public const string CartaoPonto = "CARTAO_PONTO";
	}
}
