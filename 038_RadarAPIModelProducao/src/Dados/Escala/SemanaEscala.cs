/*
 * A weekly timetable that starts at DataInicioValidade. It holds one schedule id and one workday
 * flag for each day from Sunday to Saturday. Because it is a record, equality compares all fifteen
 * properties.
 */
namespace Radar.API.Model.Producao.Dados.Escala
{
    public record SemanaEscala
    {
        public DateOnly DataInicioValidade { get; set; }
        public string? IdHorarioDomingo { get; set; }
        public string? IdHorarioSegunda { get; set; }
        public string? IdHorarioTerca { get; set; }
        public string? IdHorarioQuarta { get; set; }
        public string? IdHorarioQuinta { get; set; }
        public string? IdHorarioSexta { get; set; }
        public string? IdHorarioSabado { get; set; }
        public bool DiaUtilDomingo { get; set; }
        public bool DiaUtilSegunda { get; set; }
        public bool DiaUtilTerca { get; set; }
        public bool DiaUtilQuarta { get; set; }
        public bool DiaUtilQuinta { get; set; }
        public bool DiaUtilSexta { get; set; }
        public bool DiaUtilSabado { get; set; }
    }
}
