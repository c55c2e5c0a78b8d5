/*
 * Builds the read-only view models for the employee portal's personal-data pages: personal
 * details, documents, address and dependants of the logged-in user. Each public method reads the
 * current user from ControleUsuarioHelper and branches on ContribuinteIndividual. When it is
 * false, the record is loaded as a Funcionario through FuncionarioBiz. When it is true, the record
 * is loaded as a Terceiro through TerceiroBiz and fewer fields are filled, or none at all for
 * dependants. Municipality and state names come from MunicipioBiz, and optional dates still at
 * DateTime.MinValue become empty strings. Employee dependant lists are kept in a static dictionary
 * shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WK;
using WK.Objetos;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using RadarWebNetMVC.Areas.PortalEmpregado.Helpers;
using RadarWebNetMVC.Areas.PortalEmpregado.Models;
using RadarWebNetMVC.Extensions;
using RadarWebNetMVC.Helpers;
using System.Globalization;

namespace RadarWebNetMVC.Areas.PortalEmpregado.Servicos
{
    /// <summary>
    /// Holds no instance state. The only shared data is the static dependant cache, so separate
    /// instances created per request still see the same cached lists.
    /// </summary>
    public class MeusDadosService
    {
        /// <summary>
        /// Resolves MunicipioBiz through DependencyHelper on every call instead of keeping it in a
        /// field, so each lookup below asks the helper again.
        /// </summary>
        private MunicipioBiz GetMunicipioBiz()
        {
            return DependencyHelper.GetInstance<MunicipioBiz>();
        }
        /// <summary>
        /// Static, so entries live for the whole process and are shared across users and requests.
        /// Lookups use the dictionary's default comparer for Funcionario, and every access in
        /// BuscarDependentes is wrapped in a lock on this same object.
        /// </summary>
        static readonly IDictionary<Funcionario, IEnumerable<DependenteModel>> CacheDependentesFuncionario =
          new Dictionary<Funcionario, IEnumerable<DependenteModel>>();
        /// <summary>
        /// Resolves FuncionarioBiz per call, in the same way as GetMunicipioBiz.
        /// </summary>
        private FuncionarioBiz GetFuncionarioBiz()
        {
            return DependencyHelper.GetInstance<FuncionarioBiz>();
        }
        /// <summary>
        /// Resolves TerceiroBiz per call; its Le takes a ushort id, which is why the callers cast
        /// usuario.Id.
        /// </summary>
        private TerceiroBiz GetTerceiroBiz()
        {
            return DependencyHelper.GetInstance<TerceiroBiz>();
        }
        public MeusDadosService()
        {
        }

        /// <summary>
        /// Employees get name, civil status, schooling, nationality, birth date, birthplace and
        /// sex. Third parties get only name and birth date, and if Le does not return a Terceiro
        /// the model comes back with every field unset.
        /// </summary>
        public DadosPessoaisModel BuscarDadosPessoais()
        {
            // ContribuinteIndividual decides which store the user's Id refers to: the employee
            // table or the third-party table.
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            var model = new DadosPessoaisModel();

            if (!usuario.ContribuinteIndividual)
            {
                var funcionario = GetFuncionarioBiz().Le(usuario.Id);
                model.Nome = funcionario.Nome;
                model.EstadoCivil = funcionario.EstadoCivil.GetDescricao();
                model.GrauInstrucao = funcionario.GrauInstrucao.GetDescricao();
                model.Nacionalidade = funcionario.TipoNacionalidade.GetDescricao();
                // Birth date is formatted without the MinValue check used for optional dates. For
                // example, 5 March 1990 becomes 05/03/1990.
                model.Nascimento = funcionario.DataNascimento.ToString("dd/MM/yyyy");
                // A missing municipality record is replaced by an empty Municipio, so an unknown
                // IdLocalNascimento yields the default Nome instead of throwing on the null
                // result.
                model.Naturalidade = (GetMunicipioBiz().Le(funcionario.IdLocalNascimento) ?? new Municipio()).Nome;
                model.Sexo = funcionario.Sexo.GetDescricao();
            }
            else
            {
                // The as-cast yields null when Le returns something other than a Terceiro, and the
                // null check below then skips filling the model.
                var terceiro = GetTerceiroBiz().Le((ushort)usuario.Id) as Terceiro;

                if (terceiro != null)
                {
                    model.Nome = terceiro.Nome;
                    model.Nascimento = terceiro.Nascimento.ToString("dd/MM/yyyy");
                }
            }

            return model;
        }

        /// <summary>
        /// Collects every document into locals first so that both branches can share the single
        /// model initializer at the end. Each document object is replaced by a new empty instance
        /// when absent, which lets the initializer read its properties without null checks.
        /// </summary>
        public DocumentosModel BuscarDocumentos()
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            CarteiraTrabalho ctps = null;
            TituloEleitoral titulo = null;
            CertificadoReservista certificado = null;
            RG rg = null;
            CarteiraMotorista cnh = null;
            CertidaoCivil certidao = null;
            Municipio municipioCertidao = null;
            RIC ric = null;
            Passaporte passaporte = null;
            Municipio municipioRic = null;
            Estado estadoPassaporte = null;
            // String fields start as empty strings, so anything the third-party branch does not
            // fill is shown as blank rather than null.
            var pisPasep = string.Empty;
            var cpf = string.Empty;
            var carteiraEstrangeira = string.Empty;
            var dataChegada = string.Empty;
            var validadeCarteiraEstrangeira = string.Empty;
            var numeroProcessoMTEEstrangeiros = string.Empty;
            var numeroPortariaNaturalizacao = string.Empty;
            var dataNaturalizacao = string.Empty;

            if (!usuario.ContribuinteIndividual)
            {
                var funcionario = GetFuncionarioBiz().Le(usuario.Id);
                // Each DocumentosColaborador entry may be null; substituting a new object keeps
                // the property reads in the final initializer from failing.
                ctps = funcionario.DocumentosColaborador.CTPS ?? new CarteiraTrabalho();
                titulo = funcionario.DocumentosColaborador.TituloEleitoral ?? new TituloEleitoral();
                certificado = funcionario.DocumentosColaborador.CertificadoReservista ?? new CertificadoReservista();
                rg = funcionario.DocumentosColaborador.RG ?? new RG();
                cnh = funcionario.DocumentosColaborador.CNH ?? new CarteiraMotorista();
                certidao = funcionario.DocumentosColaborador.CertidaoCivil ?? new CertidaoCivil();
                // The certidão's municipality is looked up by its IdMunicipio, and an empty
                // Municipio stands in when no record is found, so Nome and UF can still be read.
                municipioCertidao = GetMunicipioBiz().Le(certidao.IdMunicipio) ?? new Municipio();
                ric = funcionario.DocumentosColaborador.RIC ?? new RIC();
                passaporte = funcionario.DocumentosColaborador.Passaporte ?? new Passaporte();
                // The RIC municipality lookup goes through Handler.ExceptionSafe, and an unset
                // municipality (no record) falls back to an empty Municipio like the others.
                municipioRic = Handler.ExceptionSafe(() => GetMunicipioBiz().Le(ric.IdMunicipio)) ?? new Municipio();
                // The passport's UF is resolved to an Estado only to obtain its Pais for
                // PaisEmissaoPassaporte.
                estadoPassaporte = GetMunicipioBiz().LeEstado(passaporte.UF) ?? new Estado();
                pisPasep = funcionario.DocumentosColaborador.PisPasep;
                cpf = funcionario.DocumentosColaborador.CPF;
                carteiraEstrangeira = funcionario.DadosEstrangeiro.CarteiraEstrangeira;
                // DateTime.MinValue marks an unset date. For example, a DataChegadaPais never
                // filled in gives an empty DataChegada rather than 01/01/0001.
                dataChegada = funcionario.DadosEstrangeiro.DataChegadaPais > DateTime.MinValue ? funcionario.DadosEstrangeiro.DataChegadaPais.ToString("dd/MM/yyyy") : string.Empty;
                validadeCarteiraEstrangeira = funcionario.DadosEstrangeiro.DataValidadeCarteiraEstrangeira > DateTime.MinValue ? funcionario.DadosEstrangeiro.DataValidadeCarteiraEstrangeira.ToString("dd/MM/yyyy") : string.Empty;
                numeroProcessoMTEEstrangeiros = funcionario.DadosEstrangeiro.EstrangeirosNumeroProcessoMTE;
                numeroPortariaNaturalizacao = funcionario.DadosEstrangeiro.PortNaturNumero;
                dataNaturalizacao = funcionario.DadosEstrangeiro.PortNaturDataNaturalizacao > DateTime.MinValue ? funcionario.DadosEstrangeiro.PortNaturDataNaturalizacao.ToString("dd/MM/yyyy") : string.Empty;
            }
            else
            {
                var terceiro = GetTerceiroBiz().Le((ushort)usuario.Id) as Terceiro;
                if (terceiro != null)
                {
                    // Third parties have no CTPS, voter title, CNH, certidão or passport here, so
                    // empty objects are created so the shared initializer can still read them.
                    ctps = new CarteiraTrabalho();
                    titulo = new TituloEleitoral();

                    // Only Terceiro types that also implement ITerceiroComDocumentos carry RG, RIC
                    // and reservist certificate data. For any other Terceiro these three fall back
                    // to empty objects.
                    var doctos = terceiro as ITerceiroComDocumentos;
                    if (doctos != null)
                    {
                        rg = doctos.DocumentosColaborador.RG ?? new RG();
                        ric = doctos.DocumentosColaborador.RIC ?? new RIC();
                        certificado = doctos.DocumentosColaborador.CertificadoReservista ?? new CertificadoReservista();
                    }
                    else
                    {
                        rg = new RG();
                        ric = new RIC();
                        certificado = new CertificadoReservista();
                    }
                    cnh = new CarteiraMotorista();
                    certidao = new CertidaoCivil();
                    // The same lookup pattern as the employee branch, run against the freshly
                    // created empty certidão and passport.
                    municipioCertidao = GetMunicipioBiz().Le(certidao.IdMunicipio) ?? new Municipio();
                    passaporte = new Passaporte();
                    municipioRic = Handler.ExceptionSafe(() => GetMunicipioBiz().Le(ric.IdMunicipio)) ?? new Municipio();
                    estadoPassaporte = GetMunicipioBiz().LeEstado(passaporte.UF) ?? new Estado();
                    // The inscription number is shown as CPF only when the inscription type is
                    // CPF. For any other type, cpf stays an empty string.
                    if (terceiro.TipoInscricao == TipoInscricao.CPF)
                        cpf = terceiro.NumeroInscricao;
                }
            }

            // Every optional date follows the same rule: values above DateTime.MinValue are
            // formatted as dd/MM/yyyy, and unset values become an empty string. Numeric zone and
            // section are written with the invariant culture, so the output does not depend on the
            // request culture.
            return new DocumentosModel()
            {
                Ctps = ctps.Numero,
                SerieCtps = ctps.Serie,
                UfCtps = ctps.UF,
                EmissaoCtps = ctps.DataEmissao > DateTime.MinValue
                              ? ctps.DataEmissao.ToString("dd/MM/yyyy")
                              : string.Empty,
                PisPasep = pisPasep,
                TituloEleitoral = titulo.Numero,
                ZonaTituloEleitoral = titulo.Zona.ToString(CultureInfo.InvariantCulture),
                SecaoTituloEleitoral = titulo.Secao.ToString(CultureInfo.InvariantCulture),
                CertReservista = certificado.Numero,
                RenovacaoCertReservista = certificado.DataRenovacao > DateTime.MinValue
                                          ? certificado.DataRenovacao.ToString("dd/MM/yyyy")
                                          : string.Empty,
                Cpf = cpf,
                Rg = rg.Numero,
                OrgaoRg = rg.OrgaoEmissor,
                UfRg = rg.UF,
                EmissaoRg = rg.DataEmissao > DateTime.MinValue
                            ? rg.DataEmissao.ToString("dd/MM/yyyy")
                            : string.Empty,
                Cnh = cnh.Numero,
                CategoriaCnh = cnh.Categoria,
                VencimentoCnh = cnh.Vencimento > DateTime.MinValue
                                ? cnh.Vencimento.ToString("dd/MM/yyyy")
                                : string.Empty,
                TipoCertidaoCivil = certidao.Tipo.GetDescricao(),
                CartorioCertidaoCivil = certidao.Cartorio,
                LivroCertidaoCivil = certidao.Livro,
                FolhaCertidaoCivil = certidao.Folha,
                MatriculaCertidaoCivil = certidao.Matricula,
                DataEmissaoCertidaoCivil =
                    certidao.DataEmissao > DateTime.MinValue
                        ? certidao.DataEmissao.ToString("dd/MM/yyyy")
                        : "",
                MunicipioCertidaoCivil = municipioCertidao.Nome,
                UFCertidaoCivil = municipioCertidao.UF,
                NumeroRIC = ric.Numero,
                OrgaoEmissorRIC = ric.OrgaoEmissor,
                DataExpedicaoRIC =
                    ric.DataExpedicao > DateTime.MinValue
                        ? ric.DataExpedicao.ToString("dd/MM/yyyy")
                        : "",
                MunicipioRIC = (municipioRic ?? new Municipio()).Nome,
                UFRIC = (municipioRic ?? new Municipio()).UF,
                NumeroPassaporte = passaporte.Numero,
                EmissorPassaporte = passaporte.Emissor,
                DataEmissaoPassaporte = passaporte.DataEmissao > DateTime.MinValue
                    ? passaporte.DataEmissao.ToString("dd/MM/yyyy")
                    : "",
                UFPassaporte = passaporte.UF,
                PaisEmissaoPassaporte = estadoPassaporte.Pais,
                CarteiraEstrangeira = carteiraEstrangeira,
                DataChegada = dataChegada,
                ValidadeCarteiraEstrangeira = validadeCarteiraEstrangeira,
                NumeroProcessoMTEEstrangeiros = numeroProcessoMTEEstrangeiros,
                NumeroPortariaNaturalizacao = numeroPortariaNaturalizacao,
                DataNaturalizacao = dataNaturalizacao
            };
        }

        /// <summary>
        /// Both branches fill the same fields from an Endereco that is replaced by an empty one
        /// when null. Third parties always get an empty address-change date and an empty mobile
        /// number.
        /// </summary>
        public EnderecoModel BuscarEndereco()
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            var model = new EnderecoModel();

            if (!usuario.ContribuinteIndividual)
            {
                var funcionario = GetFuncionarioBiz().Le(usuario.Id);
                var endereco = funcionario.Endereco ?? new Endereco();
                model.EnderecoResidencial = endereco.TipoEndereco.GetDescricao();
                model.Endereco = endereco.Logradouro;
                // Numbers and CEP use the invariant culture and are written even when zero. For
                // example, an empty Endereco gives "0" for Numero and Cep.
                model.Numero = endereco.Numero.ToString(CultureInfo.InvariantCulture);
                model.Complemento = endereco.Complemento;
                model.Bairro = endereco.Bairro;
                model.Cep = endereco.CEP.ToString(CultureInfo.InvariantCulture);
                // The address-change date follows the MinValue-means-unset rule and shows as empty
                // when it was never recorded.
                model.AlteracaoEndereco = funcionario.DataAlteracaoEndereco > DateTime.MinValue
                                          ? funcionario.DataAlteracaoEndereco.ToString("dd/MM/yyyy")
                                          : string.Empty;
                // Only Numero is tested for emptiness, not DDD. For example, DDD 11 with Numero
                // 12345678 gives "(11) 12345678", and an empty Numero gives an empty string.
                model.Telefone = !string.IsNullOrEmpty(funcionario.Telefone.Numero)
                                     ? string.Format("({0}) {1}", funcionario.Telefone.DDD,
                                                     funcionario.Telefone.Numero)
                                     : string.Empty;
                model.Celular = !string.IsNullOrEmpty(funcionario.Celular.Numero)
                                    ? string.Format("({0}) {1}", funcionario.Celular.DDD,
                                                    funcionario.Celular.Numero)
                                    : string.Empty;
                model.Email = funcionario.Email;
                model.NumeroCaixaPostal = endereco.CaixaPostalNumero;
                // Unlike Cep, a P.O. box CEP of 0 or below is treated as absent and shown as empty
                // instead of "0".
                model.CEPCaixaPostal = endereco.CaixaPostalCEP > 0
                                           ? endereco.CaixaPostalCEP.ToString(CultureInfo.InvariantCulture)
                                           : string.Empty;
            }
            else
            {
                var terceiro = GetTerceiroBiz().Le((ushort)usuario.Id) as Terceiro;

                // Unlike BuscarDadosPessoais, this branch reads terceiro without first checking it
                // for null.
                var endereco = terceiro.Endereco ?? new Endereco();
                model.EnderecoResidencial = endereco.TipoEndereco.GetDescricao();
                model.Endereco = endereco.Logradouro;
                model.Numero = endereco.Numero.ToString(CultureInfo.InvariantCulture);
                model.Complemento = endereco.Complemento;
                model.Bairro = endereco.Bairro;
                model.Cep = endereco.CEP.ToString(CultureInfo.InvariantCulture);
                model.AlteracaoEndereco = string.Empty;
                model.Telefone = !string.IsNullOrEmpty(terceiro.Telefone.Numero)
                                     ? string.Format("({0}) {1}", terceiro.Telefone.DDD,
                                                     terceiro.Telefone.Numero)
                                     : string.Empty;
                model.Celular = string.Empty;
                model.Email = terceiro.Email;
                model.NumeroCaixaPostal = endereco.CaixaPostalNumero;
                model.CEPCaixaPostal = endereco.CaixaPostalCEP > 0
                                           ? endereco.CaixaPostalCEP.ToString(CultureInfo.InvariantCulture)
                                           : string.Empty;
            }

            return model;
        }

        /// <summary>
        /// Only employees have dependants here. For a ContribuinteIndividual user the method
        /// returns an empty list, which is not cached.
        /// </summary>
        public IEnumerable<DependenteModel> BuscarDependentes()
        {
            var usuario = ControleUsuarioHelper.GetUsuarioAcesso();

            var dependentesModel = new List<DependenteModel>();

            if (!usuario.ContribuinteIndividual)
            {
                var funcionario = GetFuncionarioBiz().Le(usuario.Id);

                // The cache is checked under the lock, and the lock is released before the
                // dependants are built, so the slower municipality lookups run outside it.
                lock (CacheDependentesFuncionario)
                {
                    if (CacheDependentesFuncionario.ContainsKey(funcionario))
                    {
                        // Once a list is stored, later calls for an equal Funcionario return that
                        // same list without reading dependants or municipalities again.
                        return CacheDependentesFuncionario[funcionario];
                    }
                }

                // The dependants live in the Folha module's additional information. If it is
                // missing or of another type, an empty array is used, and the resulting empty list
                // is still cached below.
                var info = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                // ToList materializes the projection, so the cache holds a finished list rather
                // than a deferred query that would repeat the per-dependant MunicipioBiz lookups
                // on every enumeration.
                dependentesModel = (info != null ? info.GetDependentes() : new Dependente[0])
                    .Select(dependente => new DependenteModel
                    {
                        Nome = dependente.Nome,
                        DataNascimento = dependente.DataNascimento.ToString("dd/MM/yyyy"),
                        Parentesco = dependente.Parentesco.GetDescricao(),
                        Sexo = dependente.Sexo.GetDescricao(),
                        Naturalidade = (GetMunicipioBiz().Le(dependente.IdMunicipio) ?? new Municipio()).Nome,
                        EstadoCivil = dependente.EstadoCivil.GetDescricao(),
                        Instrucao = dependente.TipoGrauInstrucao.GetDescricao(),
                        Cartorio = dependente.NomeCartorio,
                        Certidao = dependente.CertidaoNascimento,
                        Livro = dependente.NumeroLivro,
                        Entrega = dependente.DataEntregaCertidao > DateTime.MinValue
                            ? dependente.DataEntregaCertidao.ToString("dd/MM/yyyy")
                            : string.Empty,
                        Matricula = dependente.MatriculaNascimento
                    }).ToList();

                // The insert overwrites any entry stored meanwhile. The check above and this insert
                // are separate locked steps on a shared static dictionary.
                lock (CacheDependentesFuncionario)
                {
                    CacheDependentesFuncionario[funcionario] = dependentesModel;
                }

            }

            // For employees this is the newly built list, the same object just stored in the
            // cache. For third parties it is the empty list created at the start.
            return dependentesModel;
        }

    }
}
