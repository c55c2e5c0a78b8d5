using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using WK.Radar.Folha.Objetos;
using WK.Radar.Folha.Objetos.DIRF;
using WK.Radar.Objetos;
using WK.Radar.Ponto.Objetos;
using WK.Radar.Relatorio.Leiaute;

namespace WK.Radar.Data
{
    /// <summary>Os registros da empresa que o Portal do Empregado e o Quiosque leem e gravam.</summary>
    public partial class DadosEmpresa
    {
        /// <summary>Propriedades de RH: a empresa aparece no portal (RadarWeb).</summary>
        public bool DisponibilizarWeb { get; set; }
        /// <summary>A empresa usa marcação de ponto remota (portal e quiosque).</summary>
        public bool TemPontoRemoto { get; set; }
        /// <summary>Remetente dos e-mails da empresa (vazio: e-mail não configurado).</summary>
        public string EmailRemetente { get; set; } = string.Empty;

        public List<TerceiroBase> Terceiros { get; set; } = new List<TerceiroBase>();
        public List<Municipio> Municipios { get; set; } = new List<Municipio>();
        public List<Estado> Estados { get; set; } = new List<Estado>();
        public List<Situacao> Situacoes { get; set; } = new List<Situacao>();
        public List<HorarioUTC> HorariosUTC { get; set; } = new List<HorarioUTC>();
        public List<PermissoesFilialFolha> PermissoesFolha { get; set; } = new List<PermissoesFilialFolha>();
        public List<PermissoesFilialPonto> PermissoesPonto { get; set; } = new List<PermissoesFilialPonto>();
        public List<LeiauteImpressao> Leiautes { get; set; } = new List<LeiauteImpressao>();
        public List<Calculo> Calculos { get; set; } = new List<Calculo>();
        public List<FolhaFuncionario> Folhas { get; set; } = new List<FolhaFuncionario>();
        public List<EventoFolha> Eventos { get; set; } = new List<EventoFolha>();
        public List<InformacaoFolha> InformacoesFolha { get; set; } = new List<InformacaoFolha>();
        public List<FeriasIndividual> Ferias { get; set; } = new List<FeriasIndividual>();
        public List<PagtoTerceiro> PagtosTerceiros { get; set; } = new List<PagtoTerceiro>();
        public List<ComprovanteRendimentos> Comprovantes { get; set; } = new List<ComprovanteRendimentos>();
        public List<LctoPlanoSaude> LctosPlanoSaude { get; set; } = new List<LctoPlanoSaude>();
        public List<Marcacao> Marcacoes { get; set; } = new List<Marcacao>();
        public List<MovimentoBancoDeHoras> MovimentosBH { get; set; } = new List<MovimentoBancoDeHoras>();
        public List<BancoDeHoras> BancosDeHoras { get; set; } = new List<BancoDeHoras>();
    }
}

namespace WK.Radar.Objetos
{
    using WK.Radar.Folha.Objetos;

    public partial class Filial
    {
        public string RazaoSocial { get; set; } = string.Empty;
        public Endereco Endereco { get; set; } = new Endereco();
        /// <summary>Logotipo (PNG) da filial.</summary>
        public byte[] Logotipo { get; set; }
        /// <summary>Dados da filial na folha (centralização da DIRF).</summary>
        public FilialFolha Folha { get; set; } = new FilialFolha();

        /// <summary>CPF ou CNPJ da filial.</summary>
        [XmlIgnore] public string CPF_CNPJ => Cnpj;

        /// <summary>Os dados da filial num módulo (a folha).</summary>
        public T GetFilial<T>() where T : class => Folha as T;
    }
}
