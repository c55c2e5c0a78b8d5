namespace Radar.API.Connection.Producao
{
    /// <summary>
    /// Maps the Producao record-type codes to their handler classes, like the Empresarial
    /// DomainFactory: a new handler on every call (the caller owns and disposes it), null for a
    /// code without one. Each code is the one its class's OnGetDomainType returns.
    /// </summary>
    public class DomainFactory
    {
        public static WKDomainBase GetDomain(uint ulType)
        {
            switch (ulType)
            {
                case 18001u: return new DomainGrupoEscala();
                case 18002u: return new DomainEscala();
                case 18003u: return new DomainHorario();
                case 18004u: return new DomainGrupoHorario();
                case 18005u: return new DomainProcesso();
                case 18006u: return new DomainGrupoProjeto();
                case 18007u: return new DomainProjetoProducao();
                case 18008u: return new DomainFluxoProcesso();
                case 18009u: return new DomainTipoOrdemProducao();
                case 18010u: return new DomainNecessidadeProducao();
                case 18011u: return new DomainOrdemProducao();
                case 18012u: return new DomainInformacaoSuplementar();
                case 18013u: return new DomainOperacaoProducao();
                case 18014u: return new DomainApontamento();
                case 18015u: return new DomainGrupoMotivoPerdaDefeito();
                case 18016u: return new DomainMotivoPerdaDefeito();
                case 18017u: return new DomainApontamentoEfetuado();
                case 18018u: return new DomainCadastroCamposPersonalizados();
                case 18019u: return new DomainDesenvolvimentoProduto();
                case 18020u: return new DomainEnsaioProduto();
                default: return null;
            }
        }
    }
}
