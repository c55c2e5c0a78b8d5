/*
 * Edits collective additional records: it keeps a local list as its data source and hands saving
 * and deleting to a lazily created AdicionalColetivoBiz. The Busca overloads refill the list from
 * a filter. The base editor's save and delete events go to handlers that call the business object,
 * show the occurrences it collects, and replace the event's records with pairs of initial and
 * resulting objects. The after-save and after-delete handlers then replace or remove the matching
 * list entries, dropping any record left without employees.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Radar;
using WK.Radar.Biz;
using WK.Radar.Objetos;
using WK.Remoting;
using WK.Windows.Forms;

using WK.Radar.Windows;
using WK.Radar.Folha.Configurations;

namespace FPLancAdic
{
//Auxiliar class created to fit all event parameters on event tag
[Serializable()]
	class AdicionalColetivoRegistroEditorTag
	{
		/// <summary>
		/// Handler that OnGravaRegistros subscribes to a new listener for each saved record.
		/// </summary>
		private readonly RemoteEventHandler remoteEventHandler;
		public RemoteEventHandler RemoteEventHandler
		{
			get
			{
				return remoteEventHandler;
			}
		}

		/// <summary>
		/// A null handler is rejected here, so the save handler only has to check the tag itself.
		/// </summary>
		public AdicionalColetivoRegistroEditorTag(RemoteEventHandler remoteEventHandler)
		{
			if (remoteEventHandler == null) { throw new ArgumentNullException("remoteEventHandler"); };
			this.remoteEventHandler = remoteEventHandler;
		}
	}

[
RegistroType(typeof(AdicionalColetivo))
]
public class ColetivoRegistroEditor : RadarRegistroEditor
{
	/// <summary>
	/// Copied into every filter by Busca(filtro), so it narrows every search, including the year
	/// and month views.
	/// </summary>
	public TipoValorAdicional TipoValorAdicional { get; set; }

	private AdicionalColetivoBiz adicionalBiz;
	internal AdicionalColetivoBiz AdicionalBiz
	{
		get
		{
			// Built on first use for the company current at that moment; OnInicializouEmpresa
			// moves it to later companies.
			return adicionalBiz ?? (adicionalBiz = new AdicionalColetivoBiz(RadarInstance.EmpresaAtual));
		}
	}
	/// <summary>
	/// Backing store for DataSource; every read and write in this class goes through the
	/// synchronized wrapper.
	/// </summary>
	private ArrayList list = new ArrayList();
	public ColetivoRegistroEditor() : base()
	{
		// Subscriptions are skipped at design time; Dispose removes the same five handlers.
		if (!base.DesignMode)
		{
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			base.GravaRegistros += OnGravaRegistros;
			base.RegistrosGravados += OnRegistrosGravados;
			base.ExcluiRegistros += OnExcluiRegistros;
			base.RegistrosExcluidos += OnRegistrosExcluidos;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.GravaRegistros -= OnGravaRegistros;
			base.RegistrosGravados -= OnRegistrosGravados;
			base.ExcluiRegistros -= OnExcluiRegistros;
			base.RegistrosExcluidos -= OnRegistrosExcluidos;
			if (adicionalBiz != null)
			{
				adicionalBiz.Dispose();
			}

			list = null;
		}
		base.Dispose(disposing);
	}

	private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
	{
		// If the business object was never created, nothing needs updating, because the getter
		// reads the current company when it first builds it.
		if (adicionalBiz != null)
		{
			adicionalBiz.Empresa = e.Empresa;
		}
	}


	public override object DataSource
	{
		get
		{
			return CollectionHelper.GetSynchronizedList(list); 
		}
	}

	/// <summary>
	/// Replaces the contents in place, so anything bound to DataSource keeps the same list object;
	/// a null argument throws on ToArray.
	/// </summary>
	public void SetDataSource(ArrayList lista)
	{
		ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
		synchronizedList.Clear();
		synchronizedList.AddRange(lista.ToArray());
	}

	/// <summary>
	/// Saves each edited record with a fresh listener that forwards remote events to the tag's
	/// handler; Grava may replace the object by ref, and the result is paired with its initial
	/// object. When the tag is null, nothing is saved and the event ends with no records.
	/// </summary>
	private void OnGravaRegistros(object sender, RegistroEventArgs e)
	{
		RegistroCollection registros = new RegistroCollection();
		object[] editados = e.Registros.GetEditados();
		object[] iniciais = e.Registros.GetIniciais();
		OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
		for (int i = 0; i < editados.Length; i++)
		{
			// The cast is inside the loop, so a tag of another type throws on the first edited
			// record.
			AdicionalColetivoRegistroEditorTag tag = (AdicionalColetivoRegistroEditorTag) e.Tag;
			if (tag != null)
			{
				RemoteEventListener listener = new RemoteEventListener();
				listener.RemoteEvent += tag.RemoteEventHandler;
				ParametrosAdicionalColetivo parametros = new ParametrosAdicionalColetivo(listener.GetLocalRemoteEventHandler());
				AdicionalColetivo adicional = (AdicionalColetivo) editados[i];
				this.AdicionalBiz.Grava(ref adicional, ref ocorrencias, parametros);
				registros.Add(new Registro(iniciais[i], adicional));
			}
		}
		MostraOcorrencias(ocorrencias);
		e.Registros.Clear();
		e.Registros.AddRange(registros);
	}

	private void MostraOcorrencias(OcorrenciaCollection ocorrencias)
	{
		// Columns bind to the occurrences' DetalheMessage and Message properties.
		WKGridColumnCollection columns = new WKGridColumnCollection(new WKGridColumn("Detalhe", 180, "DetalheMessage"), new WKGridColumn("Descrição", 350, "Message"));
		OcorrenciaForm.MostraOcorrencias(ocorrencias, columns, RadarWinApp.Current.MainForm, "");
	}

	/// <summary>
	/// Removes employees from a record. Example: initial {1,2,3} and edited {2} leave {1,3}, so
	/// only employee 2 is removed; edited {1,2,3} leaves none, so the whole record is deleted and
	/// the initial object's employees are cleared. Records whose edited object has no employees are
	/// dropped from the event.
	/// </summary>
	private void OnExcluiRegistros(object sender, RegistroEventArgs e)
	{
		RegistroCollection registros = new RegistroCollection();
		this.Recupera();
		object[] editados = e.Registros.GetEditados();
		object[] iniciais = e.Registros.GetIniciais();
		OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
		for (int i = 0; i < editados.Length; i++)
		{
			AdicionalColetivo inicial = (AdicionalColetivo) iniciais[i];
			AdicionalColetivo editado = (AdicionalColetivo) editados[i];
			if (editado.TemFuncionarios())
			{
				List<uint> empregadosIniciais = new List<uint>(inicial.GetFuncionarios());
				List<uint> empregadosEditados = new List<uint>(editado.GetFuncionarios());
				empregadosIniciais.RemoveAll(empregadosEditados.Contains);
				
				if (empregadosIniciais.Count == 0)
				{
					this.AdicionalBiz.Exclui(editado);
					inicial.LimpaFuncionarios();
				}
				else
				{
					this.AdicionalBiz.Exclui(ref inicial, ref ocorrencias, empregadosEditados.ToArray());
				}
				registros.Add(new Registro(inicial, editado));
			}
		}
		e.Registros.Clear();
		e.Registros.AddRange(registros);
		MostraOcorrencias(ocorrencias);
	}

	/// <summary>
	/// Only the first selected record is checked.
	/// </summary>
	public override bool Exclui()
	{
		AdicionalColetivo inicial = (AdicionalColetivo) this.Selecionados[0].Inicial;
		AdicionalColetivo novo = (AdicionalColetivo)this.Selecionados[0].Editado;

		if (RadarFolhaAppSettings.CriticarPeriodoLancamentos)
		{
			PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = AdicionalBiz.LePeriodoMovimentacaoBloqueio();
			// Blocks deletion when the edited record's start period is at or before the lock
			// period read from the business object.
			if (novo.InicioPeriodo <= periodoMovimentacaoBloqueio.BloquearAte)
			{
				MessageBox.Show(string.Format("Não é permitido excluir adicionais com competência menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoMovimentacaoBloqueio.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return false;
			}
		}

		// Evaluated left to right: the confirmation appears only after the permission check
		// passes, and base.Exclui runs only on Yes.
		return
			VerificaPermissaoGestor(inicial.GetFuncionarios())
			&& MessageBox.Show("Tem certeza que deseja excluir este adicional para os empregados selecionados?", "Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes
			&& base.Exclui();
	}

	/// <summary>
	/// Entries whose initial object still has employees are replaced with it; entries emptied, as
	/// after a full deletion, are removed.
	/// </summary>
	private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
	{
		ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
		foreach (Registro registro in e.Registros)
		{
			AdicionalColetivo adicional = (AdicionalColetivo)registro.Inicial;
			// IndexOf matches by Equals, so an equal but different instance is found and replaced.
			int index = synchronizedList.IndexOf(adicional);
			if (index != -1)
			{
				if (adicional.TemFuncionarios())
				{
					synchronizedList[index] = adicional;
				}
				else
				{
					synchronizedList.RemoveAt(index);
				}
			}
		}
	}

	private void OnRegistrosGravados(object sender, RegistroEventArgs e)
	{
		ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);

		foreach (Registro registro in e.Registros)
		{
			AdicionalColetivo adicional = (AdicionalColetivo) registro.Inicial;
			AdicionalColetivo adicionalEditado = (AdicionalColetivo)registro.Editado;
			// An initial Id of 0 is not looked up; the saved object is appended, but only if it
			// has employees.
			if (adicional.Id == 0)  
			{
				if (adicionalEditado.TemFuncionarios())
				{
					synchronizedList.Add(adicionalEditado);
				}
			}
			else
			{
				int index = synchronizedList.IndexOf(adicional);
				// Saved records with no list entry are ignored.
				if (index != -1)  
				{
					if (adicionalEditado.TemFuncionarios())
					{
						synchronizedList[index] = adicionalEditado;
					}
					else
					{
						synchronizedList.RemoveAt(index);
					}
				}
			}
		}
	}


	public void Busca()
	{
		AdicionalColetivoFiltro filtro = new AdicionalColetivoFiltro();
		filtro.ConsiderarPermissoes = true;
		this.Busca(filtro);
	}

	public void Busca(AdicionalColetivoFiltro filtro)
	{
		ArrayList synchronizedList = CollectionHelper.GetSynchronizedList(list);
		// Clears first, so an empty result leaves an empty list.
		synchronizedList.Clear();
		filtro.TipoValorAdicional = this.TipoValorAdicional;
		AdicionalColetivo[] adicionais = this.AdicionalBiz.Busca(filtro).ToArray();
		// Sorted by the type's own comparison before being added.
		Array.Sort(adicionais);
		synchronizedList.AddRange(adicionais);
	}

	/// <summary>
	/// Starts from months 1 to 12 of the year and narrows to the visualization window when its
	/// bounds fall in that year. Example: a window starting in month 4 of that year moves the start
	/// to month 4; a start in an earlier year leaves month 1.
	/// </summary>
	public void MostraAdicionaisAno(ushort ano)
	{
		AdicionalColetivoBiz biz = this.AdicionalBiz;

		PeriodoMovimentacaoBloqueio periodoMovimentacaoBloqueio = biz.LePeriodoMovimentacaoBloqueio();
		AdicionalColetivoFiltro filtro = new AdicionalColetivoFiltro();
		filtro.InicioPeriodo = new MesAno(1, ano);
		filtro.FinalPeriodo = new MesAno(12, ano);

		filtro.ConsiderarPermissoes = true;
		if ((periodoMovimentacaoBloqueio.InicioVisualizacao.Ano == ano) && (periodoMovimentacaoBloqueio.InicioVisualizacao > filtro.InicioPeriodo))
		{
			filtro.InicioPeriodo = periodoMovimentacaoBloqueio.InicioVisualizacao;
		}
		if ((periodoMovimentacaoBloqueio.TerminoVisualizacao.Ano == ano) && (periodoMovimentacaoBloqueio.TerminoVisualizacao < filtro.FinalPeriodo))
		{
			filtro.FinalPeriodo = periodoMovimentacaoBloqueio.TerminoVisualizacao;
		}

		this.Busca(filtro);
	}

	/// <summary>
	/// Start and end are the same month, so only that month is searched.
	/// </summary>
	public void MostraAdicionaisMesAno(MesAno mesAno)
	{
		AdicionalColetivoFiltro filtro = new AdicionalColetivoFiltro();
		filtro.InicioPeriodo = mesAno;
		filtro.FinalPeriodo = mesAno;
		filtro.ConsiderarPermissoes = true;
		this.Busca(filtro);
	}
}


}
