/*
 * Holds an order's delivery place. Telefone is a non-nullable int, so an unset phone reads as 0
 * and leading zeros are lost, while Ddd is nullable; SemNumero sits beside the Numero text.
 */
namespace Radar.API.Model.Comercial.Dados.Pedido;

public class PedidoLocalEntrega
{
    public TipoPessoa TipoPessoa { get; set; }
    public string CpfCnpj { get; set; }
    public string InscricaoEstadual { get; set; }
    public string Nome { get; set; }
    public string Cep { get; set; }
    public string Logradouro { get; set; }
    public bool SemNumero { get; set; }
    public string Numero { get; set; }
    public string Complemento { get; set; }
    public string Bairro { get; set; }
    public int? Ddd { get; set; }
    public int Telefone { get; set; }
    public string IdMunicipio { get; set; }
    public string Email { get; set; }
    public string Observacoes { get; set; }
}
