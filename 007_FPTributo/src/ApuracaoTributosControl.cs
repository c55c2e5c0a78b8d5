/*
 * Collects the parameters of a tax calculation run (competência, tax types, complementary reason
 * with its reference range, emission and payment dates, and two options) and hands them out as a
 * TributoApuracao through FiltroApuracao. Tax types come from two combos, a group combo and an
 * individual combo; HabilitaTiposTributos keeps them mutually exclusive, and FiltroApuracao reads
 * them in that order. After InicializaControles, and whenever the competência or a tax combo is
 * validated, SugereDataPagamento fills an empty payment date from due dates computed per type by
 * GetDataPagamento. OnControleValido checks the fields in a fixed order and stops at the first
 * problem, focusing that field on the owning DataForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Extensions;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.eSocial.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Folha.Windows;
using WK.Radar.Windows;
using WK.Windows;
using WK.Windows.Forms;

namespace FPTributo
{
    public partial class ApuracaoTributosControl : DataUserControl
    {
        /// <summary>
        /// Runs after InitializeComponent so the Filtro arrays set here replace the designer's
        /// single-entry "(Nenhum)" filters. The group combo's filter is built from the flags in
        /// TributoApuracao.Completos, and the individual combo's filter from their complement.
        /// </summary>
        public ApuracaoTributosControl()
        {
            this.InitializeComponent();

            this.tipoTributoComboBox.Filtro = this.GetFiltroTributos(TributoApuracao.Completos);
            this.tributoIndividualComboBox.Filtro = this.GetFiltroTributos(~TributoApuracao.Completos);
        }

        /// <summary>
        /// Returns the names of Nenhum and of every TipoTributo value whose flag is not in tipos,
        /// followed by the IRRF_NORMAL and IRRF_COMPLEMENTAR names. Nenhum is tested explicitly
        /// because HasFlag of a zero value is always true. The two IRRF names are appended whatever
        /// tipos holds, so both combos' filters contain them, twice if the loop already listed
        /// them.
        /// </summary>
        private string[] GetFiltroTributos(TipoTributo tipos)
        {
            List<string> lstTipo = new List<string>();

            foreach (TipoTributo tipo in Enum.GetValues(typeof(TipoTributo)))
            {
                if (tipo == TipoTributo.Nenhum || !tipos.HasFlag(tipo))
                {
                    lstTipo.Add(tipo.ToString());
                }
            }

            lstTipo.AddRange(new[] { TipoTributo.IRRF_NORMAL.ToString(), TipoTributo.IRRF_COMPLEMENTAR.ToString() });

            return lstTipo.ToArray();
        }

        public void SetTributo(Tributo tributo)
        {
            this.InicializaControles(tributo);
        }

        public bool TributoIndividualSelecionado
        {
            get { return this.tributoIndividualComboBox.ItensSelecionados != 0; }
        }

        /// <summary>
        /// Builds a new TributoApuracao from the current control values on every read, so callers
        /// get a snapshot, not a live object. Both dates are truncated to their Date part.
        /// </summary>
        public TributoApuracao FiltroApuracao
        {
            get
            {
                TributoApuracao filtro = new TributoApuracao();

                filtro.Competencia = this.competenciaTextBox.Competencia;
                filtro.DataEmissao = this.dataEmissaoTextBox.Data.Date;
                filtro.DataPagamento = this.dataPagamentoTextBox.Data.Date;
                // The group selection takes precedence; the individual combo is read only when the
                // group combo has nothing selected, which HabilitaTiposTributos normally
                // guarantees by clearing one of the two.
                if (this.tipoTributoComboBox.ItensSelecionados != 0)
                {
                    filtro.Tipo = this.tipoTributoComboBox.ItensSelecionados;
                }
                else
                {
                    filtro.Tipo = this.tributoIndividualComboBox.ItensSelecionados;
                }
                
                filtro.GerarRateioCC = this.listarRateioCheckBox.Checked;
                filtro.GerarRetencaoNF = this.retencaoNFCheckBox.Checked;
                filtro.Motivo = this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado;
                // Both references stay MinValue unless a complementary reason is chosen, because
                // the reason handler resets them when it disables their boxes.
                filtro.ReferenciaInicial = this.referenciaInicialTextBox.Competencia;
                filtro.ReferenciaFinal = this.referenciaFinalTextBox.Competencia;

                return filtro;
            }
        }
        /// <summary>
        /// Falls back to Competencia.Atual when the tributo's competência is not above MinValue.
        /// The group selection is cleared before SugereDataPagamento runs, so at that point only an
        /// individual selection can produce a suggestion, and only if the payment field is still
        /// zeroed.
        /// </summary>
        public void InicializaControles(Tributo tributo)
        {
            this.competenciaTextBox.Competencia = tributo.Competencia > Competencia.MinValue ? tributo.Competencia : Competencia.Atual;
            this.dataEmissaoTextBox.Data = DateTimeHelper.Now;
            this.listarRateioCheckBox.Checked = tributo.GerarRateioCC;
            this.tipoTributoComboBox.Selecionados = Array.Empty<TipoTributo>();

            this.SugereDataPagamento();
        }

        /// <summary>
        /// The Tributo.EhX tests below run in turn, and a later matching branch overwrites dt. When
        /// the competência is MinValue, no branch runs and dt stays DateTime.MinValue.
        /// </summary>
        private DateTime GetDataPagamento(TipoTributo tipo, TributoApuracao filtro)
        {
            DateTime dt = DateTime.MinValue;
            if (filtro.Competencia != Competencia.MinValue)
            {
                if (Tributo.EhIRRF(tipo))
                {
                    using (ContextoDARF ctx = new ContextoDARF(RadarInstance.EmpresaAtual))
                    {
                        dt = ctx.BuscaDataVencimentoDARF(filtro.Competencia.DataInicial, filtro.IdMatriz);
                    }
                }

                if (Tributo.EhINSS(tipo))
                {
                    using (ContextoGPS ctx = new ContextoGPS(RadarInstance.EmpresaAtual))
                    {
                        // The normal and complementary DARF-GPS types map to their own TipoGPS;
                        // every other INSS type uses TipoGPS.Competencia.
                        switch(tipo)
                        {
                            case TipoTributo.DARFGPS_NORMAL:
                                dt = ctx.BuscaDataVencimentoGPS(filtro.Competencia, TipoGPS.DARF_GPS, TipoGPSEmpresas.Nenhum);
                                break;

                            case TipoTributo.DARFGPS_COMPLEMENTAR:
                                dt = ctx.BuscaDataVencimentoGPS(filtro.Competencia, TipoGPS.Complementar3563, TipoGPSEmpresas.Nenhum);
                                break;

                            default:
                                dt = ctx.BuscaDataVencimentoGPS(filtro.Competencia, TipoGPS.Competencia, TipoGPSEmpresas.Nenhum);
                                break;
                        }
                    }
                }

                if (Tributo.EhFGTS(tipo))
                {
                    using (ContextoGFIP ctx = new ContextoGFIP(RadarInstance.EmpresaAtual))
                    {
                        // The base day falls in the month after the competência: day 7 for
                        // competências before the one built here, and day 20 from it on.
                        // Adiciona(1) handles the year turn, so competência month 12 gives month 1
                        // of the next year. That day is then passed to GetDiaUtil with the matriz
                        // id.
                        if (filtro.Competencia < new Competencia(3, 2024))
                        {
                            dt = ctx.FeriadoBiz.GetDiaUtil(filtro.IdMatriz, DateTimeHelper.MontaData(filtro.Competencia.ParaMesAno().Adiciona(1).Ano, filtro.Competencia.ParaMesAno().Adiciona(1).Mes, 7), false, true, 1, default(TipoFeriado));
                        }
                        else
                        {
                            dt = ctx.FeriadoBiz.GetDiaUtil(filtro.IdMatriz, DateTimeHelper.MontaData(filtro.Competencia.ParaMesAno().Adiciona(1).Ano, filtro.Competencia.ParaMesAno().Adiciona(1).Mes, 20), false, true, 1, default(TipoFeriado));
                        }
                    }
                }

                if (Tributo.EhCPRB(tipo))
                {
                    using (ContextoDARF ctx = new ContextoDARF(RadarInstance.EmpresaAtual))
                    {
                        dt = ctx.BuscaDataVencimentoDARFContribuicao(filtro.Competencia.DataInicial, filtro.IdMatriz);
                    }
                }

                if (Tributo.EhPIS(tipo))
                {
                    using (ContextoDARF ctx = new ContextoDARF(RadarInstance.EmpresaAtual))
                    {
                        dt = ctx.BuscaDataVencimentoDARFPis(filtro.Competencia.DataInicial, filtro.IdMatriz);
                    }
                }
            }

            // dt is combined with today's date through MaiorData before returning; when no branch
            // matched, dt reaching this line is still DateTime.MinValue.
            return DateTimeHelper.MaiorData(dt, DateTimeHelper.Now.Date);
        }

        /// <summary>
        /// Either combo having any flag selected counts; used both to gate the suggestion and in
        /// validation.
        /// </summary>
        private bool TemTributoSelecionado()
        {
            return this.tipoTributoComboBox.ItensSelecionados != TipoTributo.Nenhum || this.tributoIndividualComboBox.ItensSelecionados != TipoTributo.Nenhum;
        }

        /// <summary>
        /// Acts only while the payment field is zeroed, so a date the user typed or an earlier
        /// suggestion is never overwritten. Example: two selected types with the same due day leave
        /// one entry in lstDatas, and that day is filled in. Types with different due days leave
        /// the field at DateTime.MinValue for the user to type.
        /// </summary>
        private void SugereDataPagamento()
        {
            if (!DateTimeHelper.EhDataZerada(this.dataPagamentoTextBox.Data))
                return;

            if (this.TemTributoSelecionado())
            {
                List<DateTime> lstDatas = new List<DateTime>();

                // Reading the property builds a fresh filter, so the current competência and
                // selection are used.
                TributoApuracao filtro = this.FiltroApuracao;

                foreach (TipoTributo tipo in EnumHelper.GetFlags(filtro.Tipo))
                {
                    if (tipo == TipoTributo.Nenhum)
                        continue;
                    // AddOnce keeps duplicates out, so the count below is the number of distinct
                    // due dates.
                    lstDatas.AddOnce(this.GetDataPagamento(tipo, filtro));
                }

                // Zero or several distinct dates both end in MinValue, leaving the field empty.
                if (lstDatas.Count == 1)
                    this.dataPagamentoTextBox.Data = lstDatas[0].Date;
                else
                    this.dataPagamentoTextBox.Data = DateTime.MinValue;
            }
        }

        /// <summary>
        /// The base check runs first. After it the fields are checked top to bottom, and the first
        /// failure shows its message, moves focus to that field and returns false, so later checks
        /// never run.
        /// </summary>
        protected override bool OnControleValido()
        {
            if (!base.OnControleValido())
                return false;

            DataForm form = this.FindForm() as DataForm;

            if (this.competenciaTextBox.Competencia == Competencia.MinValue)
            {
                form.MessageBox("Campo 'Competência' deve ser informado.");
                form.SetFocusIn(this.competenciaTextBox);
                return false;
            }

            if (!this.TemTributoSelecionado())
            {
                form.MessageBox("Campo 'Tipo de tributo' ou 'Tributo individual' deve ser informado.");
                form.SetFocusIn(this.tipoTributoComboBox);
                return false;
            }

            // The reason is required only when the individual selection is complementary; for a
            // group selection it stays optional.
            if (Tributo.EhTributoComplementar(this.tributoIndividualComboBox.ItensSelecionados) && this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado == TipoMotivoComplementar.Nenhum)
            {
                form.MessageBox("Motivo do cálculo complementar deve ser informado.");
                form.SetFocusIn(this.tipoMotivoComplementarComboBox);
                return false;
            }

            // Once any reason is chosen, both reference competências must be filled, whichever
            // combo supplied the tax type.
            if (this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado != TipoMotivoComplementar.Nenhum)
            {
                if (this.referenciaInicialTextBox.Competencia == Competencia.MinValue)
                {
                    form.MessageBox("Referência inicial do cálculo complementar deve ser informada.");
                    form.SetFocusIn(this.referenciaInicialTextBox);
                    return false;
                }
                if (this.referenciaFinalTextBox.Competencia == Competencia.MinValue)
                {
                    form.MessageBox("Referência final do cálculo complementar deve ser informada.");
                    form.SetFocusIn(this.referenciaFinalTextBox);
                    return false;
                }
            }

            if (DateTimeHelper.EhDataZerada(this.dataEmissaoTextBox.Data))
            {
                form.MessageBox("Campo 'Emissão' deve ser informada.");
                form.SetFocusIn(this.dataEmissaoTextBox);
                return false;
            }

            if (DateTimeHelper.EhDataZerada(this.dataPagamentoTextBox.Data))
            {
                form.MessageBox("Campo 'Pagamento' deve ser informada.");
                form.SetFocusIn(this.dataPagamentoTextBox);
                return false;
            }

            // Compares dates only, so an emission and payment on the same day pass.
            if (this.dataEmissaoTextBox.Data.Date > this.dataPagamentoTextBox.Data.Date)
            {
                form.MessageBox("A data de pagamento deve ser posterior ou igual à data de emissão.");
                form.SetFocusIn(this.dataPagamentoTextBox);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enables the reference boxes only while a reason is selected. Disabling them also resets
        /// both to MinValue, so FiltroApuracao and validation never see stale references.
        /// </summary>
        private void tipoMotivoComplementarComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            this.referenciaInicialTextBox.Enabled = referenciaFinalTextBox.Enabled = (this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado != TipoMotivoComplementar.Nenhum);

            if (!this.referenciaInicialTextBox.Enabled)
                this.referenciaInicialTextBox.Competencia = referenciaFinalTextBox.Competencia = Competencia.MinValue;
        }

        /// <summary>
        /// Changes the payment date only if it is still zeroed; see SugereDataPagamento.
        /// </summary>
        private void competenciaTextBox_Validated(object sender, EventArgs e)
        {
            this.SugereDataPagamento();
        }

        /// <summary>
        /// The designer wires this to both tax combos. The payment suggestion runs before the
        /// enable states are recomputed.
        /// </summary>
        private void tipoTributoComboBox_Validated(object sender, EventArgs e)
        {
            this.SugereDataPagamento();
            this.HabilitaTiposTributos();
        }

        /// <summary>
        /// Also shared by both combos, so enable states follow every selection change, not only
        /// validation.
        /// </summary>
        private void tipoTributoComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            this.HabilitaTiposTributos();
        }

        /// <summary>
        /// Keeps at most one tax combo in use. With a group selection, the individual combo is
        /// disabled and cleared, and the group combo then stays enabled because the individual one
        /// is empty. With only an individual selection, the group combo is disabled and cleared.
        /// With both empty, both stay enabled.
        /// </summary>
        private void HabilitaTiposTributos()
        {
            this.tributoIndividualComboBox.Enabled = this.tipoTributoComboBox.ItensSelecionados == TipoTributo.Nenhum;
            if (!this.tributoIndividualComboBox.Enabled)
            {
                this.tributoIndividualComboBox.ItensSelecionados = 0;
            }

            this.tipoTributoComboBox.Enabled = this.tributoIndividualComboBox.ItensSelecionados == TipoTributo.Nenhum;
            if (!this.tipoTributoComboBox.Enabled)
            {
                this.tipoTributoComboBox.ItensSelecionados = 0;
            }
            //Possibilitar geração do complementar dos tributos globais da apuração de tributos
            this.tipoMotivoComplementarComboBox.Enabled = this.tipoTributoComboBox.Enabled || Tributo.EhTributoComplementar(this.tributoIndividualComboBox.ItensSelecionados);
            // Resetting the reason to Nenhum when its combo is disabled keeps OnControleValido
            // from demanding references for a choice the user can no longer change.
            if (!this.tipoMotivoComplementarComboBox.Enabled)
            {
                this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.Nenhum;
            }
        }

        /// <summary>
        /// Raises the final reference to the initial one when it is earlier: an initial month 5 and
        /// a final month 3 of the same year make the final month 5. An empty final (MinValue) also
        /// compares lower and gets the initial value.
        /// </summary>
        private void referenciaInicialTextBox_Validated(object sender, EventArgs e)
        {
            if (this.referenciaFinalTextBox.Competencia < this.referenciaInicialTextBox.Competencia)
                this.referenciaFinalTextBox.Competencia = this.referenciaInicialTextBox.Competencia;
        }
    }
}
