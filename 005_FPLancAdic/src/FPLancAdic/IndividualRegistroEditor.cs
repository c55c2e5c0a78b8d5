/*
 * Editor for Funcionario records backed by a list of summary rows, filled by BuscaTodos or
 * BuscaFuncionariosDepartamento and exposed as a synchronized wrapper. On save, each edited
 * employee's movement is read, given the edited additionals and written against the initial
 * record. Additionals that no longer belong to the employee are then removed from their collective
 * additional, and the saved pairs replace the event's records. After save or delete, the matching
 * summary row is replaced or removed. Both business objects are created lazily and are rebound or
 * reset when a company is initialized.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Windows.Forms;

using WK.Radar.Windows;
using WK.Radar.Objetos;
using WK.Radar.Biz;
using WK.Radar;

namespace FPLancAdic
{
	[RegistroType(typeof(Funcionario))]
    public class IndividualRegistroEditor : RadarRegistroEditor
	{
		private FuncionarioBiz funcionarioBiz;
		private AdicionalColetivoBiz adicionalBiz;

		/// <summary>
		/// Rows are FuncionarioSimplificado; every access in this class goes through
		/// CollectionHelper.GetSynchronizedList.
		/// </summary>
		private ArrayList list = new ArrayList();

        public IndividualRegistroEditor() : base()
		{
            // The static event keeps a reference to this editor until Dispose unsubscribes it.
            RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);

			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
            RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}
		
		internal FuncionarioBiz FuncionarioBiz
		{
			get
			{
                // Built on first use for the company current at that moment, then reused.
                funcionarioBiz = funcionarioBiz ?? new FuncionarioBiz(RadarInstance.EmpresaAtual);
				return funcionarioBiz;
			}

		}
		
		internal AdicionalColetivoBiz AdicionalBiz
		{
			get
			{
				adicionalBiz = adicionalBiz ?? new AdicionalColetivoBiz(RadarInstance.EmpresaAtual);
				return adicionalBiz;
			}

		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                // A new delegate removes the old one because delegates with the same target and
                // method compare equal.
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);

				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
                RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);

                // Either object may never have been created if its property was not read.
                adicionalBiz?.Dispose();
                funcionarioBiz?.Dispose();
				list = null;
			}

			base.Dispose(disposing);
		}
		
        private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
            // The employee object is rebound to the new company, while the additional object is
            // disposed and cleared so its property recreates it for the new company.
            if (funcionarioBiz != null)
            {
                funcionarioBiz.Empresa = e.Empresa;
            }
            if (adicionalBiz != null)
            {
                adicionalBiz.Dispose();
                adicionalBiz = null;
            }
        }
#region Data Source

		public override object DataSource
		{
			get
			{
				return CollectionHelper.GetSynchronizedList(list);
			}
		}
		
#endregion
        /// <summary>
        /// Only runs for a movement that has an Id.
        /// </summary>
        private void VerificaAlteracaoAdicionais(Funcionario inicial, FuncionarioMovimento movimento)
		{
			if (movimento.Id != 0)
			{
				AdicionalEmpregado[] adicionaisIniciais = inicial.GetAdicionais();
				AdicionalEmpregado[] adicionaisAtuais = movimento.GetAdicionais();
				foreach (AdicionalEmpregado adicional in adicionaisAtuais)
				{
					// Current entries without an Id but with a collective code are detached from
					// that collective additional.
					if (adicional.Id == 0 && adicional.Codigo != ChaveComposta.MinValue)
					{
						AdicionalBiz.RemoveFuncionario(adicional.Codigo, inicial.Id);
					}
				}
				foreach (AdicionalEmpregado adicional in adicionaisIniciais)
				{
					// Initial codes missing from the current list are detached too, e.g. initial
					// {A, B} and current {A} detaches B.
					if (adicional.Codigo != ChaveComposta.MinValue && !adicionaisAtuais.Any(x => x.Codigo == adicional.Codigo))
					{
						AdicionalBiz.RemoveFuncionario(adicional.Codigo, inicial.Id);
					}
				}
			}
		}
		
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
            RegistroCollection registros = new RegistroCollection(); // Lista de registros salvos
			// Edited and initial arrays are paired by index.
			object[] atuais = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < atuais.Length; i++)
			{
				Funcionario funcInicial = (Funcionario)iniciais[i];
				Funcionario funcAtual = (Funcionario)atuais[i];
				FuncionarioMovimento move = FuncionarioBiz.LeMovimento(funcAtual);
				move.SetAdicionais(funcAtual.GetAdicionais());
				// The movement is passed by ref, so the value left after the write is what the
				// check below sees.
				FuncionarioBiz.GravaMovimento(ref move, funcInicial);
				VerificaAlteracaoAdicionais(funcInicial, move);

				registros.Add(new Registro(iniciais[i], funcAtual));
			}
            e.Registros.Clear(); // remove todos os registros pois serão adicionados
			// The event's records are replaced by the initial/edited pairs built above.
			e.Registros.AddRange(registros);
		}

		public void BuscaFuncionariosDepartamento(Departamento[] deptos)
		{
			// Remove todos os funcionários da lista
			ArrayList arr = CollectionHelper.GetSynchronizedList(list);
			// The list is cleared before the query, so a failed query leaves it empty.
			arr.Clear();
			// Cria um filtro com os ids dos departamentos selecionados
			FuncionarioFiltro filtro = new FuncionarioFiltro();
			for (int i = 0; i < deptos.Length; i++)
			{
				filtro.AdicionaDepartamento(deptos[i].Id);
			}
			// Inclui os funcionários demitidos
			filtro.IncluirDemitidos = true;
			// Adiciona os funcionários retornados ao banco na lista
			arr.AddRange(FuncionarioBiz.BuscaSimplificado(filtro));
		}
		
		public void BuscaTodos()
		{
			// Here the query runs before clearing, so a failure keeps the old rows.
			FuncionarioSimplificado[] funcs = FuncionarioBiz.BuscaSimplificado();			
            ArrayList arr = CollectionHelper.GetSynchronizedList(list);
            arr.Clear(); // remove todos os registros
			arr.AddRange(funcs);
		}

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
		}
		
        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            ArrayList arr = CollectionHelper.GetSynchronizedList(list);
            foreach (Registro registro in e.Registros)
            {
                Funcionario funcionario = (Funcionario)registro.Inicial;
                // ArrayList.IndexOf uses Equals, so the new summary must compare equal to the
                // stored row; only the first match is removed.
                int index = arr.IndexOf(new FuncionarioSimplificado(funcionario));
                if (index != -1)
                {
                    arr.RemoveAt(index);
                }
            }
        }
		
		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList arr = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				Funcionario funcionario = registro.Editado as Funcionario;
				Funcionario func = (Funcionario)registro.Inicial;
				// The row is found from the initial record and swapped for a summary of the edited
				// one; if none matches, nothing is added.
				int index = arr.IndexOf(new FuncionarioSimplificado(func));
				if (index != -1)
				{
					arr[index] = new FuncionarioSimplificado(funcionario);
				}
			}
		}
	}
}
