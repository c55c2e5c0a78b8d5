/*
 * Runs a Windows service that periodically syncs two local folders with a remote service: files in
 * the upload folder are pushed to the server, and files listed by the server are pulled into the
 * download folder. OnStart reads the settings and starts a repeating timer. Each tick of OnTimer
 * rereads the settings and runs Upload and then Download on the timer's thread, and the _ocupado
 * flag with _timerLock stops ticks from overlapping. Each remote call goes through
 * UseAuthenticationRequiredMethod, which keeps a static bearer token shared by every call and
 * picks an endpoint before running the caller's delegate. Both sync directions compare names,
 * sizes and hashes against the server's list, then pack the entries to transfer into size-bounded
 * batches so that each batch goes in one call.
 */
using CR.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using System.Timers;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using WelleLiaInstalador.CRService;
using Timer = System.Timers.Timer;

namespace WelleLia
{
    /// <summary>
    /// Windows service host. The timer, the busy flag and the static token are the only state that
    /// lives between ticks.
    /// </summary>
    public class ServicePrincipal : ServiceBase
    {        
        /// <summary>
        /// Created in OnStart and cleared in OnStop under _timerLock. OnTimer changes its Interval
        /// when the configured sync time changes.
        /// </summary>
        private Timer _timer;
        /// <summary>
        /// Static, so every instance shares it. OnTimer holds it for a whole sync run, which makes
        /// OnStop wait until a running sync finishes before it stops the timer.
        /// </summary>
        private static readonly object _timerLock = new object();
        /// <summary>
        /// True while a sync runs. OnTimer reads it once outside the lock for a quick exit and
        /// again inside the lock, where it decides.
        /// </summary>
        private bool _ocupado;
        /// <summary>
        /// A batch of entries sent in one remote call, plus the running total of their sizes that
        /// the first-fit packing in Upload and Download checks against the limit.
        /// </summary>
        private class AgrupamentoArquivosDiretorios
        {
            public List<DadosArquivos2> ArquivosDiretorios { get; set; }
            public int TamanhoArquivos { get; set; }
            public AgrupamentoArquivosDiretorios()
            {
                ArquivosDiretorios = new List<DadosArquivos2>();
                TamanhoArquivos = 0;
            }
            /// <summary>
            /// Starts a new batch seeded with one entry, so the total begins at that entry's size
            /// and not at zero.
            /// </summary>
            public AgrupamentoArquivosDiretorios(DadosArquivos2 dadosArquivos)
            {
                ArquivosDiretorios = new List<DadosArquivos2> { dadosArquivos };
                TamanhoArquivos = dadosArquivos.TamanhoArquivo;
            }
        }       

        /// <summary>
        /// The culture set here only affects the thread that builds the service. OnTimer sets it
        /// again because timer ticks run on other threads.
        /// </summary>
        public ServicePrincipal()
        {
            Log.InfoVerbose("ServicePrincipal - InitializeComponent");
            InitializeComponent();
            CultureInfo ci = new CultureInfo(Configuration.DefaultCulture);
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            // Replaces the placeholder name that InitializeComponent assigned, so the configured
            // name is the one in effect.
            ServiceName = ServiceConfig.ServiceName;
            Log.InfoVerbose("ServicePrincipal - ServiceName: " + ServiceName);
        }

        /// <summary>
        /// Pushes the upload folder to the server. It gets the local listing and the server's
        /// "Upload" hash list, works out the entries to add, change or remove, packs them into
        /// batches of at most tamanhoMaximoArquivo, and sends each batch on its own. Any exception
        /// is logged and not rethrown, so a failed upload never stops the Download that follows in
        /// OnTimer.
        /// </summary>
        private static void Upload(ConfiguracaoDravoLioModel configModel, int tamanhoMaximoArquivo = 1073741823)
        {
            var mtd = MethodBase.GetCurrentMethod().Name;
            try
            {
                Log.InfoVerbose(mtd + " - init...");                
                Log.InfoVerbose(mtd + " - local DadosArquivosDiretorios");
                // The returned entries carry names relative to DiretorioUpload, which is why every
                // file access below combines the two.
                var dadosArquivosDiretorios = DadosArquivosDiretorios.Buscar(configModel.DiretorioUpload, false);
                Log.InfoVerbose($"{mtd} - quantidade={dadosArquivosDiretorios.Count}");

                // Starts as an empty list, so the matching loop below still works if the delegate
                // assigns nothing.
                List<DadosArquivos> hashArquivosServidorUpload = new List<DadosArquivos>();
                UseAuthenticationRequiredMethod((service) =>
                {
                    hashArquivosServidorUpload = service.BuscarHashArquivos("Upload").ToList();
                    Log.InfoVerbose($"{mtd} - servidor BuscarHashArquivos Endpoint.Address={((IClientChannel)service).RemoteAddress}");
                }, configModel.Usuario, configModel.PassHash);
                Log.InfoVerbose($"{mtd} - quantidade={hashArquivosServidorUpload.Count}");

                List<ServicePrincipal.AgrupamentoArquivosDiretorios> agrupamentoArquivosDiretorios;
                List<DadosArquivos2> lAdArquivosDiretoriosUpload = new List<DadosArquivos2>();
                foreach (var hashArquivoLocalUpload in dadosArquivosDiretorios)
                {
                    // Only files are checked. A rejected file is moved away and skipped before the
                    // server list is searched, so a server entry with the same name stays in the
                    // leftover list and is sent for removal if the mirror branch below runs.
                    if (!hashArquivoLocalUpload.EhDiretorio && !ArquivoPodeSerFeitoUpload(Path.Combine(configModel.DiretorioUpload, hashArquivoLocalUpload.NomeArquivoDiretorio)))
                    {
                        Log.InfoVerbose(mtd + " - MoveArquivoInvalido=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                        MoveArquivoInvalido(Path.Combine(configModel.DiretorioArquivosInvalidos, hashArquivoLocalUpload.NomeArquivoDiretorio), Path.Combine(configModel.DiretorioUpload, hashArquivoLocalUpload.NomeArquivoDiretorio));
                        continue;
                    }
                    // Matching is by exact relative name. The match is taken out of the server
                    // list so that, after the loop, that list holds only entries that exist on the
                    // server alone.
                    var hashArquivoServidorUpload = hashArquivosServidorUpload.FirstOrDefault(s => s.NomeArquivoDiretorio == hashArquivoLocalUpload.NomeArquivoDiretorio);
                    if (hashArquivoServidorUpload != null)
                    {
                        hashArquivosServidorUpload.Remove(hashArquivoServidorUpload);
                        // A directory on both sides needs nothing sent, so only files go on to the
                        // content comparison.
                        if (!hashArquivoLocalUpload.EhDiretorio)
                        {
                            // Both size and hash must match before a file is skipped. A file of
                            // the same size with a different hash is sent again whole.
                            if (hashArquivoServidorUpload.TamanhoArquivo == hashArquivoLocalUpload.TamanhoArquivo && hashArquivoServidorUpload.HashArquivo == hashArquivoLocalUpload.HashArquivo)
                            {
                                Log.InfoVerbose(mtd + " - IgnorarArquivoIgual=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                                continue;
                            }
                            // A changed file is read fully into memory here. Every pending file's
                            // bytes are held at once until its batch is sent.
                            lAdArquivosDiretoriosUpload.Add(new DadosArquivos2()
                            {
                                DadosArquivo = File.ReadAllBytes(Path.Combine(configModel.DiretorioUpload, hashArquivoLocalUpload.NomeArquivoDiretorio)),
                                HashArquivo = hashArquivoLocalUpload.HashArquivo,
                                EhDiretorio = false,
                                NomeArquivoDiretorio = hashArquivoLocalUpload.NomeArquivoDiretorio,
                                RemoverArquivo = false,
                                TamanhoArquivo = hashArquivoLocalUpload.TamanhoArquivo
                            });
                            Log.InfoVerbose(mtd + " - AlterarArquivo=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                        }
                        Log.InfoVerbose(mtd + " - IgnorarDiretorioAlteracao=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                    }
                    else if (!hashArquivoLocalUpload.EhDiretorio)
                    {
                        lAdArquivosDiretoriosUpload.Add(new DadosArquivos2()
                        {
                            DadosArquivo = File.ReadAllBytes(Path.Combine(configModel.DiretorioUpload, hashArquivoLocalUpload.NomeArquivoDiretorio)),
                            HashArquivo = hashArquivoLocalUpload.HashArquivo,
                            EhDiretorio = false,
                            NomeArquivoDiretorio = hashArquivoLocalUpload.NomeArquivoDiretorio,
                            RemoverArquivo = false,
                            TamanhoArquivo = hashArquivoLocalUpload.TamanhoArquivo
                        });
                        Log.InfoVerbose(mtd + " - IncluirArquivo=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                    }
                    else
                    {
                        // A new local directory goes as a zero-size entry with no bytes, so it
                        // never adds to a batch's total.
                        lAdArquivosDiretoriosUpload.Add(new DadosArquivos2()
                        {
                            DadosArquivo = null,
                            HashArquivo = "",
                            EhDiretorio = true,
                            NomeArquivoDiretorio = hashArquivoLocalUpload.NomeArquivoDiretorio,
                            RemoverArquivo = false,
                            TamanhoArquivo = 0
                        });
                        Log.InfoVerbose(mtd + " - IncluirDiretorio=\"" + hashArquivoLocalUpload.NomeArquivoDiretorio + "\"");
                    }
                }
                // A missing setting counts as false. In that mode the server copy mirrors the
                // local folder, so server-only entries are sent with RemoverArquivo set. When
                // files are deleted locally after upload, this step is skipped and the server
                // keeps what was sent before.
                if (!configModel.ExcluirArquivoAposUpload.HasValue || !configModel.ExcluirArquivoAposUpload.Value)
                {
                    foreach (var hashArquivoServidorUpload in hashArquivosServidorUpload)
                    {
                        lAdArquivosDiretoriosUpload.Add(new DadosArquivos2()
                        {
                            DadosArquivo = null,
                            HashArquivo = "",
                            EhDiretorio = hashArquivoServidorUpload.EhDiretorio,
                            NomeArquivoDiretorio = hashArquivoServidorUpload.NomeArquivoDiretorio,
                            RemoverArquivo = true,
                            TamanhoArquivo = 0
                        });
                        Log.InfoVerbose($"{mtd} - ExcluirArquivoDiretorio=\"{hashArquivoServidorUpload.NomeArquivoDiretorio}\", EhDiretorio={hashArquivoServidorUpload.EhDiretorio}");
                    }
                }

                // First-fit packing: each entry joins the first batch that still has room, or else
                // starts a new batch. Example with a limit of 100 and sizes 60, 50, 30: 60 opens
                // batch A, 50 does not fit A (110 > 100) and opens B, 30 fits A (90). Zero-size
                // directory and removal entries always join the first batch.
                agrupamentoArquivosDiretorios = new List<AgrupamentoArquivosDiretorios>();
                foreach (var arquivoDiretorio in lAdArquivosDiretoriosUpload)
                {
                    // An entry over the limit could never fit in any batch, so it is logged and
                    // left out of this run.
                    if (arquivoDiretorio.TamanhoArquivo > tamanhoMaximoArquivo)
                    {
                        Log.Error($"{mtd} - Ignorando arquivo muito grande ({arquivoDiretorio.TamanhoArquivo} / {tamanhoMaximoArquivo}) para ser enviado");
                        continue;
                    }
                    bool agrupado = false;
                    foreach (var agr in agrupamentoArquivosDiretorios)
                    {
                        // With the default limit both terms are at most the limit, so their sum
                        // stays inside the range of int.
                        if (agr.TamanhoArquivos + arquivoDiretorio.TamanhoArquivo <= tamanhoMaximoArquivo)
                        {
                            Log.InfoVerbose($"{mtd} - AchouAgrupamento=\"{arquivoDiretorio.NomeArquivoDiretorio}\", TamanhoArquivo={arquivoDiretorio.TamanhoArquivo}");
                            agr.ArquivosDiretorios.Add(arquivoDiretorio);
                            agr.TamanhoArquivos += arquivoDiretorio.TamanhoArquivo;
                            agrupado = true;
                            Log.InfoVerbose($"{mtd} - TamanhoArquivos={agr.TamanhoArquivos}");
                            break;
                        }
                    }
                    if (!agrupado)
                    {
                        Log.InfoVerbose($"{mtd} - NovoAgrupamento=\"{arquivoDiretorio.NomeArquivoDiretorio}\", TamanhoArquivo={arquivoDiretorio.TamanhoArquivo}");
                        agrupamentoArquivosDiretorios.Add(new AgrupamentoArquivosDiretorios(arquivoDiretorio));
                    }
                }
                foreach (var agrupamento in agrupamentoArquivosDiretorios)
                {
                    // Each batch has its own try, so one failed batch is logged and the rest are
                    // still sent.
                    try
                    {
                        Log.InfoVerbose($"{mtd} - UploadArquivos, TamanhoArquivos=\"{agrupamento.TamanhoArquivos}\"");

                        var dadosArquivos = agrupamento.ArquivosDiretorios.ToArray();
                        // Each batch goes through its own authenticated call, which can log in
                        // again and choose the endpoint again.
                        UseAuthenticationRequiredMethod((service) =>
                        {
                            service.UploadArquivos2(dadosArquivos);
                        }, configModel.Usuario, configModel.PassHash);
                        Log.InfoVerbose(mtd + " - service.UploadArquivos2 passou.");

                        // Local deletion happens only after this batch's call returned without an
                        // exception. A file that fails to delete is logged, and the next files are
                        // still tried.
                        if (configModel.ExcluirArquivoAposUpload.HasValue && configModel.ExcluirArquivoAposUpload.Value)
                        {
                            Log.InfoVerbose(mtd + " - UploadArquivos, Exclusão dos arquivos enviados.");
                            foreach (var arquivosDiretorios in agrupamento.ArquivosDiretorios)
                            {
                                Log.InfoVerbose(mtd + " - UploadArquivos, Tentando excluir arquivo=\"" + arquivosDiretorios.NomeArquivoDiretorio + "\"");
                                try
                                {
                                    File.Delete(Path.Combine(configModel.DiretorioUpload, arquivosDiretorios.NomeArquivoDiretorio));
                                }
                                catch (Exception ex)
                                {
                                    Log.Error(mtd ?? "", ex);
                                }
                            }
                        }
                    }
                    catch (FaultException<CRWCFFault> ex)
                    {
                        Log.Error($"{mtd} - (WS={ex.Detail.Funcao}-{ex.Detail.IdMensagem}-{ex.Detail.Mensagem})", ex);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(mtd + " - WS-UploadArquivos", ex);
                    }
                }
                Log.InfoVerbose(mtd + " - end");
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Log.Error($"{mtd} - (WS={ex.Detail.Funcao}-{ex.Detail.IdMensagem}-{ex.Detail.Mensagem})", ex);
            }
            catch (Exception ex)
            {
                Log.Error(mtd ?? "", ex);
            }
        }        

        /// <summary>
        /// Pulls the server's "Download" list into the download folder. It creates listed
        /// directories right away, deletes local entries the server does not list, then asks for
        /// changed or missing files in size-bounded batches and writes what comes back. Names from
        /// the server are checked to stay inside DiretorioDownload before anything is created or
        /// written.
        /// </summary>
        private static void Download(ConfiguracaoDravoLioModel configModel, int tamanhoMaximoArquivo = 1073741823)
        {
            var mtd = MethodBase.GetCurrentMethod().Name;
            try
            {
                Log.InfoVerbose(mtd + " - init...");
                Log.InfoVerbose(mtd + " - local DadosArquivosDiretorios");
                var dadosArquivosDiretorios = DadosArquivosDiretorios.Buscar(configModel.DiretorioDownload, false);
                Log.InfoVerbose(mtd + " - quantidade=" + dadosArquivosDiretorios.Count);

                // Assigned inside the delegate. A failed listing call throws out to the outer
                // catch before Count is read.
                List<DadosArquivos> hashArquivosServidorDownload = null;
                UseAuthenticationRequiredMethod((service) =>
                {
                    hashArquivosServidorDownload = service.BuscarHashArquivos("Download").ToList();
                    Log.InfoVerbose($"{mtd} - servidor BuscarHashArquivos Endpoint.Address={((IClientChannel)service).RemoteAddress}");
                }, configModel.Usuario, configModel.PassHash);
                Log.InfoVerbose(mtd + " - quantidade=" + hashArquivosServidorDownload.Count);

                List<DadosArquivos2> lAdArquivosDiretoriosDownload = new List<DadosArquivos2>();
                // Here the server list drives the loop, the reverse of Upload.
                foreach (var hashArquivoServidorDownload in hashArquivosServidorDownload)
                {
                    // SingleOrDefault throws if two local entries share a name. The outer catch
                    // then ends the whole Download run.
                    var hashArquivoLocalDownload = dadosArquivosDiretorios.SingleOrDefault(s => s.NomeArquivoDiretorio == hashArquivoServidorDownload.NomeArquivoDiretorio);
                    if (hashArquivoLocalDownload != null)
                    {
                        // Matched local entries are taken out, so the ones left after the loop
                        // exist only locally and are deleted below.
                        dadosArquivosDiretorios.Remove(hashArquivoLocalDownload);
                        if (!hashArquivoServidorDownload.EhDiretorio)
                        {
                            if (hashArquivoLocalDownload.TamanhoArquivo == hashArquivoServidorDownload.TamanhoArquivo &&
                                hashArquivoLocalDownload.HashArquivo == hashArquivoServidorDownload.HashArquivo)
                            {
                                Log.InfoVerbose(mtd + " - IgnorarArquivoIgual=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                                continue;
                            }
                            // The request carries only the name and size. The bytes come back in
                            // DownloadArquivos2's reply, and the size is used for batching.
                            lAdArquivosDiretoriosDownload.Add(new DadosArquivos2()
                            {
                                DadosArquivo = null,
                                HashArquivo = "",
                                EhDiretorio = false,
                                NomeArquivoDiretorio = hashArquivoServidorDownload.NomeArquivoDiretorio,
                                RemoverArquivo = false,
                                TamanhoArquivo = hashArquivoServidorDownload.TamanhoArquivo
                            });
                            Log.InfoVerbose(mtd + " - AlterarArquivo=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                        }
                        Log.InfoVerbose(mtd + " - IgnorarDiretorioAlteracao=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                    }
                    else if (!hashArquivoServidorDownload.EhDiretorio)
                    {
                        lAdArquivosDiretoriosDownload.Add(new DadosArquivos2()
                        {
                            DadosArquivo = null,
                            HashArquivo = "",
                            EhDiretorio = false,
                            NomeArquivoDiretorio = hashArquivoServidorDownload.NomeArquivoDiretorio,
                            RemoverArquivo = false,
                            TamanhoArquivo = hashArquivoServidorDownload.TamanhoArquivo
                        });
                        Log.InfoVerbose(mtd + " - IncluirArquivo=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                    }
                    else
                    {
                        // A server directory missing locally is created now and not requested.
                        // CreateDirectory also creates any missing parent folders.
                        try
                        {
                            string nomeDiretorio = Path.Combine(configModel.DiretorioDownload, hashArquivoServidorDownload.NomeArquivoDiretorio);
                            // Stops names with ".." segments or rooted paths from making folders
                            // outside the download folder.
                            if (!CaminhoDentroDoDiretorio(configModel.DiretorioDownload, nomeDiretorio))
                            {
                                Log.Error(mtd + " - Ignorando diretorio fora do diretorio de download=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                                continue;
                            }
                            Directory.CreateDirectory(nomeDiretorio);
                            Log.InfoVerbose(mtd + " - CriandoDiretorio=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(mtd + " - CriandoDiretorio=\"" + hashArquivoServidorDownload.NomeArquivoDiretorio + "\"", ex);
                        }
                    }
                }
                // Runs before any file download. Local files and directories the server did not
                // list are removed, and directories are removed with their contents.
                foreach (var arquivoDiretorioDownload in dadosArquivosDiretorios)
                {
                    try
                    {
                        string nomeCompleto = Path.Combine(configModel.DiretorioDownload, arquivoDiretorioDownload.NomeArquivoDiretorio);
                        // A directory that was already removed with its parent fails
                        // Directory.Exists and then File.Exists, so nothing is deleted and only
                        // the log line runs.
                        if (arquivoDiretorioDownload.EhDiretorio && Directory.Exists(nomeCompleto))
                        {
                            Directory.Delete(nomeCompleto, true);
                        }
                        else if (File.Exists(nomeCompleto))
                        {
                            File.Delete(nomeCompleto);
                        }
                        Log.InfoVerbose($"{mtd} - ExcluirArquivoDiretorio=\"{arquivoDiretorioDownload.NomeArquivoDiretorio}\", EhDiretorio={arquivoDiretorioDownload.EhDiretorio}");
                    }
                    catch (Exception ex)
                    {
                        Log.Error($"{mtd} - ExcluirArquivoDiretorio=\"{arquivoDiretorioDownload.NomeArquivoDiretorio}\", EhDiretorio={arquivoDiretorioDownload.EhDiretorio}", ex);
                    }
                }

                // Same first-fit packing as in Upload, using the sizes the server reported.
                var agrupamentoArquivosDiretorios = new List<AgrupamentoArquivosDiretorios>();
                foreach (var arquivoDiretorio in lAdArquivosDiretoriosDownload)
                {
                    if (arquivoDiretorio.TamanhoArquivo > tamanhoMaximoArquivo)
                    {
                        Log.Error($"{mtd} - Ignorando arquivo muito grande ({arquivoDiretorio.TamanhoArquivo} / {tamanhoMaximoArquivo}) para ser enviado");
                        continue;
                    }
                    bool agrupado = false;
                    foreach (var agr in agrupamentoArquivosDiretorios)
                    {
                        if (agr.TamanhoArquivos + arquivoDiretorio.TamanhoArquivo <= tamanhoMaximoArquivo)
                        {
                            Log.InfoVerbose($"{mtd} - AchouAgrupamento=\"{arquivoDiretorio.NomeArquivoDiretorio}\", TamanhoArquivo={arquivoDiretorio.TamanhoArquivo}");
                            agr.ArquivosDiretorios.Add(arquivoDiretorio);
                            agr.TamanhoArquivos += arquivoDiretorio.TamanhoArquivo;
                            agrupado = true;
                            Log.InfoVerbose($"{mtd} - TamanhoArquivos={agr.TamanhoArquivos}");
                            break;
                        }
                    }
                    if (!agrupado)
                    {
                        Log.InfoVerbose($"{mtd} - NovoAgrupamento=\"{arquivoDiretorio.NomeArquivoDiretorio}\", TamanhoArquivo={arquivoDiretorio.TamanhoArquivo}");
                        agrupamentoArquivosDiretorios.Add(new AgrupamentoArquivosDiretorios(arquivoDiretorio));
                    }
                }
                foreach (var agrupamento in agrupamentoArquivosDiretorios)
                {
                    try
                    {
                        Log.InfoVerbose($"{mtd} - DownloadArquivos, TamanhoArquivos=\"{agrupamento.TamanhoArquivos}\"");

                        var dadosArquivos = agrupamento.ArquivosDiretorios.ToArray();
                        // The loop below goes over the entries the server returns, not the ones
                        // requested.
                        DadosArquivos2[] arquivosDiretoriosDownload = new DadosArquivos2[] { };
                        UseAuthenticationRequiredMethod((service) =>
                        {
                            arquivosDiretoriosDownload = service.DownloadArquivos2(dadosArquivos);
                        }, configModel.Usuario, configModel.PassHash);
                        foreach (var arquivosDiretorios in arquivosDiretoriosDownload)
                        {
                            string nomeCompleto = Path.Combine(configModel.DiretorioDownload, arquivosDiretorios.NomeArquivoDiretorio);
                            // Each returned name is checked again because it comes from the reply
                            // and not from the request.
                            if (!CaminhoDentroDoDiretorio(configModel.DiretorioDownload, nomeCompleto))
                            {
                                Log.Error($"{mtd} - Ignorando arquivo fora do diretorio de download=\"{arquivosDiretorios.NomeArquivoDiretorio}\"");
                                continue;
                            }
                            var bytesArquivo = arquivosDiretorios.DadosArquivo;
                            // File.Create overwrites an existing file. If the parent folder does
                            // not exist, or the returned bytes are null, the exception goes to
                            // this batch's catch and the rest of the batch is not written.
                            using (var fs = File.Create(nomeCompleto))
                            {
                                fs.Write(bytesArquivo, 0, bytesArquivo.Length);
                            }
                            Log.InfoVerbose($"{mtd} - CriandoArquivo=\"{arquivosDiretorios.NomeArquivoDiretorio}\", TamanhoArquivo={arquivosDiretorios.TamanhoArquivo}");
                        }
                    }
                    catch (FaultException<CRWCFFault> ex)
                    {
                        Log.Error($"{mtd} - (WS={ex.Detail.Funcao}-{ex.Detail.IdMensagem}-{ex.Detail.Mensagem})", ex);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(mtd + " - WS-DownloadArquivos", ex);
                    }
                }
                Log.InfoVerbose(mtd + " - end");
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Log.Error($"{mtd} - (WS={ex.Detail.Funcao}-{ex.Detail.IdMensagem}-{ex.Detail.Mensagem})", ex);
            }
            catch (Exception ex)
            {
                Log.Error(mtd ?? "", ex);
            }
        }

        /// <summary>
        /// Timer handler. It skips the tick if a sync is already running, rereads the
        /// configuration, runs Upload and then Download, and updates the timer interval if the
        /// configured time changed.
        /// </summary>
        private void OnTimer(object sender, ElapsedEventArgs e)
        {
            var mtd = MethodBase.GetCurrentMethod().Name;
            Log.InfoVerbose(mtd + " - init...");
            // Elapsed is raised on a thread-pool thread, so the culture has to be set on each
            // tick.
            CultureInfo ci = new CultureInfo(Configuration.DefaultCulture);
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            // Lets an overlapping tick return without waiting on the lock. With AutoReset set, a
            // tick can fire while a long sync is still running.
            if (_ocupado)
            {
                Log.InfoVerbose(mtd + " - Ocupado - end1");
                return;
            }
            lock (_timerLock)
            {
                // Checked again under the lock, because another tick may have set the flag between
                // the first check and getting the lock.
                if (_ocupado)
                {
                    Log.InfoVerbose(mtd + " - Ocupado - end2Lock");
                    return;
                }
                _ocupado = true;
                try
                {
                    ConfiguracaoDravoLioModel configModel = null;
                    try
                    {
                        Log.InfoVerbose(mtd + " - Configuracao");
                        // Reread on every tick, so changes to the settings take effect without
                        // restarting the service.
                        configModel = ConfiguracaoDravoLioRepository.Configuracao;
                        // Reading .Value throws when a setting is null. The catch below turns that
                        // into an early return, so no sync runs on that tick.
                        Log.InfoVerbose($"{mtd} - HabilitarSincronizacao....: {configModel.HabilitarSincronizacao.Value}");
                        Log.InfoVerbose($"{mtd} - ExcluirArquivoAposUpload..: {configModel.ExcluirArquivoAposUpload.Value}");
                        Log.InfoVerbose($"{mtd} - TempoSincronizacaoMinutos.: {configModel.TempoSincronizacaoMinutos.Value}");
                        Log.InfoVerbose(mtd + " - DiretorioDownload.........: " + configModel.DiretorioDownload);
                        Log.InfoVerbose(mtd + " - DiretorioUpload...........: " + configModel.DiretorioUpload);
                        Log.InfoVerbose(mtd + " - Usuario...................: " + configModel.Usuario);
                    }
                    catch (Exception ex)
                    {
                        Log.Error(mtd ?? "", ex);
                        return;
                    }
                    Log.InfoVerbose(mtd + " - Executa");
                    if (!configModel.HabilitarSincronizacao.Value)
                    {
                        Log.InfoVerbose(mtd + " - Desabilitado - end");
                        return;
                    }
                    ServicePrincipal.Upload(configModel);
                    ServicePrincipal.Download(configModel);
                    // The setting is taken as minutes, for example 5 gives 300000 ms. With
                    // TempoSincronizacaoEmSegundos the same value is taken as seconds, so 5 gives
                    // 5000 ms.
                    double intervalo = (int)TimeSpan.FromMinutes(configModel.TempoSincronizacaoMinutos.Value).TotalMilliseconds;
                    if (Configuration.TempoSincronizacaoEmSegundos)
                    {
                        intervalo = configModel.TempoSincronizacaoMinutos.Value * 1000;
                    }
                    // Interval is set only when the value really changed.
                    if (Math.Abs(_timer.Interval - intervalo) > double.Epsilon)
                    {
                        Log.InfoVerbose($"{mtd} - Novo TempoSincronizacaoMinutos={intervalo}");
                        _timer.Interval = intervalo;
                    }
                    Log.InfoVerbose(mtd + " - end");
                }
                catch (Exception ex)
                {
                    Log.Error(mtd ?? "", ex);
                }
                finally
                {
                    // Cleared in finally, so an exception or an early return never leaves the
                    // service stuck as busy.
                    _ocupado = false;
                    Log.InfoVerbose(mtd + " - finally - end");
                }
            }
        }

        /// <summary>
        /// Logs both configuration sources and starts the repeating timer. If either source fails
        /// to read, it returns without a timer, and the service stays running but never syncs.
        /// Timer.Start raises the first tick after one interval, not right away.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            var mtd = MethodBase.GetCurrentMethod().Name;
            try
            {
                Log.InfoVerbose(mtd + " - init...");
                try
                {
                    Log.InfoVerbose(mtd + " - Configuracao - WelleLia.exe.config");
                    Log.InfoVerbose(mtd + " - DefaultCulture...............: " + Configuration.DefaultCulture);
                    Log.InfoVerbose($"{mtd} - GerarMensagensVerbosas.......: {Configuration.GerarMensagensVerbosas}");
                    Log.InfoVerbose($"{mtd} - TempoSincronizacaoEmSegundos.: {Configuration.TempoSincronizacaoEmSegundos}");
                    Log.InfoVerbose(mtd + " - FixedEndpointAddress.........: " + Configuration.EndpointFixo);
                }
                catch (Exception ex)
                {
                    Log.Error(mtd ?? "", ex);
                    return;
                }

                ConfiguracaoDravoLioModel configModel = null;
                try
                {
                    Log.InfoVerbose(mtd + " - Configuracao - ConfiguracaoDravoLio.json");
                    configModel = ConfiguracaoDravoLioRepository.Configuracao;
                    Log.InfoVerbose($"{mtd} - HabilitarSincronizacao....: {configModel.HabilitarSincronizacao.Value}");
                    Log.InfoVerbose($"{mtd} - ExcluirArquivoAposUpload..: {configModel.ExcluirArquivoAposUpload.Value}");
                    Log.InfoVerbose($"{mtd} - TempoSincronizacaoMinutos.: {configModel.TempoSincronizacaoMinutos.Value}");
                    Log.InfoVerbose(mtd + " - DiretorioDownload.........: " + configModel.DiretorioDownload);
                    Log.InfoVerbose(mtd + " - DiretorioUpload...........: " + configModel.DiretorioUpload);
                    Log.InfoVerbose(mtd + " - DiretorioArquivosInvalidos: " + configModel.DiretorioArquivosInvalidos);
                    Log.InfoVerbose(mtd + " - Usuario...................: " + configModel.Usuario);
                }
                catch (Exception ex)
                {
                    Log.Error(mtd ?? "", ex);
                    return;
                }

                Log.InfoVerbose(mtd + " - Timer");
                _timer = new Timer();
                // Same minutes-or-seconds rule as in OnTimer, so the first interval matches what
                // later ticks compute.
                _timer.Interval = (int)TimeSpan.FromMinutes(configModel.TempoSincronizacaoMinutos.Value).TotalMilliseconds; // Minutos
                if (Configuration.TempoSincronizacaoEmSegundos)
                {
                    _timer.Interval = configModel.TempoSincronizacaoMinutos.Value * 1000; // Segundos
                }
                _timer.AutoReset = true;
                _timer.Elapsed += new ElapsedEventHandler(OnTimer);
                _timer.Start();
                Log.InfoVerbose(mtd + " - end");
            }
            catch (Exception ex)
            {
                Log.Error(mtd ?? "", ex);
            }
        }

        /// <summary>
        /// Holding _timerLock makes this wait for a running sync. Clearing _timer makes a restart
        /// through OnStart build a new timer.
        /// </summary>
        protected override void OnStop()
        {
            var mtd = MethodBase.GetCurrentMethod().Name;
            Log.InfoVerbose(mtd + " - init...");

            lock (_timerLock)
            {
                _timer?.Stop();
                _timer = null;
            }

            Log.InfoVerbose(mtd + " - end");
        }

        /// <summary>
        /// Static and shared by every remote call in the process. It holds the full header value,
        /// "Bearer " plus the token from the server.
        /// </summary>
        private static string _token = "";
        /// <summary>
        /// Logs in with an empty token and an empty endpoint and returns the token with the "Bearer
        /// " prefix added.
        /// </summary>
        private static string Login(string username, string passHash)
        {
            var token = string.Empty;
            Service<ICRService>.Use((service) =>
            {
                token = "Bearer " + service.Login(username, passHash, TipoLogin.WelleLia);
            }, "", "");

            return token;
        }

        /// <summary>
        /// Runs codeBlock against the remote service with a valid token and a chosen endpoint. It
        /// logs in if no token is stored, asks for the deployment site, logs in again once if that
        /// call reports an expired token, and filters the endpoints by the site. Errors in these
        /// setup steps are only logged. The final call sits outside the try, so any fault from
        /// codeBlock, an expired token included, goes to the caller.
        /// </summary>
        private static void UseAuthenticationRequiredMethod(UseServiceDelegate<ICRService> codeBlock, string username, string passHash)
        {
            // Stays empty when the site lookup fails or returns nothing, and the final call then
            // gets an empty endpoint.
            string endPointMelhorResposta = string.Empty;
            try
            {
                string deploymentSite = string.Empty;
                try
                {
                    // Removing "Bearer" first catches a stored value that has a prefix but no
                    // token. For example "Bearer " leaves " ", which is whitespace, so a login
                    // happens.
                    if (string.IsNullOrWhiteSpace(_token?.Replace("Bearer", string.Empty)))
                    {
                        Log.InfoVerbose("Efetuando login");
                        _token = Login(username, passHash);
                        Log.InfoVerbose("Login efetuado com sucesso");
                    }
                    else
                    {
                        Log.InfoVerbose("O usuário já possuía um token");
                    }
                    // Recupera o tipo de hospedagem da aplicação
                    Service<ICRService>.Use((serviceGetDeploymentSite) =>
                    {
                        deploymentSite = serviceGetDeploymentSite.GetDeploymentSite();
                    }, _token, "");
                }
                catch (FaultException<TokenExpiredFault>)
                {
                    Log.InfoVerbose("Token expirado. Realizando login novamente.");
                    // Realiza login novamente e atualiza o token
                    _token = Login(username, passHash);
                    Log.InfoVerbose("Login efetuado com sucesso");

                    // Recupera o tipo de hospedagem da aplicação
                    Service<ICRService>.Use((serviceGetDeploymentSite) =>
                    {
                        deploymentSite = serviceGetDeploymentSite.GetDeploymentSite();
                    }, _token, "");
                }
                if (!string.IsNullOrEmpty(deploymentSite))
                {
                    Log.InfoVerbose("Tipo de hospedagem " + deploymentSite);
                    bool manterEndpointAzure = false;
                    // Only "Azure" selects the endpoints containing the substring below.
                    // "DALDADEX" and any other value select the ones without it.
                    switch (deploymentSite)
                    {
                        case "DALDADEX":
                            manterEndpointAzure = false;
                            break;

                        case "Azure":
                            manterEndpointAzure = true;
                            break;
                    }
                    // Endpoint names are split by whether they contain this substring, and the
                    // result is compared with manterEndpointAzure.
                    string substringEndpointAzure = "acesso-az";

                    endPointMelhorResposta = ServiceClient.GetEndpointMelhorResposta(
                        ServiceClient.GetEndpointsPrincipais().Where(e => e.Contains(substringEndpointAzure) == manterEndpointAzure), true);
                    // The alternative endpoints are tried only when no principal endpoint of the
                    // matching kind was chosen.
                    if (string.IsNullOrEmpty(endPointMelhorResposta))
                    {
                        endPointMelhorResposta = ServiceClient.GetEndpointMelhorResposta(
                            ServiceClient.GetEndpointsAlternativos().Where(e => e.Contains(substringEndpointAzure) == manterEndpointAzure), true);
                    }
                }
                else
                {
                    Log.InfoVerbose("Não foi possível obter o tipo de hospedagem");
                }
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Log.Error($"UseAuthenticationRequiredMethod - (WS={ex.Detail.Funcao}-{ex.Detail.IdMensagem}-{ex.Detail.Mensagem})", ex);
            }
            catch (Exception ex)
            {
                Log.Error("UseAuthenticationRequiredMethod", ex);
            }

            // Uses whatever token and endpoint the steps above left.
            Service<ICRService>.Use((service) =>
            {
                codeBlock(service);
            }, _token, endPointMelhorResposta);
        }

        /// <summary>
        /// Runs the start-up path outside the service control manager. The args are unused, so null
        /// is passed.
        /// </summary>
        internal void OnDebug()
        {
            OnStart(null);
        }

        /// <summary>
        /// Resolves both paths and checks that the target lies under the base folder, ignoring
        /// case. The trailing separator stops a sibling from matching by prefix: for base C:\dl,
        /// C:\dl2\x does not start with C:\dl\, and neither does C:\x, which is what C:\dl\..\x
        /// resolves to. A path equal to the base itself also fails. An empty base means the current
        /// directory.
        /// </summary>
        private static bool CaminhoDentroDoDiretorio(string diretorioBase, string caminho)
        {
            string baseCompleta = Path.GetFullPath(string.IsNullOrEmpty(diretorioBase) ? "." : diretorioBase);
            if (!baseCompleta.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseCompleta += Path.DirectorySeparatorChar;
            }
            string caminhoCompleto = Path.GetFullPath(caminho);
            return caminhoCompleto.StartsWith(baseCompleta, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Decides whether a local file may be sent. It rejects by extension first, then accepts
        /// any file whose first bytes match the first signature list. Otherwise only .txt and .csv
        /// files can pass, and only when they match none of the second list. Any other extension,
        /// an empty or missing path, or a read error returns false, and Upload then moves the file
        /// to the invalid-files folder.
        /// </summary>
        private static bool ArquivoPodeSerFeitoUpload(string arquivoParaValidar)
        {
            try
            {
                if (string.IsNullOrEmpty(arquivoParaValidar))
                    return false;

                // Lowercased so the extension checks here and below ignore case.
                var extensao = Path.GetExtension(arquivoParaValidar)?.ToLower();

                List<string> ExtensoesNaoPermitidas = new List<string>();
                ExtensoesNaoPermitidas.Add(".bat");
                ExtensoesNaoPermitidas.Add(".cmd");
                foreach (var item in ExtensoesNaoPermitidas)
                {
                    if (item.ToLower() == extensao)
                        return false;
                }

                // The whole file is read just to compare its first bytes.
                var bytes = File.ReadAllBytes(arquivoParaValidar);
                byte[] BM = { 0x42, 0x4D };
                byte[] GIF = { 0x47, 0x49, 0x46, 0x38 };
                byte[] JPG = { 0xFF, 0xD8, 0xFF };
                byte[] PNG = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
                byte[] INFORMATION_NOTICE = { 0x46, 0x49, 0x4E, 0x43 };
                byte[] INTERNET_IMAGE_FILE = { 0x0a, 0x25, 0x50, 0x44, 0x46, 0x2D };
                byte[] PORTABLE_DOCUMENT_FORMAT = { 0x25, 0x50, 0x44, 0x46, 0x2D };
                byte[] MICROSOFT_OFFICE = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };

                List<byte[]> ExtensoesPermitidas = new List<byte[]>();
                ExtensoesPermitidas.Add(BM);
                ExtensoesPermitidas.Add(GIF);
                ExtensoesPermitidas.Add(JPG);
                ExtensoesPermitidas.Add(PNG);
                ExtensoesPermitidas.Add(INFORMATION_NOTICE);
                ExtensoesPermitidas.Add(INTERNET_IMAGE_FILE);
                ExtensoesPermitidas.Add(PORTABLE_DOCUMENT_FORMAT);
                ExtensoesPermitidas.Add(MICROSOFT_OFFICE);

                // The length check lets short files fall through without an exception. An empty
                // file matches no signature, so it passes only as an empty .txt or .csv.
                foreach (var item in ExtensoesPermitidas)
                {
                    if (bytes.Length >= item.Length && bytes.Take(item.Length).SequenceEqual(item))
                        return true;
                }

                // A .txt or .csv that matched the first list has already been accepted above. This
                // block only sees text-named files without those leading bytes.
                if (extensao == ".txt" || extensao == ".csv")
                {
                    byte[] PORTABLE_EXECUTABLE_EXE_DLL = { 0x4D, 0x5A };
                    byte[] BINARY = { 0x00, 0x00, 0x01, 0x00 };
                    byte[] UTF8 = { 0xFF, 0xFB, 0x30 };
                    byte[] ARJ = { 0x4F, 0x67, 0x67, 0x53 };
                    byte[] RAR_COMPRESSED_FILE = { 0x52, 0x61, 0x72, 0x21, 0x1A, 0x07 };
                    byte[] WIN_WEWRITE_SAVED_TEXT_DOCUMENT = { 0x46, 0x57, 0x53 };
                    byte[] LITTLE_ENDIAN_TIFF = { 0x49, 0x49, 0x2A, 0x00 };
                    byte[] PERSONAL_INFORMATION_FILE = { 0x64, 0x38, 0x3a, 0x61, 0x6e, 0x6e, 0x6f, 0x75, 0x6e, 0x63, 0x65 };//d8:announce   
                    byte[] WINDOWS_RESOURCE = { 0x00, 0x01, 0x00, 0x00, 0x00 };
                    byte[] AUDIO_FILE = { 0x52, 0x49, 0x46, 0x46 };
                    byte[] THUMBNAIL_DATABASE = { 0x30, 0x26, 0xB2, 0x75, 0x8E, 0x66, 0xCF, 0x11, 0xA6, 0xD9, 0x00, 0xAA, 0x00, 0x62, 0xCE, 0x6C };
                    byte[] LOCAL_FILE_HEADER = { 0x50, 0x4B, 0x03, 0x04 };
                    byte[] ANALEMMATIC_CURVE = { 0x41, 0x43 };
                    byte[] EXCEL9 = { 0xed, 0xab, 0xee, 0xdb };
                    byte[] PHOTOSHOP_SWATCH = { 0x53, 0x50, 0x30, 0x31 };
                    byte[] IBM_NETFINITY = { 0x69, 0x63, 0x6e, 0x73 };
                    byte[] SINGLE_FILE_FORMAT = { 0x43, 0x44, 0x30, 0x30, 0x31 };
                    byte[] ADOBE_PPR_PRE = { 0x37, 0x7A, 0xBC, 0xAF, 0x27, 0x1C };
                    byte[] MASTER_COORDINATE = { 0x6B, 0x6F, 0x6C, 0x79 };
                    byte[] STROM_IMAGE = { 0x2A, 0x2A, 0x2A, 0x20, 0x20, 0x49, 0x6E, 0x73 };
                    byte[] TRUEVISION_TARGA = { 0x0, 0x0, 0x0, 0x20, 0x66, 0x74, 0x79, 0x70 };
                    byte[] BIG_ENDIAN_TIFF_TAGGED_IMAGE_FILE_FORMAT = { 0x4D, 0x4D, 0x00, 0x2F };
                    byte[] MICROPLANET_GT_PICTURE = { 0x42, 0x45, 0x47, 0x49, 0x4E, 0x3A, 0x56, 0x43, 0x41, 0x4C, 0x45 };
                    byte[] EXTENSIBLE_MARKUP_LANGUAGE_TEXT = { 0x3C, 0x3F, 0x78, 0x6D, 0x6C, 0x20, 0x76, 0x65, 0x72, 0x73, 0x69, 0x6F, 0x6E };
                    byte[] PROCESS_TOOL_TEXT = { 0x3C, 0x63, 0x74, 0x65, 0x50, 0x72, 0x6F, 0x63 };
                    byte[] NFE_PROCESS_TOOL = { 0x3C, 0x6E, 0x66, 0x65, 0x50, 0x72, 0x6F, 0x63, 0x20 };
                    byte[] NFE_XML = { 0x3C, 0x4E, 0x46, 0x65, 0x20, 0x78, 0x6D, 0x6C };
                    byte[] NFSE_XML = { 0x3C, 0x4E, 0x66, 0x73, 0x65, 0x20, 0x78, 0x6D, 0x6C };
                    byte[] COMP_NFSE = { 0x3C, 0x43, 0x6F, 0x6D, 0x70, 0x4E, 0x66, 0x73, 0x65, 0x20 };
                    byte[] NFSE_VERS = { 0x3C, 0x4E, 0x66, 0x73, 0x65, 0x20, 0x76, 0x65, 0x72, 0x73 };
                    byte[] CERTIFICADO = { 0x3C, 0x43, 0x65, 0x72, 0x74, 0x69, 0x66, 0x69, 0x63, 0x61, 0x64 };

                    List<byte[]> ExtensoesNaoPermitidasTxtCsv = new List<byte[]>();
                    ExtensoesNaoPermitidasTxtCsv.Add(PORTABLE_EXECUTABLE_EXE_DLL);
                    ExtensoesNaoPermitidasTxtCsv.Add(BINARY);
                    ExtensoesNaoPermitidasTxtCsv.Add(UTF8);
                    ExtensoesNaoPermitidasTxtCsv.Add(ARJ);
                    ExtensoesNaoPermitidasTxtCsv.Add(RAR_COMPRESSED_FILE);
                    ExtensoesNaoPermitidasTxtCsv.Add(WIN_WEWRITE_SAVED_TEXT_DOCUMENT);
                    ExtensoesNaoPermitidasTxtCsv.Add(LITTLE_ENDIAN_TIFF);
                    ExtensoesNaoPermitidasTxtCsv.Add(PERSONAL_INFORMATION_FILE);
                    ExtensoesNaoPermitidasTxtCsv.Add(WINDOWS_RESOURCE);
                    ExtensoesNaoPermitidasTxtCsv.Add(AUDIO_FILE);
                    ExtensoesNaoPermitidasTxtCsv.Add(THUMBNAIL_DATABASE);
                    ExtensoesNaoPermitidasTxtCsv.Add(LOCAL_FILE_HEADER);
                    ExtensoesNaoPermitidasTxtCsv.Add(ANALEMMATIC_CURVE);
                    ExtensoesNaoPermitidasTxtCsv.Add(EXCEL9);
                    ExtensoesNaoPermitidasTxtCsv.Add(PHOTOSHOP_SWATCH);
                    ExtensoesNaoPermitidasTxtCsv.Add(IBM_NETFINITY);
                    ExtensoesNaoPermitidasTxtCsv.Add(SINGLE_FILE_FORMAT);
                    ExtensoesNaoPermitidasTxtCsv.Add(ADOBE_PPR_PRE);
                    ExtensoesNaoPermitidasTxtCsv.Add(MASTER_COORDINATE);
                    ExtensoesNaoPermitidasTxtCsv.Add(STROM_IMAGE);
                    ExtensoesNaoPermitidasTxtCsv.Add(TRUEVISION_TARGA);
                    ExtensoesNaoPermitidasTxtCsv.Add(BIG_ENDIAN_TIFF_TAGGED_IMAGE_FILE_FORMAT);
                    ExtensoesNaoPermitidasTxtCsv.Add(MICROPLANET_GT_PICTURE);
                    ExtensoesNaoPermitidasTxtCsv.Add(EXTENSIBLE_MARKUP_LANGUAGE_TEXT);
                    ExtensoesNaoPermitidasTxtCsv.Add(PROCESS_TOOL_TEXT);
                    ExtensoesNaoPermitidasTxtCsv.Add(NFE_PROCESS_TOOL);
                    ExtensoesNaoPermitidasTxtCsv.Add(NFE_XML);
                    ExtensoesNaoPermitidasTxtCsv.Add(NFSE_XML);
                    ExtensoesNaoPermitidasTxtCsv.Add(COMP_NFSE);
                    ExtensoesNaoPermitidasTxtCsv.Add(NFSE_VERS);
                    ExtensoesNaoPermitidasTxtCsv.Add(CERTIFICADO);

                    foreach (var item in ExtensoesNaoPermitidasTxtCsv)
                    {
                        if (bytes.Length >= item.Length && bytes.Take(item.Length).SequenceEqual(item))
                            return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(MethodBase.GetCurrentMethod().Name ?? "", ex);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Moves a rejected file from origem to destino; note that the destination comes first. If
        /// destino is taken, the file already there is renamed to the first free "name (n).ext" and
        /// the new file takes the plain name. Example: with a.pdf and "a (1).pdf" both present,
        /// count reaches 2, a.pdf becomes "a (2).pdf", and the new file becomes a.pdf.
        /// </summary>
        private static void MoveArquivoInvalido(string destino, string origem)
        {
            try
            {
                string d = destino;
                string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(d);
                string extension = Path.GetExtension(d);
                string directoryName = Path.GetDirectoryName(d);
                int count = 0;
                while (File.Exists(d))
                {
                    count += 1;
                    d = Path.Combine(directoryName, string.Format("{0} ({1}){2}", fileNameWithoutExtension, count, extension));
                }
                if (count != 0)
                {
                    File.Move(destino, d);
                }
                File.Move(origem, destino);
            }
            catch (Exception ex)
            {
                Log.Error(System.Reflection.MethodBase.GetCurrentMethod().Name ?? "", ex);
            }
        }

        /// <summary>
        /// The timer is disposed together with the designer container. base.Dispose runs in every
        /// case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                _timer?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        /// <summary>
        /// Sets a placeholder name that the constructor replaces right after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceName = "ServicePrincipal";
        }        
    }
}
