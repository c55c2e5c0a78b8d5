using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    /// <summary>
    /// Record type, so equality compares property values. The ObservacoesLancamentoFiscal list is
    /// compared by reference, so two copies with equal lists are not equal.
    /// </summary>
    public record ReadRegistroEntradaComplementoDto
    {
        /// <summary>
        /// Informações complementares de interesse do contribuinte – grupo de informações criado para atender á legislação das obrigações acessórias estaduais.
        /// </summary>
        public string ObservacoesGerais { get; set; }

        /// <summary>
        /// Informações complementares de interesse do fisco – grupo de informações criado para atender á legislação das obrigações acessórias estaduais.
        /// </summary>
        public string ObservacoesInteresseFisco { get; set; }

        /// <summary>
        /// Observações de razões para uso de CFOP incomum – representa uma lista de Observações que devem ser preenchidas na existência de documentos fiscais com Natureza de Operação incomum e que serão emitidos pela empresa.
        /// </summary>
        public List<ReadRegistroEntradaComplementoObservacoesLancamentoFiscalDto> ObservacoesLancamentoFiscal { get; set; }
    }
}
