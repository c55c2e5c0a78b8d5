using Radar.API.Model.Core;
using System;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Model.Empresarial.Dados.TELVOZO;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dados.Transportadora;

    /// <summary>
    /// Carrier search filter. The MaxLength limits on UF (2) and CpfCnpj (18) apply only when
    /// DataAnnotations validation runs. An 18-character limit fits a punctuated CNPJ, which has 14
    /// digits plus 4 separators. The DateTime pair are value types, so an omitted bound arrives as
    /// DateTime.MinValue. InformacoesExtras is null when not sent.
    /// </summary>
    public class TransportadoraFiltro : WKBaseFiltro
    {
        /// <summary>
        /// Tipo da pessoa (Física, Jurídica ou Ambos).
        /// </summary>
        public TipoPessoaFiltro TipoPessoa { get; set; }
        /// <summary>
        /// Estado da transportadora (ATIVO, INATIVO ou AMBOS)
        /// </summary>
        public FiltroAtivoInativo Situacao { get; set; }
        /// <summary>
        /// Razão social da transportadora.
        /// </summary>
        public string RazaoSocial { get; set; }
        /// <summary>
        /// Nome fantasia da transportadora.
        /// </summary>
        public string NomeFantasia { get; set; }
        /// <summary>
        /// Código da transportadora.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Identificador do município em que a transportadora está localizada.
        /// </summary>
        public string IdMunicipio { get; set; }
        /// <summary>
        /// Sigla da UF em que a transportadora está localizada.
        /// </summary>
        [MaxLength(2)]
        public string UF { get; set; }

        /// <summary>
        /// Informações Extras da transportadora.
        /// </summary>
        public InformacoesExtrasFiltro InformacoesExtras { get; set; }
        /// <summary>
        /// Data & Hora mínima da gravação do cadastro.
        /// </summary>
        public DateTime DataHoraGravacaoInicial { get; set; }
        /// <summary>
        /// Data & Hora máxima da gravação do cadastro.
        /// </summary>
        public DateTime DataHoraGravacaoFinal { get; set; }
        /// <summary>
        /// CPF ou CNPJ da transportadora.
        /// </summary>
        [MaxLength(18)]
        public string CpfCnpj { get; set; }
    }
