/*
 * Plain data shared across the system: company branches, the company's blocking and viewing
 * periods, and enums for payroll type, document, holiday and logged process. Filial can be cloned
 * and tells itself apart from its head office.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WK.Radar.Objetos
{
    /// <summary>Filial (estabelecimento) da empresa; a matriz tem IdMatriz igual ao próprio Id.</summary>
    [Serializable]
    public partial class Filial : ICloneable
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Identificacao { get; set; } = string.Empty;
        public string Cnpj { get; set; } = string.Empty;
        public ushort IdMatriz { get; set; }
        public bool Ativa { get; set; } = true;

        /// <summary>
        /// Compares the two ids: a branch with Id 1 and IdMatriz 1 gives true, while Id 3 with
        /// IdMatriz 1 gives false.
        /// </summary>
        public bool Matriz => IdMatriz == Id;

        /// <summary>
        /// MemberwiseClone gives a shallow copy, with each member copied as it stands.
        /// </summary>
        public object Clone() => MemberwiseClone();
        /// <summary>
        /// Codigo 5 and Identificacao "Loja" show as "5 - Loja".
        /// </summary>
        public override string ToString() => $"{Codigo} - {Identificacao}";
    }

    /// <summary>Períodos da empresa: até quando os lançamentos estão bloqueados e o que se vê.</summary>
    [Serializable]
    public class PeriodoMovimentacaoBloqueio
    {
        /// <summary>
        /// BloquearAte starts at MesAno.MinValue, and both windows start as January 2000 through
        /// December 2099.
        /// </summary>
        public MesAno BloquearAte { get; set; } = MesAno.MinValue;
        public MesAno InicioMovimentacao { get; set; } = new MesAno(1, 2000);
        public MesAno TerminoMovimentacao { get; set; } = new MesAno(12, 2099);
        public MesAno InicioVisualizacao { get; set; } = new MesAno(1, 2000);
        public MesAno TerminoVisualizacao { get; set; } = new MesAno(12, 2099);
    }

    public enum TipoFolha
    {
        Normal,
        Adiantamento,
        DecimoTerceiro,
        Ferias,
        Rescisao,
        Tributos,
        Mensal,
        Folha13A,
        Folha13IN
    }

    public enum TipoDocumento
    {
        /// <summary>
        /// Responsavel takes the value 0 implicitly, ahead of the explicit 1 and 2.
        /// </summary>
        Responsavel,
        COMPROVANTE_RENDIMENTO = 1,
        DIRF = 2
    }

    public enum TipoFeriado
    {
        Nacional,
        Estadual,
        Municipal
    }

    /// <summary>Rotinas que gravam log de operações.</summary>
    public enum TipoProcessoLog
    {
        [Description("Apuração de tributos")] ApuracaoTributos,
        [Description("Manutenção da grade financeira")] Grde_financ_manut,
        [Description("Adicionais")] Adicionais,
        [Description("Períodos eSocial")] PeriodoeSocial
    }
}
