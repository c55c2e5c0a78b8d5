/*
 * Translates custom-field and operation kinds between the model enums and the core's _BDD_E_
 * enums. GetTipoCampo and GetBDDCampo are inverse lookups over the same fifteen pairs, several of
 * them crossed rather than matching by number, so a pair changed in one must be changed in the
 * other; values outside those pairs fall to Nenhum or eNenhum. GetBDDAtividade only goes one way
 * and folds several operations onto one activity, so it has no inverse here.
 */
using Radar.API.Core;
using Radar.API.Model.Dados.CamposPersonalizados;


namespace Radar.API.Connection.Helpers
{
    public static class HelperCamposPersonalizados
    {
        /// <summary>
        /// Core field to model field; the switch has no default, so any value that does not return
        /// a mapping, listed or not, reaches the final Nenhum.
        /// </summary>
        public static TipoCampo GetTipoCampo(_BDD_E_CAMPO eCampo)
        {
            switch (eCampo)
            {
                case _BDD_E_CAMPO.eCampo1:
                    return TipoCampo.Campo1;
                case _BDD_E_CAMPO.eCampo2:
                    return TipoCampo.Campo2;
                // Numbers drift from here: eCampo3 maps to Campo4, eCampo4 to Campo5, eCampo5 to
                // Campo14 and eCampo14 to Campo15, while Campo3 comes from eCampo25 below.
                case _BDD_E_CAMPO.eCampo3:
                    return TipoCampo.Campo4;
                case _BDD_E_CAMPO.eCampo4:
                    return TipoCampo.Campo5;
                case _BDD_E_CAMPO.eCampo5:
                    return TipoCampo.Campo14;
                case _BDD_E_CAMPO.eCampo6:
                    return TipoCampo.Campo6;
                case _BDD_E_CAMPO.eCampo7:
                    return TipoCampo.Campo7;
                case _BDD_E_CAMPO.eCampo8:
                    return TipoCampo.Campo8;
                case _BDD_E_CAMPO.eCampo9:
                    return TipoCampo.Campo9;
                case _BDD_E_CAMPO.eCampo10:
                    return TipoCampo.Campo10;
                case _BDD_E_CAMPO.eCampo11:
                    return TipoCampo.Campo11;
                case _BDD_E_CAMPO.eCampo12:
                    return TipoCampo.Campo12;
                case _BDD_E_CAMPO.eCampo13:
                    return TipoCampo.Campo13;
                case _BDD_E_CAMPO.eCampo14:
                    return TipoCampo.Campo15;
                // eCampo15 through eCampo24 break out with no model counterpart and end as Nenhum,
                // so sending the result through GetBDDCampo yields eNenhum rather than the
                // original value.
                case _BDD_E_CAMPO.eCampo15:
                    break;
                case _BDD_E_CAMPO.eCampo16:
                    break;
                case _BDD_E_CAMPO.eCampo17:
                    break;
                case _BDD_E_CAMPO.eCampo18:
                    break;
                case _BDD_E_CAMPO.eCampo19:
                    break;
                case _BDD_E_CAMPO.eCampo20:
                    break;
                case _BDD_E_CAMPO.eCampo21:
                    break;
                case _BDD_E_CAMPO.eCampo22:
                    break;
                case _BDD_E_CAMPO.eCampo23:
                    break;
                case _BDD_E_CAMPO.eCampo24:
                    break;
                case _BDD_E_CAMPO.eCampo25:
                    return TipoCampo.Campo3;
            }
            return TipoCampo.Nenhum;
        }

        /// <summary>
        /// Model field to core field, mirroring GetTipoCampo: for example Campo14 gives eCampo5,
        /// and GetTipoCampo(eCampo5) gives Campo14 back.
        /// </summary>
        public static _BDD_E_CAMPO GetBDDCampo(TipoCampo campo)
        {
            switch (campo)
            {
                case TipoCampo.Campo1:
                    return _BDD_E_CAMPO.eCampo1;
                case TipoCampo.Campo2:
                    return _BDD_E_CAMPO.eCampo2;
                case TipoCampo.Campo3:
                    return _BDD_E_CAMPO.eCampo25;
                case TipoCampo.Campo4:
                    return _BDD_E_CAMPO.eCampo3;
                case TipoCampo.Campo5:
                    return _BDD_E_CAMPO.eCampo4;
                case TipoCampo.Campo6:
                    return _BDD_E_CAMPO.eCampo6;
                case TipoCampo.Campo7:
                    return _BDD_E_CAMPO.eCampo7;
                case TipoCampo.Campo8:
                    return _BDD_E_CAMPO.eCampo8;
                case TipoCampo.Campo9:
                    return _BDD_E_CAMPO.eCampo9;
                case TipoCampo.Campo10:
                    return _BDD_E_CAMPO.eCampo10;
                case TipoCampo.Campo11:
                    return _BDD_E_CAMPO.eCampo11;
                case TipoCampo.Campo12:
                    return _BDD_E_CAMPO.eCampo12;
                case TipoCampo.Campo13:
                    return _BDD_E_CAMPO.eCampo13;
                case TipoCampo.Campo14:
                    return _BDD_E_CAMPO.eCampo5;
                case TipoCampo.Campo15:
                    return _BDD_E_CAMPO.eCampo14;
                // Nenhum and any unlisted model value land here as eNenhum.
                default:
                    return _BDD_E_CAMPO.eNenhum;
            }
        }

        /// <summary>
        /// Model operation to core activity; it is many-to-one, so the activity alone cannot say
        /// which operation produced it.
        /// </summary>
        public static _BDD_E_ATIVIDADE GetBDDAtividade(TipoOperacao operacao)
        {
            switch (operacao)
            {
                case TipoOperacao.Operacao1:
                    return _BDD_E_ATIVIDADE.eAtividade1;
                case TipoOperacao.Operacao2:
                    return _BDD_E_ATIVIDADE.eAtividade2;
                case TipoOperacao.Operacao3:
                    return _BDD_E_ATIVIDADE.eAtividade3;
                case TipoOperacao.Operacao4:
                    return _BDD_E_ATIVIDADE.eAtividade4;
                // Operacao5 and Operacao6 share eAtividade5, and Operacao7 to Operacao10 all share
                // eAtividade9, which is out of numeric order with its neighbours.
                case TipoOperacao.Operacao5:
                case TipoOperacao.Operacao6:
                    return _BDD_E_ATIVIDADE.eAtividade5;
                case TipoOperacao.Operacao7:
                case TipoOperacao.Operacao8:
                case TipoOperacao.Operacao9:
                case TipoOperacao.Operacao10:
                    return _BDD_E_ATIVIDADE.eAtividade9;
                case TipoOperacao.Operacao11:
                    // From here the activity numbers are crossed: Operacao11 gives eAtividade6,
                    // Operacao12 gives eAtividade10, Operacao13 eAtividade7 and Operacao14
                    // eAtividade8.
                    return _BDD_E_ATIVIDADE.eAtividade6;
                case TipoOperacao.Operacao12:
                    return _BDD_E_ATIVIDADE.eAtividade10;
                case TipoOperacao.Operacao13:
                    return _BDD_E_ATIVIDADE.eAtividade7;
                case TipoOperacao.Operacao14:
                    return _BDD_E_ATIVIDADE.eAtividade8;
                // Unlisted operations give eNenhum.
                default:
                    return _BDD_E_ATIVIDADE.eNenhum;
            }
        }
    }
}
