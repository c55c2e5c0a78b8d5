// Entities, rules and screens of the payroll-to-finance posting grid (Grade Financeira). The Biz
// classes are a stand-in for the ERP core's finance/accounting layer (not here): plain rules
// over the local store of records (WK.Radar.Data.ArmazemRadar).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using WK.Radar.Biz;
using WK.Radar.Data;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Windows.Forms;

namespace WK.Objetos
{
    /// <summary>Base dos registros copiáveis (cópia rasa; listas são copiadas por quem as tem).</summary>
    [Serializable]
    public abstract class ObjetoBase : ICloneable
    {
        /// <summary>
        /// MemberwiseClone copies every field as it stands, so list fields stay shared between
        /// source and copy. Types that own lists override Clone and replace them with new lists, as
        /// ClassificacaoFN and LancamentoFNConfig do.
        /// </summary>
        public virtual object Clone() => MemberwiseClone();
    }
}

namespace WK.Propriedades
{
    /// <summary>Base das propriedades gravadas de um módulo.</summary>
    [Serializable]
    public abstract class PropriedadesBase
    {
    }
}

namespace WK.Radar.Objetos
{
    public enum TipoConta { Analitica, Sintetica }

    /// <summary>
    /// PlanoContabilBiz.Busca filters accounts by this value when it is given a
    /// ContaContabilFiltro.
    /// </summary>
    public enum TipoCaracteristicaConta { AnaliticaCustoContabil, Banco }

    /// <summary>Conta do plano contábil.</summary>
    [Serializable]
    public class ContaContabil
    {
        /// <summary>
        /// This is the key that PlanoContabilBiz.Le matches, and the one that relationship and
        /// apportionment records hold as IdContaContabil.
        /// </summary>
        public uint Id { get; set; }
        public string CodigoUtilizado { get; set; } = string.Empty;
        public string Nome { get; set; } = string.Empty;
        public TipoConta TipoConta { get; set; }
        public TipoCaracteristicaConta Caracteristica { get; set; }
        public bool Inativo { get; set; }
        /// <summary>
        /// PlanoContabilBiz.Busca leaves out accounts marked Excluido. Inativo is not checked by
        /// the lookups here, so inactive accounts are still listed.
        /// </summary>
        public bool Excluido { get; set; }

        /// <summary>
        /// For example, CodigoUtilizado "3.1" and Nome "Salários" give "3.1 - Salários".
        /// </summary>
        public override string ToString() => $"{CodigoUtilizado} - {Nome}";
    }

    public class ContaContabilFiltro
    {
        /// <summary>
        /// The filter holds only a characteristic. Busca with a null filter returns every account
        /// that is not deleted.
        /// </summary>
        public ContaContabilFiltro(TipoCaracteristicaConta caracteristica) { Caracteristica = caracteristica; }
        public TipoCaracteristicaConta Caracteristica { get; }
    }

    /// <summary>Ligação de uma conta contábil a uma conta gerencial (numa filial, ou 0: todas).</summary>
    [Serializable]
    public class RelacionamentoContabilGerencial
    {
        public uint IdContaContabil { get; set; }
        public uint IdContaGerencial { get; set; }
        /// <summary>
        /// A value of 0 makes the link count for every branch:
        /// BuscaRelacionamentosContabeisGerenciais keeps such records whatever branch list it is
        /// given.
        /// </summary>
        public ushort IdFilial { get; set; }
    }

    [Serializable]
    public class PercentualRateio
    {
        /// <summary>
        /// BuscaGerenciaisPercentualAutomatico matches this account, branch and managerial triple
        /// exactly, and branch 0 is not treated as "all" there.
        /// </summary>
        public uint IdContaContabil { get; set; }
        public ushort IdFilial { get; set; }
        public uint IdContaGerencial { get; set; }
        public decimal Percentual { get; set; }
    }

    [Serializable]
    public class Vinculo
    {
        /// <summary>
        /// LancamentoFNConfig.Vinculos stores this code, and VinculoBiz.Existe looks it up.
        /// </summary>
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    [Serializable]
    public class Documento
    {
        /// <summary>
        /// LancamentoFNConfig.IdDocumento and DocumentoBiz.Le refer to Id, while lists are ordered
        /// by Codigo, so the two values can differ.
        /// </summary>
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    [Serializable]
    public class CentroCusto
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public override string ToString() => $"{Codigo} - {Descricao}";
    }

    [Serializable]
    public class SindicatoBase
    {
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Nome { get; set; } = string.Empty;
        public override string ToString() => $"{Codigo} - {Nome}";
    }

    [Serializable]
    public class ValorContabil
    {
        /// <summary>
        /// ClassificacaoFN.IdValorContabil refers to this Id, which ValorContabilBiz.Le resolves.
        /// </summary>
        public ushort Id { get; set; }
        public ushort Codigo { get; set; }
        public string Descricao { get; set; } = string.Empty;
        public bool Inativo { get; set; }
    }
}

namespace WK.Radar.Folha.Objetos
{
    /// <summary>
    /// XmlSerializer writes enum members by name in the export file. Renaming a member breaks
    /// importing files that were exported with the old name; reordering members does not.
    /// </summary>
    public enum TipoMovimento
    {
        [Description("(Nenhum)")] Nenhum,
        [Description("Salário")] Salario,
        [Description("Adiantamento")] Adiantamento,
        [Description("Férias")] Ferias,
        [Description("Rescisão")] Rescisao,
        [Description("13º salário")] DecimoTerceiro,
        [Description("GPS")] GPS,
        [Description("GPS internet bancária")] GPSInternetBancaria,
        [Description("GRF (FGTS)")] GRF,
        [Description("GRF complementar")] GRFComplementar,
        [Description("GRRF")] GRRF,
        [Description("DARF")] DARF,
        [Description("DARF DCTFWeb")] DCTFWeb,
        [Description("DAE")] DAE,
        [Description("Contribuição sindical")] ContribuicaoSindical,
        [Description("Pagamento de terceiro")] PagtoTerceiro,
        [Description("Crédito do trabalhador")] CreditoTrabalhador,
        [Description("Saldo do arquivo do banco")] SaldoArquivoBanco,
        [Description("Importação de salário-família")] ImportacaoSalarioFamilia,
        [Description("Salário-família de outra empresa")] ImportacaoSalarioFamiliaOutraEmpresa,
        [Description("FGTS de outra empresa")] ImportacaoFGTSOutraEmpresa
    }

    /// <summary>
    /// Exported rules store this value by name, as with TipoMovimento, so member names must stay
    /// stable for import.
    /// </summary>
    public enum TipoGradeFinanceiro
    {
        [Description("(Nenhum)")] Nenhum,
        [Description("Empresa")] Empresa,
        [Description("Departamento")] Departamento,
        [Description("Centro de custo")] CentroCusto,
        [Description("Empregado")] Funcionario,
        [Description("Sindicato")] Sindicato,
        [Description("Terceiro")] Terceiro
    }

    public enum TipoLancamento
    {
        [Description("Tesouraria")] Tesouraria,
        [Description("Contas a pagar")] CreditoConta
    }

    public enum TipoTransacao
    {
        [Description("(Nenhum)")] None,
        [Description("Cheque")] Cheque,
        [Description("Débito em conta")] DebitoConta,
        [Description("Transferência")] Transferencia
    }

    public enum TipoComplementoContabilizacao
    {
        /// <summary>
        /// A rule lists these values in LancamentoFNConfig.TiposComplemento.
        /// </summary>
        Competencia, Cnpj, CodigoReceita, CodigoBarraGRF, CodigoBarraGRFGPSGTPS, CodigoBarraTVSHCIDPCTC, CnpjCpfOpcional, RenavamOpcional,
        ChaveMicroServico, FormaPagamento, CodigoServicoIrrf, DataMaximaBoletoBancario, CodigoBarrasBoletoBancario,
        RubricaSalarioFamiliaOutraEmpresa, CnpjSalarioFamiliaOutraEmpresa, Filial, Empregado
    }

    /// <summary>A conta de uma classificação e quantos relacionamentos gerenciais ela tinha.</summary>
    [Serializable]
    public class ContaLancamentoGradeContabil
    {
        public uint Id { get; set; }
        /// <summary>
        /// TemGerencial only checks whether this count is greater than 0, so an account with no
        /// managerial links contributes nothing.
        /// </summary>
        public int QtdRelacionamentosGerenciais { get; set; }
        /// <summary>
        /// FiltraRelacionamentosSemRateio drops every relationship whose managerial id appears
        /// here. With {7} here and relationships to managerial accounts 7 and 9, only the one to 9
        /// remains.
        /// </summary>
        public List<uint> GerenciaisComRateio { get; set; } = new List<uint>();

        /// <summary>Relacionamentos cujo gerencial não tem rateio configurado na grade.</summary>
        public IEnumerable<RelacionamentoContabilGerencial> FiltraRelacionamentosSemRateio(IEnumerable<RelacionamentoContabilGerencial> relacionamentos) =>
            relacionamentos.Where(r => !GerenciaisComRateio.Contains(r.IdContaGerencial));
    }

    /// <summary>Uma classificação da grade: a quem se aplica, filiais, conta e valor contábil.</summary>
    [Serializable]
    public class ClassificacaoFN : ICloneable
    {
        public List<uint> IdsClassificar { get; set; } = new List<uint>();
        public List<ushort> IdsFiliais { get; set; } = new List<ushort>();
        public ushort IdValorContabil { get; set; }
        public ContaLancamentoGradeContabil Conta { get; set; }
        public bool Debito { get; set; } = true;

        /// <summary>
        /// Both getters return new arrays, so changing an array does not touch the classification's
        /// lists.
        /// </summary>
        public uint[] GetIdsClassificar() => IdsClassificar.ToArray();
        public ushort[] GetIdsFiliais() => IdsFiliais.ToArray();

        public object Clone()
        {
            // Both id lists are copied, but Conta stays the same instance. Changing the copy's
            // Conta, for example its GerenciaisComRateio, also changes the original.
            var c = (ClassificacaoFN)MemberwiseClone();
            c.IdsClassificar = new List<uint>(IdsClassificar);
            c.IdsFiliais = new List<ushort>(IdsFiliais);
            return c;
        }
    }

    /// <summary>Uma regra da grade financeira: que movimento da folha vai para o financeiro, e como.</summary>
    [Serializable]
    public class LancamentoFNConfig : WK.Objetos.ObjetoBase
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to rebuild rules during
        /// import.
        /// </summary>
        public LancamentoFNConfig() { }

        public LancamentoFNConfig(LancamentoFNConfig outro)
        {
            // Cloning first gives the new instance its own lists. The lists assigned below belong
            // to the throwaway clone, not to outro.
            var c = (LancamentoFNConfig)outro.Clone();
            Id = c.Id; Codigo = c.Codigo; Tipo = c.Tipo; TipoMovimento = c.TipoMovimento; TipoLancamento = c.TipoLancamento;
            TipoTransacao = c.TipoTransacao; IdCedente = c.IdCedente; IdDocumento = c.IdDocumento; IdHistorico = c.IdHistorico;
            Vinculos = c.Vinculos; TiposComplemento = c.TiposComplemento; Classificacoes = c.Classificacoes;
        }

        /// <summary>
        /// Id 0 marks a new rule. LancamentoFNBiz.Grava gives it the next id and, when Codigo is 0,
        /// a suggested code.
        /// </summary>
        public uint Id { get; set; }
        public ushort Codigo { get; set; }
        public TipoGradeFinanceiro Tipo { get; set; }
        public TipoMovimento TipoMovimento { get; set; }
        public TipoLancamento TipoLancamento { get; set; }
        public TipoTransacao TipoTransacao { get; set; }
        public uint IdCedente { get; set; }
        public ushort IdDocumento { get; set; }
        public ushort IdHistorico { get; set; }
        /// <summary>
        /// An empty list makes TemVinculo accept any code.
        /// </summary>
        public List<ushort> Vinculos { get; set; } = new List<ushort>();
        public List<TipoComplementoContabilizacao> TiposComplemento { get; set; } = new List<TipoComplementoContabilizacao>();
        public List<ClassificacaoFN> Classificacoes { get; set; } = new List<ClassificacaoFN>();

        /// <summary>Alguma classificação tem conta com relacionamento gerencial.</summary>
        [XmlIgnore]
        public bool TemGerencial => Classificacoes.Any(c => c.Conta != null && c.Conta.QtdRelacionamentosGerenciais > 0);

        /// <summary>
        /// This returns a copy. LimpaVinculos and AdicionaVinculo change the rule itself.
        /// </summary>
        public ushort[] GetVinculos() => Vinculos.ToArray();
        public void LimpaVinculos() => Vinculos.Clear();
        /// <summary>
        /// Codes already present are skipped. With Vinculos {1, 2} and codigos {2, 3}, the list
        /// becomes {1, 2, 3}.
        /// </summary>
        public void AdicionaVinculo(ushort[] codigos) => Vinculos.AddRange(codigos.Where(c => !Vinculos.Contains(c)));
        /// <summary>Sem vínculo a regra vale para todos.</summary>
        public bool TemVinculo(ushort codigo) => Vinculos.Count == 0 || Vinculos.Contains(codigo);

        public TipoComplementoContabilizacao[] GetTiposComplemento() => TiposComplemento.ToArray();
        public void LimpaTiposComplemento() => TiposComplemento.Clear();
        /// <summary>
        /// Unlike AdicionaVinculo, every type is added as given, repeats included.
        /// </summary>
        public void AdicionaTipoComplemento(IEnumerable<TipoComplementoContabilizacao> tipos) => TiposComplemento.AddRange(tipos);

        /// <summary>
        /// This returns the live list, not a copy, so a caller that adds to it or removes from it
        /// changes the rule directly.
        /// </summary>
        public List<ClassificacaoFN> GetClassificacao() => Classificacoes;
        public void LimpaClassificacao() => Classificacoes.Clear();
        public void AdicionaClassificacao(ClassificacaoFN c) => Classificacoes.Add(c);

        public override object Clone()
        {
            // The base Clone would leave all three lists shared. Each list is replaced here, and
            // each classification goes through its own Clone, though their Conta objects stay
            // shared.
            var c = (LancamentoFNConfig)base.Clone();
            c.Vinculos = new List<ushort>(Vinculos);
            c.TiposComplemento = new List<TipoComplementoContabilizacao>(TiposComplemento);
            c.Classificacoes = Classificacoes.Select(x => (ClassificacaoFN)x.Clone()).ToList();
            return c;
        }

        public override string ToString() => Codigo.ToString();
    }

    /// <summary>Inconsistência de uma regra da grade, com o movimento dela.</summary>
    [Serializable]
    public class OcorrenciaGradeFinanceiraException : OcorrenciaException
    {
        /// <summary>
        /// TipoMovimento is kept so that the occurrence can be grouped or shown with the movement
        /// of the rule that raised it.
        /// </summary>
        public OcorrenciaGradeFinanceiraException(string message, TipoMovimento tipoMovimento) : base(message) { TipoMovimento = tipoMovimento; }
        public TipoMovimento TipoMovimento { get; }
    }

    /// <summary>Exportação da grade financeira para um arquivo XML.</summary>
    public static class ExportacaoLancamentoFN
    {
        public static int Exporta(AbreEmpresaResult empresa, string arquivo)
        {
            // This reads the company's rules straight from the store, not through LancamentoFNBiz,
            // and writes every one of them. File.Create overwrites an existing file.
            var lista = ArmazemRadar.Dados(empresa.Empresa).LancamentosFN.ToList();
            using (var f = File.Create(arquivo)) new XmlSerializer(typeof(List<LancamentoFNConfig>)).Serialize(f, lista);
            return lista.Count;
        }
    }

    /// <summary>Importação da grade financeira de um arquivo XML: códigos existentes são substituídos.</summary>
    public static class ImportacaoLancamentoFN
    {
        public static int Importa(AbreEmpresaResult empresa, string arquivo)
        {
            List<LancamentoFNConfig> lista;
            // The whole file is deserialized before anything is saved, so a malformed file changes
            // nothing.
            using (var f = File.OpenRead(arquivo)) lista = (List<LancamentoFNConfig>)new XmlSerializer(typeof(List<LancamentoFNConfig>)).Deserialize(f);
            using (var biz = new WK.Radar.Folha.Biz.LancamentoFNBiz(empresa))
            {
                foreach (var item in lista)
                {
                    // Rules are matched by Codigo, not by the Id in the file. A match takes the
                    // stored Id so that Grava replaces it; no match leaves Id 0 and Grava creates
                    // a new rule. If the file has codes 5 and 9 and the store has code 5 with Id
                    // 12, code 5 is saved over Id 12 and code 9 gets a new id.
                    var existente = biz.Existe(item.Codigo);
                    var novo = item;
                    novo.Id = existente?.Id ?? 0;
                    // Grava saves each rule as it goes, so an exception on a later item leaves the
                    // earlier items already saved.
                    biz.Grava(ref novo);
                }
            }
            return lista.Count;
        }
    }
}

namespace WK.Radar.Integracao.Financeiro
{
    /// <summary>Grupos de movimentos da folha no financeiro.</summary>
    public static class Financeiro
    {
        /// <summary>
        /// Only these five movement types count as payroll.
        /// </summary>
        public static bool EhTipoFolha(TipoMovimento t) => t == TipoMovimento.Salario || t == TipoMovimento.Adiantamento || t == TipoMovimento.Ferias || t == TipoMovimento.Rescisao || t == TipoMovimento.DecimoTerceiro;
        public static bool EhTipoGPS(TipoMovimento t) => t == TipoMovimento.GPS || t == TipoMovimento.GPSInternetBancaria;
        public static bool EhTipoGRF(TipoMovimento t) => t == TipoMovimento.GRF;
        public static bool EhTipoGRFComplementar(TipoMovimento t) => t == TipoMovimento.GRFComplementar;
        public static bool EhTipoGRRF(TipoMovimento t) => t == TipoMovimento.GRRF;
        public static bool EhTipoDCTFWeb(TipoMovimento t) => t == TipoMovimento.DCTFWeb;
        public static bool EhTipoCreditoTrabalhador(TipoMovimento t) => t == TipoMovimento.CreditoTrabalhador;
        public static bool EhTipoContribuicaoSindical(TipoMovimento t) => t == TipoMovimento.ContribuicaoSindical;
        public static bool EhTipoPagtoTerceiro(TipoMovimento t) => t == TipoMovimento.PagtoTerceiro;
    }
}

namespace WK.Radar.Biz
{
    public class PlanoContabilBiz : BizBase
    {
        public PlanoContabilBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// This returns the element from the store's collection without cloning it, unlike
        /// LancamentoFNBiz.Le, or null when no account has the id.
        /// </summary>
        public ContaContabil Le(uint id) => Dados.ContasContabeis.FirstOrDefault(c => c.Id == id);

        public ContaContabil[] Busca(ContaContabilFiltro filtro) =>
            Dados.ContasContabeis.Where(c => !c.Excluido && (filtro == null || c.Caracteristica == filtro.Caracteristica)).OrderBy(c => c.CodigoUtilizado).ToArray();

        /// <summary>Relacionamentos gerenciais da conta nas filiais (os de filial 0 valem para todas), por gerencial.</summary>
        public Dictionary<uint, RelacionamentoContabilGerencial> BuscaRelacionamentosContabeisGerenciais(uint idConta, IEnumerable<ushort> filiais, DateTime data)
        {
            // The branch ids are materialized once so the filter below does not re-enumerate the
            // caller's sequence for every record.
            var ids = filiais.ToList();
            // Grouping by managerial account keeps one record per account. A branch-0 link and a
            // branch-3 link to the same managerial account yield a single entry, whichever comes
            // first in the store.
            return Dados.RelacionamentosGerenciais.Where(r => r.IdContaContabil == idConta && (r.IdFilial == 0 || ids.Contains(r.IdFilial)))
                .GroupBy(r => r.IdContaGerencial).ToDictionary(g => g.Key, g => g.First());
        }
    }

    public class PercentualRateioBiz : BizBase
    {
        public PercentualRateioBiz(AbreEmpresaResult empresa) : base(empresa) { }

        public PercentualRateio[] BuscaGerenciaisPercentualAutomatico(uint idConta, ushort idFilial, uint idGerencial) =>
            Dados.PercentuaisRateio.Where(p => p.IdContaContabil == idConta && p.IdFilial == idFilial && p.IdContaGerencial == idGerencial).ToArray();
    }

    public class VinculoBiz : BizBase
    {
        public VinculoBiz(AbreEmpresaResult empresa) : base(empresa) { }
        /// <summary>
        /// This returns null when no vínculo has the code.
        /// </summary>
        public Vinculo Existe(ushort codigo) => Dados.Vinculos.FirstOrDefault(v => v.Codigo == codigo);
        public Vinculo[] Busca() => Dados.Vinculos.OrderBy(v => v.Codigo).ToArray();
    }

    public class DocumentoBiz : BizBase
    {
        public DocumentoBiz(AbreEmpresaResult empresa) : base(empresa) { }
        public Documento Le(ushort id) => Dados.Documentos.FirstOrDefault(d => d.Id == id);
        public Documento[] Busca() => Dados.Documentos.OrderBy(d => d.Codigo).ToArray();
    }
}

namespace WK.Radar.Folha.Biz
{
    using WK.Radar.Biz;

    /// <summary>Regras da grade financeira da empresa.</summary>
    public class LancamentoFNBiz : BizBase
    {
        public LancamentoFNBiz(AbreEmpresaResult empresa) : base(empresa) { }

        /// <summary>
        /// The rules are cloned into the ArrayList and ordered by code, so edits made on screen
        /// reach the store only through Grava.
        /// </summary>
        public ArrayList Busca() => new ArrayList(Dados.LancamentosFN.OrderBy(l => l.Codigo).Select(l => (LancamentoFNConfig)l.Clone()).ToArray());

        /// <summary>
        /// Both lookups return a clone, or null when nothing matches.
        /// </summary>
        public LancamentoFNConfig Le(uint id) => (LancamentoFNConfig)Dados.LancamentosFN.FirstOrDefault(l => l.Id == id)?.Clone();

        public LancamentoFNConfig Existe(ushort codigo) => (LancamentoFNConfig)Dados.LancamentosFN.FirstOrDefault(l => l.Codigo == codigo)?.Clone();

        /// <summary>
        /// Suggests one more than the highest code, or 1 when there are no rules. Codes 3 and 7
        /// give 8.
        /// </summary>
        public ushort SugereNovoCodigo() => (ushort)(Dados.LancamentosFN.Select(l => (int)l.Codigo).DefaultIfEmpty(0).Max() + 1);

        /// <summary>Grava a regra; código repetido em outra regra é recusado.</summary>
        public void Grava(ref LancamentoFNConfig lancamento)
        {
            var dados = Dados;
            // The caller's object is cloned so that the store never holds an instance the caller
            // can keep editing.
            var l = (LancamentoFNConfig)lancamento.Clone();
            if (l.Codigo == 0) l.Codigo = SugereNovoCodigo();
            // This check runs before a new rule gets its Id. A new rule still has Id 0 here, so it
            // is compared against every stored rule, while an existing rule is not compared with
            // itself.
            if (dados.LancamentosFN.Any(x => x.Codigo == l.Codigo && x.Id != l.Id))
                throw new WKConsistenciaException($"Já existe grade financeira com o código {l.Codigo}.");
            if (l.Id == 0) l.Id = ArmazemRadar.ProximoId(dados.LancamentosFN, x => x.Id);
            var id = l.Id;
            // Removing and then adding replaces the stored rule by Id. The position in the list
            // changes, which Busca hides by sorting on code.
            dados.LancamentosFN.RemoveAll(x => x.Id == id);
            dados.LancamentosFN.Add(l);
            ArmazemRadar.Grava();
            // The caller gets a clone that carries the assigned Id and Codigo.
            lancamento = (LancamentoFNConfig)l.Clone();
        }

        public void Exclui(uint id)
        {
            // An id that does not exist removes nothing, but the store is still saved.
            Dados.LancamentosFN.RemoveAll(l => l.Id == id);
            ArmazemRadar.Grava();
        }
    }

    public class ValorContabilBiz : BizBase
    {
        public ValorContabilBiz(AbreEmpresaResult empresa) : base(empresa) { }
        /// <summary>
        /// This returns the stored element, or null when the id is unknown.
        /// </summary>
        public ValorContabil Le(ushort id) => Dados.ValoresContabeis.FirstOrDefault(v => v.Id == id);
        public ValorContabil[] Busca() => Dados.ValoresContabeis.OrderBy(v => v.Codigo).ToArray();
    }
}
