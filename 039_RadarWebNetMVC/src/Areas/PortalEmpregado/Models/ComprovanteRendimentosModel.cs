using System;
using System.Collections.Generic;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    /// <summary>
    /// Flat set of values for the income statement. Amounts are decimal so cents stay exact.
    /// Nothing here sums them or checks them against each other.
    /// </summary>
    public class ComprovanteRendimentosModel
    {
        /// <summary>
        /// Nome da empresa fornecedora do documento
        /// </summary>
        public string NomeEmpresa
        {
            get;
            set;
        }
        /// <summary>
        /// CNPJ da empresa fornecedora
        /// </summary>
        public string CnpjCpfPagadora
        {
            get;
            set;
        }
        /// <summary>
        /// Ano relativo ao documento
        /// </summary>
        public UInt16 AnoBase
        {
            // UInt16 holds 0 to 65535, so any four-digit year fits. An unset year reads as 0.
            get;
            set;
        }
        /// <summary>
        /// CPF do beneficiario
        /// </summary>
        public string CpfBeneficiario
        {
            get;
            set;
        }
        /// <summary>
        /// Nome do beneficiario
        /// </summary>
        public string NomeBeneficiario
        {
            get;
            set;
        }
        /// <summary>
        /// Natureza do rendimento
        /// </summary>
        public string NaturezaRendimento
        {
            get;
            set;
        }
        /// <summary>
        /// Total de rendiementos
        /// </summary>
        public decimal TotalRendimentos
        {
            // An unset decimal reads as 0, the same as a real zero amount.
            get;
            set;
        }
        /// <summary>
        /// Contribuição para previdencia oficial
        /// </summary>
        public decimal ContribuicaoPrevidencialOficial
        {
            get;
            set;
        }
        /// <summary>
        /// Contribuição para previdencia privada ou fapi
        /// </summary>
        public decimal ContribuicaoPrevidenciaPrivadaFAPI
        {
            get;
            set;
        }
        /// <summary>
        /// Pensão Alimenticia
        /// </summary>
        public decimal PensaoAlimenticia
        {
            get;
            set;
        }
        /// <summary>
        /// Imposto de renda 
        /// </summary>
        public decimal ImpostoRendaRetido
        {
            get;
            set;
        }
        /// <summary>
        /// Parcela isenta de aposentadoria
        /// </summary>
        public decimal ParcelaIsentaProventosAposentadoria
        {
            get;
            set;
        }
        /// <summary>
        /// Diaria e Ajudade de custo
        /// </summary>
        public decimal DiariasEAjudaDeCusto
        {
            get;
            set;
        }
        /// <summary>
        /// Pensão, Proventos de aposentadoria / reforma e Acidente em serviço
        /// </summary>
        public decimal PensaoProventosAposentadoriaReformaAcidente
        {
            get;
            set;
        }
        /// <summary>
        /// Lucro e dividendos apurados até 1996
        /// </summary>
        public decimal LucroDividendoApurado1996
        {
            get;
            set;
        }
        /// <summary>
        /// Valores pagos a titulo de pro-labore ao titular/socios de Socieadade de pegeno porte
        /// </summary>
        public decimal ValoresPagosTitularSocioOuPequenoPorte
        {
            get;
            set;
        }
        /// <summary>
        /// Indenizações por rescisão de ontrato de trabalho, inclusive a título de prejuizos decorrentes de Plano de Demissão Incentivada
        /// </summary>
        public decimal IndenizacoesRescisaoContratoTrabalho
        {
            get;
            set;
        }

        /// <summary>
        /// Outros recendimentos isentos
        /// </summary>
        public decimal OutrosRendimentosIsentos
        {
            get;
            set;
        }

        /// <summary>
        /// Decimo terceiro salario
        /// </summary>
        public decimal DecimoTerceiroSalario
        {
            get;
            set;
        }
        /// <summary>
        /// Imposto sobre renda retido 13 salario
        /// </summary>
        public decimal ImpostoSobreRendaRetido13Salario
        {
            get;
            set;
        }
        /// <summary>
        /// Outros rendimentos sujeitos a tributacao
        /// </summary>
        public decimal OutrosRendimentosSujeitosATributacao
        {
            get;
            set;
        }
        /// <summary>
        /// Número do processo Lei 7713/88
        /// </summary>
        public string NumeroProcessoLei7713
        {
            get;
            set;
        }

        /// <summary>
        /// Natureza rendimento Lei 7713/88
        /// </summary>
        public string NaturezaRendimentoLei7713
        {
            get;
            set;
        }

        /// <summary>
        /// Quantidade de meses lei 7713/88
        /// </summary>
        public string QuantidadeMeses
        {
            // Kept as text, so no integer or range check applies to the month count.
            get;
            set;
        }

        /// <summary>
        /// Total de rendiementos tributaveis acumulados
        /// </summary>
        public decimal TotalRendimentosTributaveisAcumulados
        {
            get;
            set;
        }
        /// <summary>
        /// Exclusão despesas com ação judicial total acumulado
        /// </summary>
        public decimal ExclusaoDespesasAcaoJudicial
        {
            get;
            set;
        }
        /// <summary>
        /// Deducoes contribuição previdenciaria oficial e complementar acumulados
        /// </summary>
        public decimal DeducaoContribuicaoPrevidenciaria
        {
            get;
            set;
        }
        /// <summary>
        /// Dedução pensão alimenticia
        /// </summary>
        public decimal DeducaoPensaoAlimenticia
        {
            get;
            set;
        }
        /// <summary>
        /// Imposto de renda retido total acumulado
        /// </summary>
        public decimal ImpostoRendaRetidoAcumulado
        {
            get;
            set;
        }

        /// <summary>
        /// Lista de informações complementares
        /// </summary>
        public IEnumerable<InformacaoComplementar> InformacoesComplementares
        {
            // Null unless assigned, so check for null before enumerating.
            get;
            set;
        }
        /// <summary>
        /// Rendimentos isentos de pensão
        /// </summary>
        public decimal RendimentosIsentosPensaoAcumulado
        {
            get;
            set;
        }
        /// <summary>
        /// Nome do responsável
        /// </summary>
        public string NomeResponsavel
        {
            get;
            set;
        }
        /// <summary>
        /// Data do responsável
        /// </summary>
        public DateTime DataResponsavel
        {
            // DateTime is a struct, so an unset value reads as DateTime.MinValue, never null.
            get;
            set;
        }

        /// <summary>
        /// Free text. It stays null unless assigned.
        /// </summary>
        public string Mensagem
        {
            get;
            set;
        }
    }
}
