/*
 * Backs a grid of LancamentoFNConfig records with an in-memory list, filled from
 * LancamentoFNBiz.Busca when a company is already open or later becomes open. Saving and deleting
 * each run in two steps. The first handler writes or deletes through the biz object, logs the
 * change and replaces the event's records with initial/result pairs. The second handler applies
 * those pairs to the list. Every read or change of the list goes through CollectionHelper's
 * synchronized wrapper. The two biz objects are created on first use for the current company and
 * retargeted when another company is initialized.
 */
using System;
using System.Collections;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Folha.Biz;
using WK.Radar.Folha.Objetos;
using WK.Radar.Objetos;
using WK.Radar.Windows;
using WK.Windows.Forms;

namespace FPGrdFin
{
    [RegistroType(typeof(LancamentoFNConfig))]
    internal sealed class GradeFinanceiraRegistroEditor : RadarRegistroEditor
    {
        private LancamentoFNBiz lancamentoFNBiz;
        private ValorContabilBiz valorContabilBiz;

        /// <summary>
        /// Created on first access for the company current at that moment; OnInicializouEmpresa
        /// later changes its Empresa instead of creating a new one.
        /// </summary>
        internal LancamentoFNBiz LancamentoFNBiz
        {
            get
            {
                if (lancamentoFNBiz == null)
                    lancamentoFNBiz = new LancamentoFNBiz(RadarInstance.EmpresaAtual);

                return lancamentoFNBiz;
            }
        }

        internal ValorContabilBiz ValorContabilBiz
        {
            get
            {
                if (valorContabilBiz == null)
                    valorContabilBiz = new ValorContabilBiz(RadarInstance.EmpresaAtual);

                return valorContabilBiz;
            }
        }

        /// <summary>
        /// Copies the items of the given list into the data source list, so later additions or
        /// removals on the passed list leave the data source unchanged.
        /// </summary>
        public override void SetDataSourceFiltrado(ArrayList lista)
        {
            ArrayList synchList = CollectionHelper.GetSynchronizedList(list);

            synchList.Clear();
            synchList.AddRange(lista.ToArray());
        }

        /// <summary>
        /// Field initializers run before the constructor body, so BuscaGrades called from the
        /// constructor already finds this list allocated.
        /// </summary>
        private ArrayList list = new ArrayList();

        public GradeFinanceiraRegistroEditor()
        {
            // Handlers are attached and data is loaded only at run time, not in the designer.
            if (!this.DesignMode)
            {
                RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
                GravaRegistros += OnGravaRegistros;
                RegistrosGravados += OnRegistrosGravados;
                ExcluiRegistros += OnExcluiRegistros;
                RegistrosExcluidos += OnRegistrosExcluidos;

                // If no company is open yet, the first load happens later through
                // OnInicializouEmpresa.
                if (RadarInstance.TemEmpresaAberta)
                    BuscaGrades();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
                GravaRegistros -= OnGravaRegistros;
                RegistrosGravados -= OnRegistrosGravados;
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;

                // The biz objects exist only if a property was read, hence the null-conditional
                // calls.
                lancamentoFNBiz?.Dispose();
                valorContabilBiz?.Dispose();

                list = null;
            }

            base.Dispose(disposing);
        }

        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // Only biz objects already created are retargeted; one not yet created will use
            // RadarInstance.EmpresaAtual when first read.
            if (lancamentoFNBiz != null) lancamentoFNBiz.Empresa = e.Empresa;
            if (valorContabilBiz != null) valorContabilBiz.Empresa = e.Empresa;

            BuscaGrades();
        }

        private void BuscaGrades()
        {
            ArrayList list = CollectionHelper.GetSynchronizedList(this.list);

            list.Clear();
            ArrayList grades = LancamentoFNBiz.Busca();
            list.AddRange(grades);
        }

        public override object DataSource
        {
            get
            {
                return CollectionHelper.GetSynchronizedList(list);
            }
        }

        /// <summary>
        /// Ao gravar os registros da grade, grava cada grade, gera o log e relê o registro gravado.
        /// </summary>
        /// <param name="sender">Objeto que disparou o evento.</param>
        /// <param name="e">Estâncias dos registros.</param>
        private void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            // Edited and initial records are paired by index, so both arrays must have the same
            // order and the initial array at least as many items.
            object[] editados = e.Registros.GetEditados();
            object[] inicials = e.Registros.GetIniciais();
            for (int k = 0; k < editados.Length; k++)
            {
                LancamentoFNConfig editado = (LancamentoFNConfig)editados[k];
                LancamentoFNConfig inicial = (LancamentoFNConfig)inicials[k];

                // Grava receives the record by ref and may replace it; the record is then reread
                // by Id so the pair holds the stored state, while the untouched initial object
                // lets OnRegistrosGravados find the old list entry.
                LancamentoFNBiz.Grava(ref editado);

                // The log choice depends on the initial record's Id, not the saved one, so a new
                // record is still logged as an inclusion after Grava runs.
                GeraLog(inicial, editado);

                registros.Add(new Registro(inicials[k], LancamentoFNBiz.Le(editado.Id)));
            }

            // Replacing the event's records hands the reread objects to the RegistrosGravados
            // step.
            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        private void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            ArrayList list = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro registro in e.Registros)
            {
                LancamentoFNConfig inicial = (LancamentoFNConfig)registro.Inicial;
                // An initial Id of 0 marks a new record. For example, initial Id 0 appends the
                // reread record, while initial Id 5 replaces the list entry found for the initial
                // object; if that entry is not found, nothing changes.
                bool inclusao = inicial.Id == 0;

                if (inclusao)
                {
                    list.Add(registro.Editado);
                }
                else
                {
                    int index = list.IndexOf(registro.Inicial);

                    if (index != -1)
                    {
                        list[index] = registro.Editado;
                    }
                }
            }
        }

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection registros = new RegistroCollection();

            object[] ret = e.Registros.GetIniciais();
            for (int k = 0; k < ret.Length; k++)
            {
                LancamentoFNConfig registro = (LancamentoFNConfig)ret[k];

                LancamentoFNBiz.Exclui(registro.Id);

                GeraLogExclusao(registro);

                // The edited side is null because the record no longer exists; only the initial
                // object is used afterwards to remove it from the list.
                registros.Add(new Registro(registro, null));
            }

            e.Registros.Clear();
            e.Registros.AddRange(registros);
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList list = CollectionHelper.GetSynchronizedList(this.list);

            foreach (Registro registro in e.Registros)
            {
                LancamentoFNConfig inicial = registro.Inicial as LancamentoFNConfig;
                int index = list.IndexOf(inicial);

                if (index != -1)
                    list.RemoveAt(index);
            }
        }

        private void GeraLog(LancamentoFNConfig inicial, LancamentoFNConfig editado)
        {
            if (inicial.Id == 0)
                GeraLogInclusao(inicial, editado);
            else
                GeraLogAlteracao(inicial, editado);
        }

        private void GeraLogInclusao(LancamentoFNConfig inicial, LancamentoFNConfig editado)
        {
            LogInclusao(inicial, editado, DateTime.MinValue);
        }

        private void LogInclusao(LancamentoFNConfig inicial, LancamentoFNConfig editado, DateTime data)
        {
            // Both callers pass DateTime.MinValue, which yields an empty prefix; any other date
            // would put its short form plus a space before the message.
            string strData = data != DateTime.MinValue ? string.Format("{0} ", data.ToShortDateString()) : string.Empty;

            // The log entry is keyed by the edited object's hash code.
            this.LogInclusao(editado.GetHashCode(), TipoProcessoLog.Grde_financ_manut, LogFPBiz.CriaMensagem(editado, strData, Modulo.Folha));
        }

        private void GeraLogAlteracao(LancamentoFNConfig gradeDe, LancamentoFNConfig gradePara)
        {
            LogAlteracao(gradeDe, gradePara, DateTime.MinValue);
        }

        private void LogAlteracao(LancamentoFNConfig inicial, LancamentoFNConfig editado, DateTime data)
        {
            string strData = data != DateTime.MinValue ? string.Format("{0} ", data.ToShortDateString()) : string.Empty;
            MessageDePara mens = LogFPBiz.CriaMensagemDePara(inicial, editado, strData, Modulo.Folha);
            // Before/after entries are written only when the message reports that something
            // actually changed.
            if (mens.RegistroFoiAlterado())
                this.AlteracaoDePara(inicial, mens.De, editado, mens.Para);
        }

        private void AlteracaoDePara(LancamentoFNConfig gradeInicial, string textoDe, LancamentoFNConfig gradeEditado, string textoPara)
        {
            // The "from" text is keyed by the initial object's hash code and the "to" text by the
            // edited object's.
            this.AlteracaoDe(gradeInicial.GetHashCode(), TipoProcessoLog.Grde_financ_manut, textoDe);
            this.AlteracaoPara(gradeEditado.GetHashCode(), TipoProcessoLog.Grde_financ_manut, textoPara);
        }

        private void GeraLogExclusao(LancamentoFNConfig registro)
        {
            // The deletion message is built with an empty date prefix and keyed by the deleted
            // record's hash code.
            this.LogExclusao(registro.GetHashCode(), TipoProcessoLog.Grde_financ_manut, LogFPBiz.CriaMensagem(registro, "", Modulo.Folha));
        }
    }
}
