using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WK.Radar.Data;
using WK.Radar.Objetos;

namespace WK.Radar
{
    /// <summary>Módulos do Radar (sistemas e rotinas com permissão própria).</summary>
    public enum Modulo
    {
        Nenhum,
        AREAWK,
        Folha,
        FolhaPagamento,
        FolhaDePagamento,
        FPRG,
        Adicionais,
        Financeiro,
        PessoalProventos,
        eSocial,
        SoftwareHouse,
        Consultor,
        EMP,
        Ponto,
        PontoEletronico,
        RadarPonto,
        RadarFolha,
        RadarFolhaDePagamento,
        RadarFolhaPonto,
        PortalEmpregado,
        PortalCliente
    }

    /// <summary>A empresa aberta: código, razão social, filiais e módulos.</summary>
    [Serializable]
    public partial class AbreEmpresaResult
    {
        private ushort[] filiaisAtivas;

        public AbreEmpresaResult() { }

        /// <summary>Cópia da empresa (as filiais podem ser trocadas na cópia).</summary>
        public AbreEmpresaResult(AbreEmpresaResult outra)
        {
            Empresa = outra.Empresa;
            RazaoSocial = outra.RazaoSocial;
            Usuario = outra.Usuario;
            Modulos = new List<Modulo>(outra.Modulos);
            filiaisAtivas = outra.filiaisAtivas;
        }

        public string Empresa { get; set; } = string.Empty;
        public string RazaoSocial { get; set; } = string.Empty;
        public string Usuario { get; set; } = "RADAR";
        public List<Modulo> Modulos { get; set; } = new List<Modulo>();

        /// <summary>Ids das filiais ativas da empresa (ou as dadas a esta cópia).</summary>
        public ushort[] FiliaisAtivas
        {
            get => filiaisAtivas ?? ArmazemRadar.Dados(Empresa).Filiais.Where(f => f.Ativa).Select(f => f.Id).ToArray();
            set => filiaisAtivas = value;
        }

        public bool PossuiModulo(Modulo modulo) => Modulos.Contains(modulo);

        /// <summary>Usuário do Radar que opera o eSocial/tributos nesta empresa.</summary>
        public string GetUsuarioeSocial() => Usuario;

        public override string ToString() => Empresa + " - " + RazaoSocial;
    }

    public class EmpresaEventArgs : EventArgs
    {
        public EmpresaEventArgs(AbreEmpresaResult empresa) { Empresa = empresa; }
        public AbreEmpresaResult Empresa { get; }
    }

    public delegate void EmpresaEventHandler(object sender, EmpresaEventArgs e);

    /// <summary>A instância do Radar no programa: a empresa aberta e seus eventos.</summary>
    public static class RadarInstance
    {
        public static Modulo Modulo { get; set; }

        public static AbreEmpresaResult EmpresaAtual { get; private set; }

        public static bool TemEmpresaAberta => EmpresaAtual != null;

        /// <summary>Filiais ativas da empresa aberta.</summary>
        public static ushort[] FiliaisAtivas => EmpresaAtual?.FiliaisAtivas ?? new ushort[0];

        public static event EmpresaEventHandler InicializouEmpresa;
        public static event EmpresaEventHandler FechouEmpresa;

        /// <summary>Empresas instaladas no armazém local.</summary>
        public static AbreEmpresaResult[] GetEmpresasInstaladas()
        {
            return ArmazemRadar.Carrega().Empresas.Select(d => d.GetEmpresa()).ToArray();
        }

        /// <summary>Abre a empresa sem torná-la a atual (nulo quando não existe).</summary>
        public static AbreEmpresaResult GetEmpresa(string empresa)
        {
            return ArmazemRadar.Carrega().Empresas.FirstOrDefault(e => e.Empresa == empresa)?.GetEmpresa();
        }

        /// <summary>Abre a empresa como atual (fechando a anterior) e avisa as telas.</summary>
        public static AbreEmpresaResult AbreEmpresa(string empresa)
        {
            var aberta = GetEmpresa(empresa);
            if (aberta == null) throw new WKConsistenciaException($"Empresa '{empresa}' não encontrada.");
            FechaEmpresa();
            EmpresaAtual = aberta;
            InicializouEmpresa?.Invoke(null, new EmpresaEventArgs(aberta));
            return aberta;
        }

        /// <summary>Reabre a empresa atual, recarregando as telas.</summary>
        public static void Reinicializa()
        {
            if (EmpresaAtual != null) AbreEmpresa(EmpresaAtual.Empresa);
        }

        public static void FechaEmpresa()
        {
            if (EmpresaAtual == null) return;
            var fechada = EmpresaAtual;
            EmpresaAtual = null;
            FechouEmpresa?.Invoke(null, new EmpresaEventArgs(fechada));
        }

        public static RadarPersonalizacaoBaseInfo LePersonalizacaoEmpresaAtual(AbreEmpresaResult empresa)
        {
            var d = ArmazemRadar.Dados(empresa.Empresa);
            return new RadarPersonalizacaoFolhaInfo { CopiaEscritorio = d.CopiaEscritorio };
        }
    }

    public class RadarPersonalizacaoBaseInfo
    {
        public bool CopiaEscritorio { get; set; }
    }

    /// <summary>Personalização da empresa para a folha (cópia de escritório).</summary>
    public class RadarPersonalizacaoFolhaInfo : RadarPersonalizacaoBaseInfo
    {
    }

    public static partial class RadarInstalacao
    {
        public static string DiretorioAjuda => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ajuda");
    }

    public enum TipoPermissaoFolha
    {
        Nenhuma,
        Tributos,
        TributosInclus,
        IncluirGradeFinanceiro,
        ExcluirGradeFinanceiro,
        eSocial,
        AdicionaisInclus,
        AdicionaisExclus
    }

    /// <summary>Uma permissão: o módulo e a rotina.</summary>
    public class PermissaoAcesso
    {
        public PermissaoAcesso(Modulo modulo, TipoPermissaoFolha tipo)
        {
            Modulo = modulo;
            Tipo = tipo;
        }

        public Modulo Modulo { get; }
        public TipoPermissaoFolha Tipo { get; }
    }

    /// <summary>
    /// Permissões do usuário na empresa, lidas do armazém: a empresa lista as rotinas negadas;
    /// o que não está negado é permitido.
    /// </summary>
    public static class RadarPermissao
    {
        public static bool PossuiPermissao(AbreEmpresaResult empresa, PermissaoAcesso permissao)
        {
            if (empresa == null) return false;
            return !ArmazemRadar.Dados(empresa.Empresa).PermissoesNegadas.Contains(permissao.Tipo.ToString());
        }
    }

    /// <summary>Informações de RH de uma empresa (versão do sistema instalada).</summary>
    public class InfoRH
    {
        public int VersaoSistema { get; set; }
    }

    public class PropriedadesRHDataService
    {
        public static PropriedadesRHDataService Instance { get; } = new PropriedadesRHDataService();

        public InfoRH LeInfoRH(string empresa)
        {
            var d = ArmazemRadar.Carrega().Empresas.FirstOrDefault(x => x.Empresa == empresa);
            return new InfoRH { VersaoSistema = d?.VersaoSistema ?? 0 };
        }
    }
}
