// Stand-in for the ERP core's time-tracking engine (apuração de ponto, banco de horas; not here):
// plain rules over the punches and hour-bank movements kept in the local store (ArmazemRadar).
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Ponto.Objetos
{
    public enum TipoMarcacao { Entrada, Saida }

    public enum OrigemMarcacao { Relogio, Sistema, Digitada }

    /// <summary>Uma marcação de ponto do empregado.</summary>
    [Serializable]
    public class Marcacao
    {
        public uint Id { get; set; }
        public uint IdFuncionario { get; set; }
        public DateTime Data { get; set; }
        public TipoMarcacao Tipo { get; set; }
        public OrigemMarcacao OrigemMarcacao { get; set; }
        public bool Desconsiderada { get; set; }
    }

    /// <summary>Horas em decimal (1,5 = 1h30).</summary>
    [Serializable]
    public class Horas
    {
        public decimal TotalHoras { get; set; }
    }

    /// <summary>Movimento do banco de horas num dia e o saldo de compensação depois dele.</summary>
    [Serializable]
    public class MovimentoBancoDeHoras
    {
        public uint IdFuncionario { get; set; }
        public DateTime Data { get; set; }
        public Horas Horas { get; set; } = new Horas();
        public TipoOperacao TipoOperacao { get; set; }
        public Horas SaldoCompensacao { get; set; } = new Horas();
        public TipoOperacao TipoOperacaoSaldo { get; set; }
    }

    /// <summary>Vigência do banco de horas de um empregado.</summary>
    [Serializable]
    public class BancoDeHoras
    {
        public uint IdFuncionario { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Termino { get; set; } = DateTime.MaxValue;
    }

    /// <summary>O que a filial libera no portal para o ponto.</summary>
    [Serializable]
    public class PermissoesFilialPonto
    {
        public ushort IdFilial { get; set; }
        public PermissoesWeb PermissoesWeb { get; set; }
        /// <summary>Empregados, departamentos e sindicatos da portaria (listas vazias: sem restrição).</summary>
        public List<uint> Empregados { get; set; } = new List<uint>();
        public List<ushort> Departamentos { get; set; } = new List<ushort>();
        public List<ushort> Sindicatos { get; set; } = new List<ushort>();
        public bool DesconsiderarPortaria { get; set; }
        public byte QuantidadePeriodoCartoes { get; set; }
        public string LeiauteImpressaoWebCartaoPonto { get; set; } = string.Empty;
        public TipoModelador TipoLeiauteImpressaoWebCartaoPonto { get; set; }
    }
}

namespace WK.Radar.Ponto.Biz
{
    /// <summary>Fonte dos dados de apuração usada no cálculo do banco de horas.</summary>
    public interface ICalculoBhDataSource
    {
        Funcionario Funcionario { get; }
        IEnumerable<MovimentoBancoDeHoras> Movimentos { get; }
    }

    /// <summary>Apurações do empregado lidas uma vez do armazém e mantidas para o período.</summary>
    public class CachedApuracoesDataSource : ICalculoBhDataSource
    {
        private readonly AbreEmpresaResult empresa;

        public CachedApuracoesDataSource(AbreEmpresaResult empresa)
        {
            this.empresa = empresa;
        }

        public Funcionario Funcionario { get; private set; }
        public IEnumerable<MovimentoBancoDeHoras> Movimentos { get; private set; } = new MovimentoBancoDeHoras[0];

        /// <summary>Junta os movimentos do empregado (e, com outra fonte, os dela) numa só fonte.</summary>
        public ICalculoBhDataSource GetMergedDataSource(Funcionario funcionario, ICalculoBhDataSource outra, bool incluirSaldos)
        {
            Funcionario = funcionario;
            var movimentos = ArmazemRadar.Dados(empresa.Empresa).MovimentosBH.Where(m => m.IdFuncionario == funcionario.Id);
            if (outra != null) movimentos = movimentos.Concat(outra.Movimentos);
            Movimentos = movimentos.OrderBy(m => m.Data).ToList();
            return this;
        }
    }

    /// <summary>Marcações do empregado: inclusão e leitura.</summary>
    public class MarcacaoBiz : BizBase
    {
        public MarcacaoBiz() { }
        public MarcacaoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public void Adiciona(Marcacao marcacao)
        {
            var lista = Dados.Marcacoes;
            marcacao.Id = ArmazemRadar.ProximoId(lista, m => m.Id);
            lista.Add(marcacao);
            Grava();
        }

        public Marcacao[] Busca(uint idFuncionario, DateTime inicio, DateTime fim)
        {
            return Dados.Marcacoes.Where(m => m.IdFuncionario == idFuncionario && m.Data >= inicio && m.Data < fim).OrderBy(m => m.Data).ToArray();
        }
    }

    /// <summary>Informações da apuração do ponto de um período (marcações e banco de horas).</summary>
    public class BuscaInfoApuracaoBiz : BizBase
    {
        public BuscaInfoApuracaoBiz() { }
        public BuscaInfoApuracaoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public DateTime InicioPeriodo { get; private set; }
        public DateTime FinalPeriodo { get; private set; }

        public MarcacaoBiz MarcacaoBiz => new MarcacaoBiz(Empresa);

        /// <summary>O período da apuração; início depois do fim é inválido.</summary>
        public void SetPeriodoApuracao(DateTime inicio, DateTime fim)
        {
            if (inicio > fim) throw new ArgumentException("Data inicial maior que a final.");
            InicioPeriodo = inicio;
            FinalPeriodo = fim;
        }

        public bool PossuiBancoDeHorasVigente(Funcionario funcionario, DateTime inicio, DateTime fim)
        {
            return Dados.BancosDeHoras.Any(b => b.IdFuncionario == funcionario.Id && b.Inicio <= fim && b.Termino >= inicio);
        }

        public MovimentoBancoDeHoras[] GetMovimentosESaldosBH(ICalculoBhDataSource fonte, DateTime inicio, DateTime fim)
        {
            return fonte.Movimentos.Where(m => m.Data >= inicio.Date && m.Data <= fim.Date).ToArray();
        }

        public Marcacao[] GetMarcacoesDoDia(Funcionario funcionario, DateTime dia)
        {
            return MarcacaoBiz.Busca(funcionario.Id, dia.Date, dia.Date.AddDays(1));
        }
    }

    /// <summary>Permissões de ponto das filiais e a personalização do ponto na empresa.</summary>
    public class FilialPontoBiz : BizBase
    {
        public FilialPontoBiz() { }
        public FilialPontoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public PermissoesFilialPonto LePermissoes(ushort idFilial) => Dados.PermissoesPonto.FirstOrDefault(p => p.IdFilial == idFilial);

        public RadarPersonalizacaoPontoInfo LeInformacoesPersonalizacao() => new RadarPersonalizacaoPontoInfo { TemPontoRemoto = Dados.TemPontoRemoto, CopiaEscritorio = Dados.CopiaEscritorio };
    }
}

namespace WK.Radar.Ponto.Biz.Relatorios
{
    using WK.Radar.Biz;
    using WK.Radar.Ponto.Biz;

    /// <summary>Cartão ponto: o documento do período de um cálculo, em PDF ou por e-mail.</summary>
    public static class DocumentoCartaoPonto
    {
        public class Filtro
        {
            public uint[] IdsFuncionarios { get; set; } = new uint[0];
            public uint IdCalculo { get; set; }
            public DateTime InicioPeriodo { get; set; }
            public DateTime FinalPeriodo { get; set; }
            public List<ushort> IdsSituacoes { get; set; } = new List<ushort>();
            public List<ushort> IdsSituacoesComJustificativa { get; set; } = new List<ushort>();
        }

        /// <summary>Monta o documento: uma seção por empregado, uma linha por dia com as marcações.</summary>
        public static DocumentoImpressao Monta(AbreEmpresaResult empresa, Filtro filtro, string modelo)
        {
            var dados = ArmazemRadar.Dados(empresa.Empresa);
            var apuracao = new BuscaInfoApuracaoBiz(empresa);
            var doc = new DocumentoImpressao { Titulo = "Cartão Ponto", Modelo = modelo, Empresa = empresa.ToString() };
            foreach (var id in filtro.IdsFuncionarios)
            {
                var f = dados.Funcionarios.FirstOrDefault(x => x.Id == id);
                if (f == null) continue;
                doc.Linhas.Add($"Empregado: {f.Codigo} - {f.Nome}");
                doc.Linhas.Add($"Período: {filtro.InicioPeriodo:dd/MM/yyyy} a {filtro.FinalPeriodo:dd/MM/yyyy}");
                for (var d = filtro.InicioPeriodo.Date; d <= filtro.FinalPeriodo.Date; d = d.AddDays(1))
                {
                    var marcacoes = apuracao.GetMarcacoesDoDia(f, d).Where(m => !m.Desconsiderada).Select(m => m.Data.ToString("HH:mm"));
                    doc.Linhas.Add($"{d:dd/MM/yyyy} {d.ToString("ddd", StringHelper.StdCultureInfo)}  {string.Join(" ", marcacoes)}");
                }
            }
            return doc;
        }

        public static bool GeraPDF(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Filtro filtro, string modelo, string arquivo)
        {
            return gerador.GeraPDF(Monta(empresa, filtro, modelo), arquivo);
        }

        public static bool EncaminharEmail(AbreEmpresaResult empresa, IGeradorLeiaute gerador, Filtro filtro, string modelo, string assunto, string mensagem, string[] para)
        {
            return gerador.EnviaEmail(Monta(empresa, filtro, modelo), assunto, mensagem, para);
        }
    }
}

namespace WK.Radar.Helper
{
    public static class PeriodoHelper
    {
        /// <summary>Quantos períodos mostrar: o configurado, ou 1 quando não configurado.</summary>
        public static int DefineQuantidadePeriodos(int quantidadeConfigurada)
        {
            return quantidadeConfigurada <= 0 ? 1 : quantidadeConfigurada;
        }
    }
}
