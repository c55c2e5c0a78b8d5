/*
 * Turns a Producao record-type code into a fresh handler for that type, by switching on the code.
 * Each case returns at once, so no case falls through to the next.
 */
namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Maps the Producao record-type codes to their handler classes, like the Empresarial
    /// DomainFactory: a new handler on every call (the caller owns and disposes it), null for a
    /// code without one. Each code is the one its class's OnGetDomainType returns.
    /// </summary>
    public class DomainFactory
    {
        /// <summary>
        /// The code is compared as a plain uint, so any number that matches no DomainType member
        /// below gets the default branch.
        /// </summary>
        public static WKDomainBase GetDomain(uint ulType)
        {
            // Each label is a DomainType member cast to uint. Two members sharing one value would
            // become duplicate labels, which C# rejects.
            switch (ulType)
            {
                case (uint)Model.Producao.DomainType.GrupoEscala: return new DomainGrupoEscala();
                case (uint)Model.Producao.DomainType.Escala: return new DomainEscala();
                case (uint)Model.Producao.DomainType.Horario: return new DomainHorario();
                case (uint)Model.Producao.DomainType.GrupoHorario: return new DomainGrupoHorario();
                case (uint)Model.Producao.DomainType.Processo: return new DomainProcesso();
                case (uint)Model.Producao.DomainType.GrupoProjeto: return new DomainGrupoProjeto();
                // The enum member here is Projeto, but the handler class is DomainProjetoProducao.
                case (uint)Model.Producao.DomainType.Projeto: return new DomainProjetoProducao();
                case (uint)Model.Producao.DomainType.FluxoProcesso: return new DomainFluxoProcesso();
                case (uint)Model.Producao.DomainType.TipoOrdemProducao: return new DomainTipoOrdemProducao();
                case (uint)Model.Producao.DomainType.NecessidadeProducao: return new DomainNecessidadeProducao();
                case (uint)Model.Producao.DomainType.OrdemProducao: return new DomainOrdemProducao();
                case (uint)Model.Producao.DomainType.InformacaoSuplementar: return new DomainInformacaoSuplementar();
                case (uint)Model.Producao.DomainType.OperacaoProducao: return new DomainOperacaoProducao();
                // A new DomainApontamento starts with its apontamento kind at the enum default.
                case (uint)Model.Producao.DomainType.Apontamento: return new DomainApontamento();
                case (uint)Model.Producao.DomainType.GrupoMotivoPerdaDefeito: return new DomainGrupoMotivoPerdaDefeito();
                case (uint)Model.Producao.DomainType.MotivoPerdaDefeito: return new DomainMotivoPerdaDefeito();
                case (uint)Model.Producao.DomainType.ApontamentoEfetuado: return new DomainApontamentoEfetuado();
                // This handler's read flag starts at 0 on each new instance, so it must be set on
                // the returned object before reading.
                case (uint)Model.Producao.DomainType.CamposPersonalizados: return new DomainCadastroCamposPersonalizados();
                case (uint)Model.Producao.DomainType.DesenvolvimentoProduto: return new DomainDesenvolvimentoProduto();
                case (uint)Model.Producao.DomainType.EnsaioProduto: return new DomainEnsaioProduto();
                // For example, code 0 lands here, and the caller gets null rather than a handler.
                default: return null;
            }
        }
    }
}
