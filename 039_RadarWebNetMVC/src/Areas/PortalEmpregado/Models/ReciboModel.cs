using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WK;
using WK.Radar.Objetos;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Models
{
    /// <summary>
    /// Payslip data. Totals are stored values, and only TotalLiquido is derived.
    /// </summary>
    public class ReciboModel
    {
        /// <summary>
        /// Razão Social da Empresa
        /// </summary>
        public string RazaoSocial
        {
            get;
            set;
        }
        /// <summary>
        /// Endereco da empresa
        /// </summary>
        public string EnderecoEmpresa
        {
            get;
            set;
        }
        /// <summary>
        /// Municipio empresa
        /// </summary>
        public string MunicipioEmpresa
        {
            get;
            set;
        }

        /// <summary>
        /// CNPJ/CEI da empresa
        /// </summary>
        public string CnpjCei
        {
            get;
            set;
        }
        /// <summary>
        /// UF da Empresa
        /// </summary>
        public string UF
        {
            get;
            set;
        }
        /// <summary>
        /// Periodo que representa a 
        /// </summary>
        public string PeriodoFolha
        {
            get;
            set;
        }
        /// <summary>
        /// Data de admissão do funcionário
        /// </summary>
        public DateTime DataAdmissao
        {
            get;
            set;
        }
        /// <summary>
        /// Codigo do funcionário
        /// </summary>
        public uint Codigo
        {
            // Codigo is a uint and reads as 0 when unset.
            get;
            set;
        }
        public string NomeFuncionario
        {
            get;
            set;
        }
        /// <summary>
        /// CBO do funcionário
        /// </summary>
        public string CBO
        {
            get;
            set;
        }
        /// <summary>
        /// Departamento do funcionário
        /// </summary>
        public string Departamento
        {
            get;
            set;
        }
        /// <summary>
        /// Cargo do funcionário
        /// </summary>
        public string Cargo
        {
            get;
            set;
        }
        /// <summary>
        /// Eventos do funcionário
        /// </summary>
        public IEnumerable<Evento> Eventos
        {
            // Null unless assigned. Check for null before enumerating.
            get;
            set;
        }
        /// <summary>
        /// Mensagem do recibo
        /// </summary>
        public string Mensagem
        {
            get;
            set;
        }
        /// <summary>
        /// Salario base
        /// </summary>
        public decimal SalarioBase
        {
            get;
            set;
        }
        /// <summary>
        /// Salario contribuiçao INSS
        /// </summary>
        public decimal SalarioContrINSS
        {
            get;
            set;
        }
        /// <summary>
        /// Base de calculo FGTS
        /// </summary>
        public decimal BaseCalculoFGTS
        {
            get;
            set;
        }
        /// <summary>
        /// FGTS do mês
        /// </summary>
        public decimal FGTSDoMes
        {
            get;
            set;
        }
        /// <summary>
        /// Base de calculo IRPF
        /// </summary>
        public decimal BaseCalculoIRPF
        {
            get;
            set;
        }
        /// <summary>
        /// Faixa IR
        /// </summary>
        public decimal FaixaIRPF
        {
            get;
            set;
        }
        /// <summary>
        /// Set on its own. Nothing here sums Evento.Desconto into it, so the two can differ.
        /// </summary>
        public decimal TotalDescontos
        {
            get;
            set;
        }
        public decimal TotalVencimentos
        {
            get;
            set;
        }

        public decimal TotalLiquido
        {
            // Derived on every read, never stored. E.g. 3000.00 earnings minus 450.50 deductions
            // gives 2549.50. It is negative when deductions exceed earnings.
            get { return TotalVencimentos - TotalDescontos; }
        }

        public MesAno Competencia
        {
            get;
            set;
        }

        public TipoFolha TipoFolha
        {
            get;
            set;
        }

        public DateTime DataPagamento
        {
            // An unset DateTime reads as DateTime.MinValue.
            get;
            set;
        }
    }
}
