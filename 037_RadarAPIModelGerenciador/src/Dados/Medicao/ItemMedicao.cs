/*
 * One measurement line with a date, service, executor, weights, discount, quantity, and start and
 * end times.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dados.Medicao
{
    /// <summary>
    /// As a record it compares by value, so two items with identical fields are equal, unlike two
    /// separate MedicaoModel instances. Nothing checks HoraFinal against HoraInicial.
    /// </summary>
    public record ItemMedicao
    {
        public DateOnly Data { get; set; }
        public string IdServico { get; set; }
        public string IdExecutor { get; set; }
        public double DescontoTotal { get; set; }
        public double PesoBrutoTotal { get; set; }
        public double PesoTara { get; set; }
        public TimeOnly HoraInicial { get; set; }
        public TimeOnly HoraFinal { get; set; }
        public double Quantidade { get; set; }        
    }
}
