/*
 * Carries one substitution request: the ids of the titles to replace, the substitute titles, and
 * the payment form, accounting grid, description and dates that apply to the operation.
 */
using Radar.API.Model.Core;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Financeiro.Dados.Substituicao
{
    public class SubstituicaoModel : WKBaseParaDados
    {
        public string IdFormaPagamento { get; set; } = string.Empty;

        public string IdGradeContabil { get; set; } = string.Empty;
        
        public string Descricao { get; set; } = string.Empty;

        public DateOnly DataBaixa { get; set; }

        public DateOnly DataOcorrencia { get; set; }

        /// <summary>
        /// Neither list has an initializer, so both start null, unlike the empty strings above.
        /// </summary>
        public List<String> IdTitulosSubstituir { get; set; }

        public List<TituloSubstitutoModel> TitulosSubstitutos { get; set; }
    }
}
