// Stand-in for the ERP core's business layer (company database, not here): plain reads and
// writes over the local store of records (WK.Radar.Data.ArmazemRadar), as the portal calls them.
using System;
using System.Collections.Generic;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar.Biz
{
    public partial class BizBase
    {
        /// <summary>Sem empresa: a que o chamador der depois (Empresa), ou a aberta.</summary>
        public BizBase() { }
    }

    public partial class FuncionarioBiz
    {
        public FuncionarioBiz() { }

        /// <summary>O empregado pelo código, demitido ou não (nulo quando não há).</summary>
        public Funcionario Existe(uint codigo) => Existe(codigo, false);

        /// <summary>O empregado pelo Id, para leitura ou alteração (a cópia se grava com Grava).</summary>
        public Funcionario Le(uint id, bool paraAlteracao) => Le(id);

        public void Grava(ref Funcionario funcionario)
        {
            var lista = Dados.Funcionarios;
            var id = funcionario.Id;
            int i = lista.FindIndex(x => x.Id == id);
            if (i >= 0) lista[i] = funcionario; else lista.Add(funcionario);
            Grava();
        }

        /// <summary>Os empregados do filtro com um dos CPFs dele (só os dígitos contam); filiais inativas só com IncluirFiliaisInativas.</summary>
        public Funcionario[] Busca(FuncionarioFiltro filtro)
        {
            var ativas = new HashSet<ushort>(Dados.Filiais.Where(f => f.Ativa).Select(f => f.Id));
            return Busca(filtro, false, false)
                .Where(f => filtro.IncluirFiliaisInativas || ativas.Contains(f.IdFilial))
                .Where(f => filtro.CpfsFuncionarios.Count == 0 || filtro.CpfsFuncionarios.Contains(ParaNumero(f.DocumentosColaborador?.CPF)))
                .ToArray();
        }

        private static ulong ParaNumero(string cpf)
        {
            ulong.TryParse(StringHelper.OnlyNumbers(cpf), out ulong n);
            return n;
        }
    }

    public class TerceiroBiz : BizBase
    {
        public TerceiroBiz() { }
        public TerceiroBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>O terceiro ativo pelo código (nulo quando não há).</summary>
        public TerceiroBase Existe(ulong codigo) => Dados.Terceiros.FirstOrDefault(t => t.Codigo == codigo && !t.Excluido);

        public TerceiroBase Le(ushort id)
        {
            var t = Dados.Terceiros.FirstOrDefault(x => x.Id == id);
            if (t == null) throw new WKConsistenciaException($"Terceiro {id} não encontrado.");
            return t;
        }

        public T Le<T>(ushort id) where T : TerceiroBase => Dados.Terceiros.FirstOrDefault(x => x.Id == id) as T;

        public void Grava(ref TerceiroBase terceiro)
        {
            var id = terceiro.Id;
            var lista = Dados.Terceiros;
            int i = lista.FindIndex(x => x.Id == id);
            if (i >= 0) lista[i] = terceiro; else lista.Add(terceiro);
            Grava();
        }

        /// <summary>Os terceiros com a inscrição (só os dígitos contam) e de um dos tipos do filtro.</summary>
        public TerceiroBase[] Busca(TerceiroFiltro filtro)
        {
            var numero = StringHelper.OnlyNumbers(filtro.NumeroInscricao);
            return Dados.Terceiros.OfType<Terceiro>()
                .Where(t => filtro.TiposInscricao == null || filtro.TiposInscricao.Contains(t.TipoInscricao))
                .Where(t => string.IsNullOrEmpty(numero) || StringHelper.OnlyNumbers(t.NumeroInscricao) == numero)
                .Cast<TerceiroBase>().ToArray();
        }
    }

    /// <summary>Propriedades de RH da empresa.</summary>
    public class PropriedadesRH
    {
        public bool DisponibilizarWeb { get; set; }
    }

    public class FilialSimplificada
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Identificacao { get; set; } = string.Empty;
    }

    public partial class FilialBiz
    {
        public FilialBiz() { }

        public FilialSimplificada LeSimplificado(ushort id)
        {
            var f = Le(id);
            return f == null ? null : new FilialSimplificada { Id = f.Id, Codigo = f.Codigo, Identificacao = f.Identificacao };
        }

        /// <summary>A filial, se existe e (sem incluirInativas) está ativa.</summary>
        public Filial Existe(ushort id, bool incluirInativas) => Dados.Filiais.FirstOrDefault(f => f.Id == id && (incluirInativas || f.Ativa));

        public PropriedadesRH LePropriedadesRH()
        {
            var info = PropriedadesRHDataService.Instance.LeInfoRH(Empresa.Empresa);
            if (info.VersaoSistema != 0 && info.VersaoSistema < RadarInterop.VersaoMinimaBase)
                throw new WKRadarVersaoBaseDadosInvalidaException($"Base da empresa {Empresa.Empresa} na versão {info.VersaoSistema}: requer conversão.");
            return new PropriedadesRH { DisponibilizarWeb = Dados.DisponibilizarWeb };
        }

        /// <summary>O logotipo da filial, ou o da matriz quando ela não tem; vazio quando nenhuma tem.</summary>
        public byte[] GetLogotipo(AbreEmpresaResult empresa, ushort idFilial)
        {
            var filiais = ArmazemRadar.Dados(empresa.Empresa).Filiais;
            var filial = filiais.FirstOrDefault(f => f.Id == idFilial);
            var logo = filial?.Logotipo;
            if ((logo == null || logo.Length == 0) && filial != null)
                logo = filiais.FirstOrDefault(f => f.Id == filial.IdMatriz)?.Logotipo;
            return logo ?? new byte[0];
        }
    }

    public partial class FeriadoBiz
    {
        public FeriadoBiz() { }
    }

    public class CalculoBiz : BizBase
    {
        public CalculoBiz() { }
        public CalculoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Calculo[] Busca(CalculoFiltro filtro) => Dados.Calculos.Where(filtro.Atende).ToArray();

        public Calculo[] BuscaWeb(AbreEmpresaResult empresa, CalculoFiltro filtro) => ArmazemRadar.Dados(empresa.Empresa).Calculos.Where(filtro.Atende).ToArray();

        public Calculo Le(uint id)
        {
            var c = Dados.Calculos.FirstOrDefault(x => x.Id == id);
            if (c == null) throw new WKConsistenciaException($"Cálculo {id} não encontrado.");
            return c;
        }

        public Calculo LeWeb(string empresa, uint id)
        {
            var c = ArmazemRadar.Dados(empresa).Calculos.FirstOrDefault(x => x.Id == id);
            if (c == null) throw new WKConsistenciaException($"Cálculo {id} não encontrado.");
            return c;
        }
    }

    public class MunicipioBiz : BizBase
    {
        public MunicipioBiz() { }
        public MunicipioBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>O município (nulo quando não há).</summary>
        public Municipio Le(uint id) => Dados.Municipios.FirstOrDefault(m => m.Id == id);

        public Estado LeEstado(string uf) => Dados.Estados.FirstOrDefault(e => string.Equals(e.UF, uf, StringComparison.OrdinalIgnoreCase));
    }

    public partial class CargoBiz
    {
        public CargoBiz() { }

        public Cargo LeWeb(AbreEmpresaResult empresa, ushort id) => ArmazemRadar.Dados(empresa.Empresa).Cargos.FirstOrDefault(c => c.Id == id) ?? new Cargo { Id = id };
    }

    public partial class DepartamentoBiz
    {
        public DepartamentoBiz() { }

        public Departamento LeWeb(AbreEmpresaResult empresa, ushort id) => ArmazemRadar.Dados(empresa.Empresa).Departamentos.FirstOrDefault(c => c.Id == id) ?? new Departamento { Id = id };
    }

    public partial class ResponsavelBiz
    {
        public ResponsavelBiz() { }

        public Responsavel[] BuscaWeb(AbreEmpresaResult empresa) => ArmazemRadar.Dados(empresa.Empresa).Responsaveis.ToArray();
    }

    /// <summary>Sindicatos vistos pelo portal.</summary>
    public class SindicatoWebBiz : BizBase
    {
        public SindicatoWebBiz() { }
        public SindicatoWebBiz(AbreEmpresaResult empresa) : base(empresa) { }
    }

    public class SituacaoBiz : BizBase
    {
        public SituacaoBiz() { }
        public SituacaoBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public Situacao[] Busca() => Dados.Situacoes.ToArray();
    }

    /// <summary>Fuso das filiais em relação a Brasília (UTC-3).</summary>
    public class HorarioUTCBiz : BizBase
    {
        public HorarioUTCBiz() { }
        public HorarioUTCBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>Diferença em horas da filial para UTC-3 (0 quando não cadastrada).</summary>
        public short BuscaDiferencaParaUTC3(ushort idFilial) => Dados.HorariosUTC.FirstOrDefault(h => h.IdFilial == idFilial)?.DiferencaUTC3 ?? 0;

        /// <summary>Agora no horário da filial: UTC-3 mais a diferença dela.</summary>
        public DateTime ConverteNowParaUTC3(ushort idFilial) => DateTime.UtcNow.AddHours(-3 + BuscaDiferencaParaUTC3(idFilial));

        public HorarioUTC[] BuscaFiliaisEmpresa() => Dados.HorariosUTC.ToArray();
    }
}
