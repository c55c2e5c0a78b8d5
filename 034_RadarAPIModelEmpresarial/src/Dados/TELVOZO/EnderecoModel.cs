/*
 * A mutable record for one address. Record equality compares properties by value, but Telefones is
 * compared by list reference, not by its items.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Empresarial.Dados.TELVOZO
{
    public record EnderecoModel
    {
        public TipoEndereco Tipo { get; set; }
        public string CEP { get; set; }
        public string NomeEndereco { get; set; }
        public bool SemNumero { get; set; } = false;
        /// <summary>
        /// Unsigned, so it cannot hold a negative number. It stays 0 unless set, and nothing here
        /// ties it to SemNumero.
        /// </summary>
        public uint Numero { get; set; } = 0;
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string IdMunicipio { get; set; }
        public string UF { get; set; }
        public string CodigoIBGE { get; set; }
        public List<TelefoneModel> Telefones { get; set; }
        public string Email { get; set; }
        public string IdTransportadora { get; set; }
        public string IdTransportadoraRedespacho { get; set; }
    }
}
