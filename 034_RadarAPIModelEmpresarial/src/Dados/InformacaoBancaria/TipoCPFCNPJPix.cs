/*
 * Document kind behind a Pix key; Nenhum at zero is the default.
 */
namespace Radar.API.Model.Empresarial.Dados.InformacaoBancaria {
    public enum TipoCPFCNPJPix : ushort {
        Nenhum = 0,
        CPF = 1,
        CNPJ = 2
    }
}
