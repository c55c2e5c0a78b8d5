using WK.Radar.Objetos;

namespace RadarWebNetMVC.Models
{
    /// <summary>
    /// The parameterless constructor sets the code and branch to zero and the company to an empty
    /// string, never null.
    /// </summary>
    public class DadosEmpregado
    {
        public DadosEmpregado()
        {
            Codigo = 0;
            IdFilial = 0;
            Empresa = string.Empty;
        }

        /// <summary>
        /// Codigo is a uint and IdFilial a ushort, so negative values and branches above 65535
        /// cannot be stored.
        /// </summary>
        public DadosEmpregado(uint codigo, ushort idFilial, string nomeEmpresa)
        {
            Codigo = codigo;
            IdFilial = idFilial;
            Empresa = nomeEmpresa;
        }

        public uint Codigo { get; set; }
        public ushort IdFilial { get; set; }
        public string Empresa { get; set; }
    }

    public class DadosUsuario
    {
        public uint Id { get; set; }
        public ushort IdFilial { get; set; }
        /// <summary>
        /// This Codigo is a ulong, wider than DadosEmpregado.Codigo (uint), so converting it back
        /// to an employee code can overflow.
        /// </summary>
        public ulong Codigo { get; set; }
        public string Nome { get; set; }
        public string Empresa { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Indica se a pessoa associada ao usuário é um contribuinte individual.
        /// </summary>
        public bool ContribuinteIndividual { get; set; }

        /// <summary>
        /// Tipo de inscrição.
        /// </summary>
        public TipoInscricao TipoInscricao { get; set; }
        /// <summary>
        /// Inscrição do empregado.
        /// </summary>
        public string Inscricao { get; set; }
        public string RG { get; set; }
        public bool TemRestrictPassword { get; set; }

        /// <summary>
        /// Indica se o usuário possui senha definida.
        /// </summary>
        public bool TemPassword { get; set; }
    }

    public class DadosEmpresa
    {
        /// <summary>
        /// Identificação da empresa.
        /// </summary>
        public string Empresa { get; set; }

        /// <summary>
        /// Disponibilizar Portal do Empregado.
        /// </summary>
        public bool DisponibilizarWeb { get; set; }

        /// <summary>
        /// Copia escritório (ativo folha).
        /// </summary>
        public bool CopiaEscritorio { get; set; }

        /// <summary>
        /// Indica se a base da empresa sofreu alterações de versão.
        /// </summary>
        public bool BaseConvertida { get; set; }

        /// <summary>
        /// Indica se a base da empresa foi encontrada.
        /// </summary>
        public bool BaseEncontrada { get; set; }

        /// <summary>
        /// Horários para utilizar nas marcações de fuso-horário.
        /// </summary>
        public WK.Radar.Objetos.HorarioUTC[] HorariosUTC { get; set; }

        /// <summary>
        /// Defaults give an empty company and an empty, non-null HorariosUTC array, so callers can
        /// iterate without a null check.
        /// </summary>
        public DadosEmpresa()
        {
            Empresa = string.Empty;
            CopiaEscritorio = false;
            DisponibilizarWeb = false;
            BaseConvertida = false;
            BaseEncontrada = false;
            HorariosUTC = new HorarioUTC[] { };
        }
    }

    /// <summary>
    /// Adds no members; it exists only as a separate type name for the same user data.
    /// </summary>
    public class UsuarioAcesso : DadosUsuario
    {
    }
}
