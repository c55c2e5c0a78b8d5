/*
 * Wraps an AliquotaPisCofinsModel together with a flag. The nested rates object is null unless it
 * is assigned.
 */
namespace Radar.API.Model.Gerenciador.Dados.Contrato
{
    public class PisCofinsModel
    {
        public bool BuscarAliquotasOrigemCadastro { get; set; }
        public AliquotaPisCofinsModel AliquotaPisCofins { get; set; }
    }
}
